/*
 * Builds the Highcharts script that creates a horizontal bar chart and returns it as a string for
 * the page to run. InitChart fills the series through InitSeries and may enlarge _height from the
 * category count in InitHeight. It then writes the chart options one fragment per line, splicing
 * in encoded titles, raw numeric settings and caller-supplied JavaScript for the load, click and
 * tooltip handlers. Width is used as set; only the height is sized automatically.
 */
using System;
using System.Web;
using Newtonsoft.Json;

namespace zaltalor.HighChart
{
    public class BarChart : HighChart
    {

        public BarChart()
            : base()
        {
        }

        /// <summary>
        /// With AutoHeight on, makes the chart at least as tall as one GroupItemWidth per category;
        /// with it off, _height is left untouched.
        /// </summary>
        private void InitHeight()
        {
            int height;
            if (AutoHeight)
            {
                // Categories are counted by splitting the comma-joined list, e.g. 5 categories
                // with GroupItemWidth 30 give 150.
                height = _xcategories.Split(',').Length * GroupItemWidth;
                // -1 marks an unset height, so the computed value is taken as is.
                if (_height == -1)
                {
                    _height = height;
                }
                else
                {
                    // A set height only grows: 400 stays 400 against 150, while 100 would become
                    // 150.
                    if (height > _height)
                        _height = height;

                }
            }
        }
        /// <summary>
        /// 获取图形
        /// </summary>
        /// <returns></returns>
        public override string InitChart()
        {

            // Both setup steps must finish before the script is built, because _height is written
            // into it below.
            InitSeries();
            InitHeight();
            StringBuilderLine sb = new StringBuilderLine();
            sb.Append(" chart = new Highcharts.Chart({     ");
            sb.Append("   chart: {    ");
            sb.Append("       renderTo: '" + HttpUtility.JavaScriptStringEncode(renderTo) + "',   ");
            sb.Append("       zoomType: 'xy',");
            sb.Append("       width:" + _width + ",");
            sb.Append("       height:" + _height + ",");
            sb.Append("       events: {");
            sb.Append("           load: function() {");
            // loadfunction is inserted verbatim as the body of the load handler, so it must hold
            // complete JavaScript statements.
            sb.Append(loadfunction);
            sb.Append("           }");
            sb.Append("       },");
            sb.Append("       defaultSeriesType: 'bar'   ");
            sb.Append("   },    ");
            sb.Append("   title: {    ");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_title) + "'");
            sb.Append("   },    ");
            sb.Append("   subtitle: {    ");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_subtitle) + "'");
            sb.Append("   },    ");
            sb.Append("   loading: {");
            sb.Append("       hideDuration: 100,");
            sb.Append("       showDuration: 100,");
            sb.Append("       labelStyle: {top: '45%'}");
            sb.Append("   },");
            sb.Append("   xAxis: {    ");
            // _xcategories goes in unencoded between brackets, so it must already be a
            // comma-separated list of JavaScript literals.
            sb.Append("       categories: [" + _xcategories + "],   ");
            sb.Append("       title: {   ");
            sb.Append("       text: null  ");
            sb.Append("       }   ");
            sb.Append("   },    ");
            sb.Append("   yAxis: {    ");
            sb.Append("       min: " + _min + ",   ");
            sb.Append("       title: {   ");
            sb.Append("       text: '" + HttpUtility.JavaScriptStringEncode(_ytitle) + "',");
            sb.Append("       align: 'high'  ");
            sb.Append("       }   ");
            sb.Append("   },    ");
            sb.Append("   legend: {");
            sb.Append("       enabled: true");
            sb.Append("   },");
            sb.Append("   tooltip: {    ");
            sb.Append("       formatter: function() {   ");
            // A non-empty custom tooltip body replaces the default, which prints category, value
            // and encoded unit, e.g. Apples: 12 kg.
            if (!string.IsNullOrEmpty(toolTipFormat))
            {
                sb.Append(ToolTipFormat);
            }
            else
            {
                sb.Append("           return '' +this.x + ': ' + this.y + ' " + HttpUtility.JavaScriptStringEncode(_unit) + "';");
            }
            sb.Append("       }   ");
            sb.Append("   },    ");
            sb.Append("   plotOptions: {");
            sb.Append("       bar: {");
            sb.Append("           pointPadding: " + PointPadding + ",");
            sb.Append("           groupPadding: " + GroupPadding + ",");
            sb.Append("           borderWidth: 0,");
            sb.Append("           cursor: 'pointer',");
            sb.Append("           point: {");
            sb.Append("               events: {");
            sb.Append("                   click: function (event) {");
            // ClickFunction becomes the body of each bar's click handler, where event is the
            // argument Highcharts passes to it.
            sb.Append(ClickFunction);
            sb.Append("                   }");
            sb.Append("               }");
            sb.Append("           },");
            sb.Append("           dataLabels: {");
            sb.Append("               enabled: true,");
            sb.Append("               formatter: function () {");
            // Data labels show the raw y value beside each bar.
            sb.Append("                   return this.y;");
            sb.Append("               },");
            sb.Append("               style: {");
            sb.Append("                   font: 'normal 13px Verdana, sans-serif'");
            sb.Append("               }");
            sb.Append("           }");
            sb.Append("       }");
            sb.Append("   },");
            sb.Append("   series: " + GetSeries(seriesList));
            sb.Append(" });     ");

            return sb.ToString();
        }
    }
}
