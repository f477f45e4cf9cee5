/*
 * Turns a bound data source into a Highcharts chart rendered by an ASP.NET WebControl. Render
 * writes a container div and a jQuery ready script whose body comes from the subclass's InitChart.
 * The subclasses call InitSeries first, which reads the DataSource rows into SeriesItem lists and
 * a comma-separated category string; GetSeries then serializes those series to a JavaScript
 * literal. Properties such as title, unit and width, and the click, load and tooltip script
 * fragments, are shared state that InitChart splices into its output. When AutoPostBack is set, a
 * clicked point posts back, and RaisePostBackEvent raises OnSelected with the point's id or
 * category.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Reflection;
using Newtonsoft.Json;

namespace zaltalor.HighChart
{
    /// <summary>
    /// 声明系列类中的系列属性
    /// </summary>
    public class SeriesItem
    {
        private string _name;
        private string _type;
        private string _color;
        private int _yaxis;
        /// <summary>
        /// Starts empty, so InitSeries can Add values to a series made with the parameterless
        /// constructor.
        /// </summary>
        private List<double> _data = new List<double>();
        /// <summary>
        /// 系列名称
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 系列类型
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        public string color
        {
            get { return _color; }
            set { _color = value; }
        }
        public int yAxis
        {
            get { return _yaxis; }
            set { _yaxis = value; }
        }
        /// <summary>
        /// 系列数值
        /// </summary>
        public List<double> data
        {
            get { return _data; }
            set { _data = value; }
        }
        /// <summary>
        /// Leaves color null and yAxis 0. InitSeries uses this constructor, so color stays null
        /// unless GetSeries copies one from DefaultColor.
        /// </summary>
        public SeriesItem()
        { }

        public SeriesItem(string name, string type, List<double> data)
        {
            _name = name;
            // Series built through this constructor start with this fixed color and on axis 0.
            _color = "#4572A7";
            _type = type;
            _yaxis = 0;
            // Keeps the caller's list itself rather than a copy.
            _data = data;
        }
    }
    /// <summary>
    /// highchart 的抽象类
    /// </summary>
    public abstract class HighChart : WebControl,  IPostBackEventHandler
    {
        /// <summary>
        /// 要绑定的数据源
        /// </summary>
        protected object _dataSource;
        /// <summary>
        /// 图表存放容器的ID
        /// </summary>
        protected string _renderTo;
        /// <summary>
        /// 标题
        /// </summary>
        protected string _title;
        /// <summary>
        /// 副标题
        /// </summary>
        protected string _subtitle;
        /// <summary>
        /// x轴文本
        /// </summary>
        protected string _xcategories;
        /// <summary>
        /// x轴对应的数据字段
        /// </summary>
        protected string _dataTextField;
        /// <summary>
        /// Y轴与数据源对应的值
        /// </summary>
        protected Dictionary<string,string> _dataValueField = new Dictionary<string, string>();
        /// <summary>
        /// x轴标题
        /// </summary>
        protected string _xtitle;
        /// <summary>
        /// y轴标题
        /// </summary>
        protected string _ytitle;
        /// <summary>
        /// 单位
        /// </summary>
        protected string _unit;
        /// <summary>
        /// 图形宽度
        /// </summary>
        protected int _width = -1;
        /// <summary>
        /// 图表高度
        /// </summary>
        protected int _height = 300;
        /// <summary>
        /// x轴文字旋转角度，正文向右旋转，负数向左，正数为从左到右
        /// </summary>
        protected int _rotation = 0;
        /// <summary>
        /// x轴文字排列的行数，超过这个数值自动移至下一行
        /// </summary>
        protected int _staggerlines = 0;
        /// <summary>
        /// x轴显示属于的间隔行数
        /// </summary>
        protected int _step = 0;
        /// <summary>
        /// y轴显示的最小间隔
        /// </summary>
        protected int _minrange;
        /// <summary>
        /// 最小值
        /// </summary>
        protected int _min = 0;
        /// <summary>
        /// 初始加载的方法
        /// </summary>
        protected string loadfunction = "";
        /// <summary>
        /// 点击图形的方法
        /// </summary>
        protected string clickfunction = "";
        /// <summary>
        /// 提示问题格式化，如果不设置使用Highchart默认格式
        /// </summary>
        protected string toolTipFormat = "";

        /// <summary>
        /// Optional per-series colors. GetSeries assigns entry i to series i, so when set the array
        /// needs at least as many entries as there are series.
        /// </summary>
        private string[] defaultColor;
        /// <summary>
        /// Written into the column plotOptions by ColumnChart; both paddings are 0.2 unless set.
        /// </summary>
        private double groupPadding = 0.2;
        private double pointPadding = 0.2;
        /// <summary>
        /// Backing delegate for OnSelected. It is null until a handler is added, which
        /// RaisePostBackEvent checks.
        /// </summary>
        private ChartSelectedEventHandler selected;

        /// <summary>
        /// 是否自动回发
        /// </summary>
        protected bool _autoPostBack = false;
        /// <summary>
        /// 是否自动宽度,以适合列大小
        /// </summary>
        protected bool _autoWidth = true;
        /// <summary>
        /// 是否自动高度
        /// </summary>
        protected bool _autoHeight = true;
        /// <summary>
        /// 当列数大于1时，每一个列包括多种类型时，每一类的列宽
        /// </summary>
        protected int groupItemWidth = 70;

        /// <summary>
        /// 序列列表
        /// </summary>
        protected List<SeriesItem> seriesList = null;
        /// <summary>
        /// 饼图项
        /// </summary>
        protected PieSeriesItem seriesItem = null;

        /// <summary>
        /// 初始化图表
        /// </summary>
        /// <returns></returns>
        public abstract string InitChart();
        /// <summary>
        /// 数据源
        /// </summary>
        [Category("数据绑定"), Description("返回或设置饼图要显示的内容的原始数据。")]
        public object DataSource { get { return _dataSource; } set { _dataSource = value; } }

        /// <summary>
        /// 返回或设置当选中指定内容后是否自动回发到服务器。
        /// </summary>
        [Category("行为"), Description("返回或设置当选中指定内容后是否自动回发到服务器。")]
        public bool AutoPostBack
        {
            get { return this._autoPostBack; }
            set { this._autoPostBack = value; }
        }

        /// <summary>
        /// 图表存放容器的ID
        /// </summary>
        public string renderTo
        {
            get { return _renderTo; }
            set { _renderTo = value; }
        }
        /// <summary>
        /// 标题
        /// </summary>
        public string title
        {
            get { return _title; }
            set { _title = value; }
        }
        /// <summary>
        /// 副标题
        /// </summary>
        public string subtitle
        {
            get { return _subtitle; }
            set { _subtitle = value; }
        }
        /// <summary>
        /// x轴文本
        /// </summary>
        protected string xcategories
        {
            get { return _xcategories; }
            set { _xcategories = value; }
        }
        /// <summary>
        /// x轴对应的数据字段
        /// </summary>
        public string DataTextField
        {
            get { return _dataTextField; }
            set { _dataTextField = value; }
        }
        /// <summary>
        /// Y轴与数据源对应的值
        /// </summary>
        public Dictionary<string, string> DataValueField { get { return _dataValueField; } set { _dataValueField = value; } }
        /// <summary>
        /// x轴标题
        /// </summary>
        public string xtitle
        {
            get { return _xtitle; }
            set { _xtitle = value; }
        }
        /// <summary>
        /// y轴标题
        /// </summary>
        public string ytitle
        {
            get { return _ytitle; }
            set { _ytitle = value; }
        }
        /// <summary>
        /// 单位
        /// </summary>
        public string unit
        {
            get { return _unit; }
            set { _unit = value; }
        }

        /// <summary>
        /// x轴文字旋转角度，正文向右旋转，负数向左，正数为从左到右
        /// </summary>
        public int rotation
        {
            get { return _rotation; }
            set { _rotation = value; }
        }
        /// <summary>
        /// x轴文字排列的行数，超过这个数值自动移至下一行
        /// </summary>
        public int StaggerLines
        {
            get { return _staggerlines; }
            set { _staggerlines = value; }
        }
        /// <summary>
        /// x轴显示属于的间隔行数
        /// </summary>
        public int step
        {
            get { return _step; }
            set { _step = value; }
        }
        /// <summary>
        /// y轴显示的最小间隔
        /// </summary>
        public int minRange
        {
            get { return _minrange; }
            set { _minrange = value; }
        }
        /// <summary>
        /// 最小值
        /// </summary>
        public int Min
        {
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// 图形宽度-默认-1，表示自动
        /// </summary>
        public int ChartWidth
        {
            get { return _width; }
            set { _width = value; }
        }
        /// <summary>
        /// 高度-默认300
        /// </summary>
        public int ChartHeight
        {
            get { return _height; }
            set { _height = value; }
        }
        /// <summary>
        /// 加载时执行的方法
        /// </summary>
        public string LoadFunction
        {
            get { return loadfunction; }
            set { loadfunction = value; }
        }
        /// <summary>
        /// 点击图形执行的方法
        /// </summary>
        public string ClickFunction
        {
            get
            {
                // With AutoPostBack on and no custom script, builds a click body that picks the
                // clicked point: event.point for series-level clicks, otherwise this for
                // point-level clicks. The quoted placeholder argument in the ASP.NET postback call
                // is then swapped for the expression p.id || p.category, so the server receives
                // the point's id, or its category label when no id is set. This needs the control
                // to sit on a Page.
                if (_autoPostBack && clickfunction == "")
                    return "var p = event.point || this; " + Page.ClientScript.GetPostBackEventReference(this, "__point__").Replace("'__point__'", "p.id || p.category") + ";";
                // A custom script is returned as it is. With AutoPostBack off and no script, the
                // empty string leaves the click handler body empty.
                return clickfunction;
            }
            set { clickfunction = value; }
        }
        /// <summary>
        /// 提示问题格式化，如果不设置使用Highchart默认格式
        /// </summary>
        public string ToolTipFormat
        {
            get { return toolTipFormat; }
            set { toolTipFormat = value; }
        }
        /// <summary>
        /// 列Pointer之间的的宽度与Columns之间的宽度的比率
        /// </summary>
        public double GroupPadding { get { return groupPadding; } set { groupPadding = value; } }
        /// <summary>
        /// Columns之间的宽度
        /// </summary>
        public double PointPadding { get { return pointPadding; } set { pointPadding = value; } }
        /// <summary>
        /// 是否自动宽度,以适合列大小
        /// </summary>
        public bool AutoWidth
        {
            get { return _autoWidth; }
            set { _autoWidth = value; }
        }
        /// <summary>
        /// 是否自动高度
        /// </summary>
        public bool AutoHeight
        {
            get { return _autoHeight; }
            set
            {
                _autoHeight = value;
            }
        }
        /// <summary>
        /// 当列数大于1时，每一个列包括多种类型时，每一类的列宽
        /// </summary>
        public int GroupItemWidth
        {
            get { return groupItemWidth; }
            set { groupItemWidth = value; }
        }
        /// <summary>
        /// 默认颜色数组
        /// </summary>
        public string[] DefaultColor
        {
            get { return defaultColor; }
            set { defaultColor = value; }
        }
        /// <summary>
        /// 点击图形后回发的事件
        /// </summary>
        public event ChartSelectedEventHandler OnSelected
        {
            add
            {
                selected += value;
            }
            remove
            {
                selected -= value;
            }
        }

        public void RaisePostBackEvent(string eventArgument)
        {
            // Called on postback with the p.id or p.category value built into ClickFunction;
            // nothing happens when no handler is attached.
            if (selected != null)
                selected(this, new ChartSelectedEventArgs(eventArgument));
        }
        /// <summary>
        /// 初始化复合图表类型数据系列
        /// </summary>
        protected virtual void InitSeries()
        {
            // Creates one SeriesItem per DataValueField entry. Keys name the source columns or
            // properties, values become series names, and both are matched by enumeration position
            // through pos below.
            int seriesCount = _dataValueField.Keys.Count;
            seriesList = new List<SeriesItem>();
            for (int i = 0; i < seriesCount; i++)
                seriesList.Add(new SeriesItem());
            // DataTable and DataView are checked before the general ICollection case. DataView is
            // an ICollection, so reordering would send it through the reflection branch, which
            // reads DataRowView properties instead of columns.
            if (_dataSource is DataTable)
            {
                DataTable dt = (DataTable)_dataSource;
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    // Appends ,'label' per row, with the label JavaScript-escaped. xcategories
                    // starts null, and concatenating null yields just the new text, so after two
                    // rows it reads ,'A','B' until the leading comma is removed at the end.
                    this.xcategories = this.xcategories + ",'" + HttpUtility.JavaScriptStringEncode(dt.Rows[j][this._dataTextField].ToString()) + "'";
                    int pos = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList[pos].name = _dataValueField[key];
                        // Cell text is parsed with double.Parse, so a non-numeric or DBNull cell
                        // (whose text is empty) throws FormatException.
                        seriesList[pos].data.Add(double.Parse(dt.Rows[j][key].ToString()));
                        // Lowers _min below any value that falls under it, so the column y axis
                        // starts beneath the data. With _min 0 and a value of -3.5, -4.5 is
                        // truncated by the int cast to -4. Values at or above _min leave it
                        // unchanged.
                        if (double.Parse(dt.Rows[j][key].ToString()) < this._min)
                            this._min = (int)(double.Parse(dt.Rows[j][key].ToString()) - 1);
                        pos++;
                    }
                }
            }
            else if (_dataSource is DataView)
            {
                // Same per-row logic as the DataTable branch, reading cells through each
                // DataRowView.
                foreach (DataRowView dt in (DataView)DataSource)
                {
                    this.xcategories = this.xcategories + ",'" + HttpUtility.JavaScriptStringEncode(dt[this._dataTextField].ToString()) + "'";
                    int pos = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList[pos].name = _dataValueField[key];
                        seriesList[pos].data.Add(double.Parse(dt[key].ToString()));
                        if (double.Parse(dt[key].ToString())< this._min)
                            this._min = (int)(double.Parse(dt[key].ToString()) - 1);
                        pos++;
                    }
                }
            }
            else if (_dataSource is System.Collections.ICollection)
            {
                // Other collections are read by reflection. Each item's public instance property
                // named by DataTextField gives the label, and each DataValueField key names a
                // numeric property. A missing property throws, and a null value fails on ToString.
                System.Collections.IEnumerator items = ((System.Collections.ICollection)_dataSource).GetEnumerator();
                for (int j = 0; items.MoveNext(); j++)
                {
                    this.xcategories = this.xcategories + ",'"
                        + HttpUtility.JavaScriptStringEncode(items.Current.GetType().InvokeMember(this._dataTextField, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, items.Current, null).ToString())
                        + "'";
                    int pos = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList[pos].name = _dataValueField[key];
                        seriesList[pos].data.Add(double.Parse(items.Current.GetType().InvokeMember(key, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, items.Current, null).ToString()));
                        if ( double.Parse(items.Current.GetType().InvokeMember(key, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, items.Current, null).ToString()) < this._min)
                            this._min = (int)(double.Parse(items.Current.GetType().InvokeMember(key, BindingFlags.GetProperty | BindingFlags.Public | BindingFlags.Instance, null, items.Current, null).ToString()) - 1);
                        pos++;
                    }
                }
            }
            // Strips the leading comma. With no rows or an unsupported DataSource type,
            // xcategories is still null and becomes empty, giving an empty categories array.
            xcategories = xcategories == null ? string.Empty : xcategories.Substring(1);
        }
        /// <summary>
        /// 获取序列关键数据
        /// </summary>
        /// <param name="serieslist"></param>
        /// <returns></returns>
        protected string GetSeries(List<SeriesItem> serieslist)
        {
            // i walks the series in list order to pick colors. Colors are written only when
            // DefaultColor is set; otherwise each series keeps its own color.
            int i = 0;
            if (DefaultColor != null)
            {
                foreach (SeriesItem si in seriesList)
                {
                    si.color = defaultColor[i];
                    i++;
                }
            }
            StringBuilder builder = new StringBuilder();
            // Json.NET writes each SeriesItem property (name, type, color, yAxis, data). The
            // quoted property names are unquoted so the result reads as a JavaScript object
            // literal; for example, "name": "Sales" ends up as name: 'Sales' after the later
            // steps.
            string seriesstring = JsonConvert.SerializeObject(serieslist, Formatting.Indented)
                           .Replace("\"name\"", "name");
            seriesstring = seriesstring.Replace("\"type\"", "type");
            seriesstring = seriesstring.Replace("\"data\"", "data");
            seriesstring = seriesstring.Replace("\"color\"", "color");
            seriesstring = seriesstring.Replace("\"yAxis\"", "yAxis");
            seriesstring = seriesstring.Replace("'", "\\u0027");
            seriesstring = seriesstring.Replace("<", "\\u003c");
            // Runs last because the earlier replacements match on double quotes. An escaped \"
            // inside a value becomes \', which is still a valid escape in a single-quoted string.
            seriesstring = seriesstring.Replace('\"', '\'');
            builder.Append(seriesstring);
            return builder.ToString();
        }

        /// <summary>
        /// 初始化饼图数据序列
        /// </summary>
        /// <param name="ps"></param>
        /// <returns></returns>
        protected string GetPieSeries(PieSeriesItem ps)
        {
            // Produces a one-element series array such as
            // [{name:'Share',type:'pie',data:[['A',30],['B',70]]}], with name and type escaped for
            // single quotes.
            StringBuilder builder = new StringBuilder();
            builder.Append("[{name:'");
            builder.Append(HttpUtility.JavaScriptStringEncode(ps.name));
            builder.Append("',type:'");
            builder.Append(HttpUtility.JavaScriptStringEncode(ps.type));
            builder.Append("',data:[");
            builder.Append(GetPieDataString(ps.data));
            builder.Append("]}]");
            return builder.ToString();
        }
        /// <summary>
        /// 获取饼图数据范围
        /// </summary>
        /// <param name="source"></param>
        /// <returns></returns>
        protected string GetPieDataString(Dictionary<string, double> source)
        {
            StringBuilder builder = new StringBuilder();
            foreach (KeyValuePair<string, double> kv in source)
            {
                // Each entry becomes ['label',value] followed by a comma that is trimmed after the
                // loop; the value is written with double's default ToString.
                builder.Append("['" + HttpUtility.JavaScriptStringEncode(kv.Key) + "'," + kv.Value + "],");
            }
            // An empty dictionary gives an empty string, so data:[] stays valid.
            return builder.Length == 0 ? "" : builder.ToString().Substring(0, builder.Length - 1);
        }

        protected override void Render(HtmlTextWriter writer)
        {
            // Without a DataSource nothing is written, not even the container div.
            if (_dataSource == null)
                return;
            // A fresh id on every render replaces any renderTo set by the caller, so each chart on
            // a page targets its own div.
            this.renderTo = "main" + Guid.NewGuid();
            writer.Write(string.Format("<div id='{0}' style='margin: 0 auto; margin-top: 20px'></div>", this.renderTo));
            writer.Write("<script type='text/javascript'>");
            writer.Write(" var chart; ");
            // The chart script runs in a jQuery ready handler and assigns the page-level chart
            // variable declared just above; the page must load jQuery and Highcharts itself.
            writer.Write(" $(document).ready(function() {");
            writer.Write(this.InitChart());
            writer.Write(" }); ");
            writer.Write("</script>");
        }

    }
}
