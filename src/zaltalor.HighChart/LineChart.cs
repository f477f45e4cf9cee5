/*
 * Builds a Highcharts line chart as JavaScript source text. InitChart first calls InitSeries and
 * InitWidth, which may widen the chart from the category count. It then writes a Highcharts.Chart
 * configuration from inherited fields: render target, size, titles, axis categories and labels,
 * unit, tooltip and click script, and series. Text values are JavaScript-string-encoded before
 * being placed inside quotes. Categories, the tooltip format and the click function are inserted
 * as script exactly as they are.
 */
using System;
using System.Web;
using Newtonsoft.Json;

namespace zaltalor.HighChart
{
    /// <summary>
    /// 折线图类
    /// </summary>
    /// <remarks>
    /// 用于创建和管理。
    /// </remarks>
    public class LineChart : HighChart
    {
        public LineChart()
            : base()
        {
        }

        /// <summary>
        /// Applies only when AutoWidth is on. It computes one GroupItemWidth per category and uses
        /// that width if none was set (-1) or if it exceeds the set width, so the chart is only
        /// ever widened here. For example, three categories "'a','b','c'" at 40 per group give 120,
        /// which replaces a width of 100 but not one of 150.
        /// </summary>
        private void InitWidth()
        {
            int width;
            if (AutoWidth)
            {
                // The number of comma-separated pieces in the raw category list is taken as the
                // category count.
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
        /// <summary>
        /// Returns script text and renders nothing itself. InitWidth runs before any text is
        /// written, so the width emitted in the chart block already includes its adjustment.
        /// </summary>
        public override string InitChart()
        {
            InitSeries();
            InitWidth();
            StringBuilderLine sb = new StringBuilderLine();
            sb.Append("    chart = new Highcharts.Chart({                            ");
            sb.Append("        chart: {                        ");
            sb.Append("           renderTo: '" + HttpUtility.JavaScriptStringEncode(_renderTo) + "',");
            sb.Append("           zoomType: 'xy',");
            sb.Append("           width:" + _width + ",");
            sb.Append("           height:" + _height + ",");
            sb.Append("           defaultSeriesType: 'line'                    ");
            sb.Append("        },                        ");
            sb.Append("       loading: {");
            sb.Append("           hideDuration: 1000,");
            sb.Append("           showDuration: 1000,");
            sb.Append("           labelStyle: {top: '45%'}");
            sb.Append("       },");
            sb.Append("        title: {                        ");
            sb.Append("            text: '" + HttpUtility.JavaScriptStringEncode(_title) + "'                ");
            sb.Append("        },                        ");
            sb.Append("        subtitle: {                        ");
            sb.Append("           text: '" + HttpUtility.JavaScriptStringEncode(_subtitle) + "'");
            sb.Append("        },                        ");
            sb.Append("        xAxis: {                        ");
            sb.Append("            labels: {                    ");
            sb.Append("                formatter: function() {                ");
            sb.Append("                    return this.value; // clean, unformatted number for year            ");
            sb.Append("                },                ");
            sb.Append("                step:" + _step + ",");
            sb.Append("                rotation:" + _rotation);
            sb.Append("            },                    ");
            // Categories go between the brackets unencoded, so _xcategories must already be a
            // comma-separated list of JavaScript literals, such as quoted strings.
            sb.Append("           categories:[" + _xcategories + "],");
            sb.Append("           tickmarkPlacement: 'on'");
            sb.Append("        },                        ");
            sb.Append("        yAxis: {                        ");
            sb.Append("            title: {                    ");
            sb.Append("               text: '" + HttpUtility.JavaScriptStringEncode(_ytitle) + "'");
            sb.Append("            },                    ");
            sb.Append("            labels: {                    ");
            sb.Append("                formatter: function() {                ");
            // The encoded unit is appended to every y-axis label, so a value of 20 with unit "%"
            // shows as "20%".
            sb.Append("                   return this.value + '" + HttpUtility.JavaScriptStringEncode(_unit) + "';");
            sb.Append("                }                ");
            sb.Append("            }                    ");
            sb.Append("        },                        ");
            sb.Append("        tooltip: {                        ");
            sb.Append("            formatter: function() {                    ");
            // A non-empty tooltip format replaces the whole body of the formatter function, so it
            // has to supply its own return statement.
            if (!string.IsNullOrEmpty(toolTipFormat))
            {
                sb.Append(ToolTipFormat);
            }
            else
            {
                // The default tooltip shows the series name, then the y value in bold with no
                // decimals, then the unit, then the x category.
                sb.Append("                return this.series.name +'  <b>'+                ");
                sb.Append("                    Highcharts.numberFormat(this.y, 0) +'</b>" + HttpUtility.JavaScriptStringEncode(_unit) + " '+ this.x;            ");
            }
            sb.Append("            }                    ");
            sb.Append("        },                        ");
            sb.Append("        plotOptions: {                        ");
            sb.Append("            line: {                    ");
            sb.Append("               cursor: 'pointer',");
            sb.Append("               point: {");
            sb.Append("                   events: {");
            sb.Append("                       click: function (event) {");
            // ClickFunction becomes the body of the point click handler, where the handler's
            // argument is available as event.
            sb.Append(ClickFunction);
            sb.Append("                       }");
            sb.Append("                   }");
            sb.Append("               }");
            sb.Append("            }                    ");
            sb.Append("       },                        ");
            sb.Append("       legend: {");
            sb.Append("           layout: 'horizontal',");
            sb.Append("           align: 'center',");
            sb.Append("           verticalAlign: 'bottom'");
            sb.Append("       },");
            sb.Append("       series: ");
            // Whatever text GetSeries produces for seriesList is placed after "series:" unchanged.
            // The following line then closes the configuration object passed to Highcharts.Chart.
            sb.Append(GetSeries(seriesList));
            sb.Append("    });                            ");

            return sb.ToString();
        }
    }
}
