/*
 * Builds the parts of a paged SQL query as strings: a WHERE clause that starts as "1=1" and grows
 * by " and ..." conditions, comma-joined select and sort field lists, page index and size, sort
 * direction, table name and key field. The append methods add a leading comma that the
 * SelectFields and SortFields getters strip. ClearInfo restores the constructor's defaults, so one
 * instance can be reused for another query.
 */
using System;
using System.Linq;

namespace WELVIVO.Framework.Query
{
    public class QueryInfo
    {
        /// <summary>
        /// AddInfo maps each of these to a SQL operator; Like wraps the value in % on both sides.
        /// </summary>
        public enum QComparison
        {
            Equal = 0,
            NotEqual = 1,
            Greater = 2,
            LessThan = 3,
            GreaterOrEqual = 4,
            LessOrEqual = 5,
            Like = 6
        }

        public enum Sort
        {
            ASC = 0,
            DESC = 1
        }

        public QueryInfo()
        {
            // Starting from "1=1" lets every added condition begin with " and " without checking
            // whether it is the first.
            _where = "1=1";
            // Empty rather than "*", but the SelectFields getter turns an empty or blank list into
            // "*" anyway.
            _selectfields = string.Empty;
            _sortfields = string.Empty;
            _pageindex = 1;
            _pagesize = 20;
            // SortType is a plain string kept apart from SortFields; nothing here checks it
            // against the Sort enum.
            _sorttype = "DESC";
            _qtablename = string.Empty;
            _fieldkey = string.Empty;
        }

        private string _where = "1=1";
        /// <summary>
        /// 查询条件
        /// </summary>
        public string Where
        {
            get{return _where;}
            set{_where = value;}
        }
        /// <summary>
        /// 获取结果时要返回的字段(数据列中的列名,要加上表名)
        /// </summary>
        private string _selectfields = "*";
        public string SelectFields
        {
            get
            {
                // An asterisk anywhere makes the whole result "*", e.g. ",Name,*" returns "*".
                if (_selectfields.Trim().Contains('*'))
                    return "*";

                if (_selectfields.Trim().Length == 0)
                {
                    return "*";
                }

                // AddShowFields puts a comma before every added entry, so the first leaves a
                // leading comma; the getter removes one comma and stores the shortened value back.
                if (_selectfields.StartsWith(","))
                {
                    _selectfields = _selectfields.Substring(1);
                }

                return _selectfields;
            }
            set{_selectfields = value;}
        }

        /// <summary>
        /// 排序条件
        /// </summary>
        private string _sortfields=string.Empty;
        public string SortFields
        {
            get
            {
                // Same leading-comma cleanup as SelectFields, for the list built by AddSortFields.
                if (_sortfields.StartsWith(","))
                {
                    _sortfields = _sortfields.Substring(1);
                }

                return _sortfields;
            }
            set{_sortfields = value;}
        }

        /// <summary>
        /// 获取记录的页码
        /// </summary>
        private int _pageindex = 1;
        public int PageIndex
        {
            get{return _pageindex;}
            set{_pageindex = value;}
        }

        /// <summary>
        /// 每一页要获取的资料笔数
        /// </summary>
        private int _pagesize = 20;
        public int PageSize
        {
            get{return _pagesize;}
            set{_pagesize = value;}
        }

        /// <summary>
        /// 排序规则
        /// </summary>
        private string _sorttype = "DESC";
        public string SortType
        {
            get{return _sorttype;}
            set{_sorttype = value;}
        }

        /// <summary>
        /// 要查询的目标数据表名称
        /// </summary>
        private string _qtablename = string.Empty;
        public string QTableName
        {
            get { return _qtablename; }
            set { _qtablename = value; }
        }

        /// <summary>
        /// 查询结果中的关键字段
        /// </summary>
        private string _fieldkey = string.Empty;
        public string FieldKey
        {
            get { return _fieldkey; }
            set { _fieldkey = value; }
        }

        public void ClearInfo()
        {
            // Same defaults as the constructor.
            _where = "1=1";
            _selectfields = string.Empty;
            _sortfields = string.Empty;
            _pageindex = 1;
            _pagesize = 20;
            _sorttype = "DESC";
            _qtablename = string.Empty;
            _fieldkey = string.Empty;
        }

        /// <summary>
        /// 添加查询条件
        /// </summary>
        /// <param name="param">参数名称</param>
        /// <param name="compare">对比符号</param>
        /// <param name="value">值</param>
        public void AddInfo(string param, QComparison compare,string value)
        {
            // A blank name or value adds nothing, so unfilled filter inputs can be passed straight
            // in; a null argument throws at Trim.
            if (param.Trim().Length<=0 || value.Trim().Length<=0)
            {
                return;
            }

            // Doubling single quotes keeps the value inside its SQL string literal, e.g. O'Brien
            // becomes 'O''Brien'; param is inserted as given.
            value = value.Replace("'", "''");

            switch (compare)
            {
                case QComparison.Equal:
                    _where += " and " + param + "='" + value + "'";
                    break;
                case QComparison.NotEqual:
                    _where += " and " + param + "<>'" + value + "'";
                    break;
                case QComparison.Greater:
                    _where += " and " + param + ">'" + value + "'";
                    break;
                case QComparison.LessThan:
                    _where += " and " + param + "<'" + value + "'";
                    break;
                case QComparison.GreaterOrEqual:
                    _where += " and " + param + ">='" + value + "'";
                    break;
                case QComparison.LessOrEqual:
                    _where += " and " + param + "<='" + value + "'";
                    break;
                case QComparison.Like:
                    // For example, param Name and value ab append " and Name like '%ab%'".
                    _where += " and " + param + " like '%" + value + "%'";
                    break;
                // A value outside the enum leaves the clause unchanged.
                default:
                    break;
            }
        }

        /// <summary>
        /// Shorthand for the Equal case, with the same blank check and quote doubling.
        /// </summary>
        public void AddInfo(string param, string value) {
            if (param.Trim().Length > 0 && value.Trim().Length > 0) {
                _where += " and " + param + "='" + value.Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// 添加查询后要取回的字段
        /// </summary>
        /// <param name="showfields">要取回的字段</param>
        public void AddShowFields(string showfields)
        {
            // For example, AddShowFields("A") then AddShowFields("B") stores ",A,B", which
            // SelectFields returns as "A,B".
            if (showfields.Trim().Length > 0)
            {
                _selectfields += "," + showfields;
            }
            else
            {
                // Blank input replaces the whole list, so SelectFields falls back to "*".
                _selectfields = showfields;
            }
        }

        /// <summary>
        /// 添加排序的字段
        /// </summary>
        /// <param name="sortfields">排序的字段</param>
        public void AddSortFields(string sortfields)
        {
            // Blank sort input is ignored, unlike AddShowFields, which resets its list.
            if (sortfields.Trim().Length > 0)
            {
                _sortfields += "," + sortfields;
            }
        }
    }
}
