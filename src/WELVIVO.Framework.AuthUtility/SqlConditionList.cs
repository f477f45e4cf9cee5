/*
 * Holds equality and IS NULL conditions, each with the operator that joins it to the conditions
 * before it, and renders them as one SQL condition without WHERE. Values are written into the text
 * as quoted literals. Each added condition wraps everything built so far in parentheses, so
 * joining runs strictly left to right.
 */
using System;
using System.Collections.Generic;

namespace WELVIVO.Framework.AuthUtility
{
    /// <summary>
    /// 比较运算符
    /// </summary>
    public enum SqlCompareOper
    {
        Equal,
        Eql = Equal,
        OPER_EQUAL = Equal,
        IsNull
    }

    /// <summary>
    /// 逻辑运算符：条件与前面已加入的条件的连接方式
    /// </summary>
    public enum SqlLogicOper
    {
        And,
        Or,
        LOG_AND = And,
        LOG_OR = Or
    }

    /// <summary>
    /// 查询条件列表，ToSql() 生成不带 WHERE 的条件语句（值写入语句中）
    /// </summary>
    public class SqlConditionList
    {
        /// <summary>
        /// Insertion order is rendering order, and nothing removes or reorders entries.
        /// </summary>
        private readonly List<KeyValuePair<SqlCondition, SqlLogicOper>> _list = new List<KeyValuePair<SqlCondition, SqlLogicOper>>();

        /// <summary>
        /// 单个条件
        /// </summary>
        public class SqlCondition
        {
            private readonly SqlCompareOper _oper;
            private readonly string _column;
            private readonly object _value;

            public SqlCondition(SqlCompareOper oper, string column, object value)
            {
                _oper = oper;
                _column = column;
                _value = value;
            }

            public string ToSql()
            {
                if (_oper == SqlCompareOper.IsNull)
                    return _column + " IS NULL";
                // Any operator other than IsNull renders as an equality. The value is converted to
                // a string, with null giving an empty string, and each single quote is doubled, so
                // it's becomes 'it''s'.
                return _column + " = '" + Convert.ToString(_value).Replace("'", "''") + "'";
            }
        }

        /// <summary>
        /// 加入条件：以 logic 与前面已加入的条件（整体）连接，第一个条件的 logic 不起作用
        /// </summary>
        public void AddLogic(SqlCondition condition, SqlLogicOper logic)
        {
            _list.Add(new KeyValuePair<SqlCondition, SqlLogicOper>(condition, logic));
        }

        /// <summary>
        /// 生成条件语句，如 ((a OR b) AND c)；没有条件时为空串
        /// </summary>
        public string ToSql()
        {
            string sql = "";
            foreach (KeyValuePair<SqlCondition, SqlLogicOper> item in _list)
            {
                // The first condition only starts the text, so its operator is ignored; Or joins
                // with OR and any other value joins with AND.
                if (sql.Length == 0)
                    sql = item.Key.ToSql();
                else
                    sql = "(" + sql + (item.Value == SqlLogicOper.Or ? " OR " : " AND ") + item.Key.ToSql() + ")";
            }
            return sql;
        }
    }
}
