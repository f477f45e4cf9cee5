/*
 * Builds the Highcharts script for a column chart in which every point carries its own colour,
 * with the legend hidden. InitSeries walks a DataTable, DataView or collection of objects. For
 * each record it collects one quoted category into xcategories and one coloured point per value
 * field into seriesList2, choosing colours from the _bgColor palette with a counter that cycles
 * differently per source type. InitChart runs that, may widen the chart to fit the categories,
 * writes the options one fragment per line and appends seriesList2 as a JavaScript literal from
 * GetSingleSeries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Web;
using Newtonsoft.Json;
using System.Text;

namespace zaltalor.HighChart
{
    public class SingleColumnChart : HighChart
    {
        /// <summary>
        /// Default palette; InitSeries indexes it with counters that wrap at its ends, so its
        /// length sets how often colours repeat.
        /// </summary>
        private string[] _bgColor = { "#4572A7", "#AA4643", "#89A54E", "#80699B", "#3D96AE", "#DB843D", "#92A8CD", "#A47D7C", "#B5CA92", "#996699", "#33CC00", "#999999", "#669966", "#FF9999", "#99FF33", "#99ACDD", "#32C092", "#666699", "#69238B", "#0099CC" };

        /// <summary>
        /// Write-only shortcut that makes the given column the single value field, with an empty
        /// series name.
        /// </summary>
        public string DataValueField2
        {
            set
            {
                Dictionary<string, string> dvf = new Dictionary<string, string>();
                dvf.Add(value, "");
                this.DataValueField = dvf;
            }
        }

        /// <summary>
        /// Filled by InitSeries with one series per value field and read by InitChart; null until
        /// InitSeries has run.
        /// </summary>
        protected List<SingleSeriesItem> seriesList2 = null;

        /// <summary>
        /// Replaces the palette used by later InitSeries calls.
        /// </summary>
        protected string[] BgColor
        {
            set { _bgColor = value; }
            get { return _bgColor; }
        }


        public SingleColumnChart()
            : base()
        {
        }

        /// <summary>
        /// With AutoWidth, widens to one GroupItemWidth per category: 8 categories at 50 give 400,
        /// replacing an unset -1 or a smaller width but not a larger one.
        /// </summary>
        private void InitWidth()
        {
            int width;
            if (AutoWidth)
            {
                width = _xcategories.Split(',').Length * GroupItemWidth;
                if (_width == -1)
                {
                    _width = width;
                }
                else
                {
                    if (width > _width)
                        _width = width;

                }
            }
        }
        private void InitColor()
        {
        }

        /// <summary>
        /// 获取图形
        /// </summary>
        /// <returns></returns>
        public override string InitChart()
        {
            // InitSeries must run first because GetSingleSeries below reads the seriesList2 it
            // creates.
            InitSeries();
            InitColor();
            InitWidth();
            StringBuilderLine sb = new StringBuilderLine();
            sb.Append(" chart = new Highcharts.Chart({");
            sb.Append("   chart: {");
            sb.Append("       renderTo: '" + HttpUtility.JavaScriptStringEncode(_renderTo) + "',");
            sb.Append("       zoomType: 'xy',");
            sb.Append("       width:" + _width + ",");
            sb.Append("       height:" + _height + ",");
            sb.Append("       events: {");
            sb.Append("           load: function() {");
            sb.Append(loadfunction);
            sb.Append("           }");
            sb.Append("       },");
            sb.Append("       defaultSeriesType: 'column'");
            sb.Append("   },");
            sb.Append("   title: {");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_title) + "'");
            sb.Append("   },");
            sb.Append("   subtitle: {");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_subtitle) + "'");
            sb.Append("   },");
            sb.Append("   loading: {");
            sb.Append("       hideDuration: 100,");
            sb.Append("       showDuration: 100,");
            sb.Append("       labelStyle: {top: '45%'}");
            sb.Append("   },");
            sb.Append("   xAxis: {title: {");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_xtitle) + "'");
            sb.Append("   },");
            sb.Append("   labels:{");
            sb.Append("       align:'center',");
            // _staggerlines, _step and _rotation go in as raw numbers controlling how crowded
            // category labels are laid out.
            sb.Append("       staggerLines: " + _staggerlines + ",");
            sb.Append("       step:" + _step + ",");
            sb.Append("       rotation:" + _rotation);
            sb.Append("},");
            sb.Append("   categories: [");
            sb.Append(_xcategories);
            sb.Append("   ]},");
            sb.Append("   yAxis: {");
            // _min and minRange are emitted unquoted as y-axis settings.
            sb.Append("       min: " + _min + "," + "minRange:" + minRange + ", title: {");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_ytitle) + "'");
            sb.Append("       },labels: {");
            sb.Append("       formatter: function () {");
            sb.Append("           return this.value + '" + HttpUtility.JavaScriptStringEncode(_unit) + "';}}");
            sb.Append("       },");
            sb.Append("   legend: {");
            sb.Append("       enabled: false");
            sb.Append("   },");
            // This chart takes no custom tooltip; it always shows category, value and encoded
            // unit.
            sb.Append("   tooltip: {");
            sb.Append("       formatter: function () {");
            sb.Append("           return '' +this.x + ': ' + this.y + ' " + HttpUtility.JavaScriptStringEncode(_unit) + "';");
            sb.Append("       }");
            sb.Append("   },");
            sb.Append("   plotOptions: {");
            sb.Append("       column: {pointPadding: 0.2,borderWidth: 0,");
            sb.Append("           cursor: 'pointer',");
            sb.Append("               events: {");
            sb.Append("                   click: function (event) {");
            sb.Append(ClickFunction);
            sb.Append("                   }");
            sb.Append("           },");
            sb.Append("           dataLabels: {");
            sb.Append("               enabled: true,");
            sb.Append("               formatter: function () {");
            sb.Append("                   return this.y;");
            sb.Append("               },");
            sb.Append("               style: {");
            sb.Append("                   font: 'normal 13px Verdana, sans-serif'");
            sb.Append("               }");
            sb.Append("           }");
            sb.Append("       }");
            sb.Append("   },");
            sb.Append("   series: ");
            // Uses seriesList2 rather than the base series list, so the colours chosen per point
            // reach the chart.
            sb.Append(GetSingleSeries(this.seriesList2));
            sb.Append(" });");

            return sb.ToString();
        }

        protected override void InitSeries()
        {
            // One SingleSeriesItem is created per value field, and the inner loops index them
            // through x in DataValueField key order.
            int colCount = DataValueField.Keys.Count;
            // c1 counts down from the last palette index, and c2 marks the last index, past which
            // cc wraps.
            int c1 = _bgColor.Length - 1;
            int c2 = _bgColor.Length - 1;
            int cc = 0;

            seriesList2 = new List<SingleSeriesItem>();
            for (int si = 0; si < colCount; si++)
            {
                seriesList2.Add(new SingleSeriesItem());
            }


            if (_dataSource is DataTable)
            {
                DataTable dt = (DataTable)_dataSource;
                for (int y = 0; y < dt.Rows.Count; y++)
                {
                    // For DataTable rows, c1 moves down once per point and wraps from 0 back to
                    // the last index, so with 20 colours and two fields row 0 gets colours 19 and
                    // 18 and row 1 gets 17 and 16.
                    if (c1 < 0)
                        c1 = _bgColor.Length - 1;

                    // Each category is JavaScript-encoded, single-quoted and prefixed with a
                    // comma; the first comma is removed after the loop.
                    xcategories += ",'" + HttpUtility.JavaScriptStringEncode(dt.Rows[y][_dataTextField].ToString()) + "'";
                    int x = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList2[x].name = _dataValueField[key];
                        // Only here is a point label set, taken from the row's first column as
                        // text.
                        seriesList2[x].data.Add(new SingleItem(BgColor[c1], double.Parse(dt.Rows[y][key].ToString()), System.Convert.ToString(dt.Rows[y][0])));
                        x++;
                        c1--;
                        if (c1 < 0)
                            c1 = _bgColor.Length - 1;
                    }
                }
            }
            else if (_dataSource is DataView)
            {
                // For DataView rows, c1 moves down once per row, so all fields of one row share a
                // colour: with the default 20 colours, 19 for the first row and 18 for the next,
                // wrapping after 20 rows.
                c1 = _bgColor.Length - 1;
                DataView dv = (DataView)this.DataSource;
                foreach (DataRowView drv in dv)
                {
                    if (c1 < 0)
                        c1 = _bgColor.Length - 1;

                    xcategories += ",'" + HttpUtility.JavaScriptStringEncode(drv[_dataTextField].ToString()) + "'";
                    int x = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList2[x].name = _dataValueField[key];
                        // Points from a DataView get an empty label.
                        seriesList2[x].data.Add(new SingleItem(BgColor[c1], double.Parse(drv[key].ToString()), ""));
                        x++;
                    }

                    c1--;
                }
            }
            else if (_dataSource is System.Collections.ICollection)
            {
                //集合
                System.Collections.ICollection list = (System.Collections.ICollection)_dataSource;
                System.Collections.IEnumerator ie = list.GetEnumerator();
                while (ie.MoveNext())
                {
                    xcategories += ",'" + HttpUtility.JavaScriptStringEncode(ie.Current.GetType().InvokeMember(_dataTextField, BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.Instance, null, ie.Current, null).ToString()) + "'";
                    int x = 0;
                    // For collection items, cc restarts at 0 for each item and rises per field,
                    // wrapping past c2, so every item uses the same colours: palette 0 for the
                    // first field, 1 for the second.
                    cc = 0;
                    foreach (string key in DataValueField.Keys)
                    {
                        seriesList2[x].name = _dataValueField[key];
                        seriesList2[x].data.Add(new SingleItem(BgColor[cc], double.Parse(ie.Current.GetType().InvokeMember(key, BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.Instance, null, ie.Current, null).ToString()), ""));
                        cc++;
                        if (cc > c2)
                        {
                            cc = 0;
                        }
                        x++;
                    }
                }
            }
            // If xcategories started null, the appends yield e.g. ,'A','B' and Substring(1) leaves
            // 'A','B'; if it is still null, it becomes empty.
            xcategories = xcategories == null ? string.Empty : xcategories.Substring(1);
        }

        /// <summary>
        /// Turns the series list into a JavaScript literal: indented JSON with the known property
        /// names unquoted, then every double quote swapped for a single quote.
        /// </summary>
        protected string GetSingleSeries(List<SingleSeriesItem> serieslist)
        {
            StringBuilder sb = new StringBuilder();
            string str = JsonConvert.SerializeObject(serieslist, Newtonsoft.Json.Formatting.Indented).Replace("\"name\"", "name");
            str = str.Replace("\"type\"", "type");
            str = str.Replace("\"data\"", "data");
            str = str.Replace("\"color\"", "color");
            str = str.Replace("\"yAxis\"", "yAxis");
            str = str.Replace("'", "\\u0027");
            str = str.Replace("<", "\\u003c");
            str = str.Replace(">", "\\u003e");
            str = str.Replace('"', '\'');
            sb.Append(str);
            return sb.ToString();
        }
    }
}
