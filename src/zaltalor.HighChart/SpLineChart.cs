/*
 * Emits the JavaScript that makes a Highcharts spline chart, a smoothed line, from state kept in
 * the HighChart base. InitChart calls InitSeries and InitWidth before building text, so the width
 * written is the final one. It then appends the options in order (chart size, loading overlay,
 * titles, axes, tooltip, click handler, legend) and ends with the series text from
 * GetSeries(seriesList). Only the titles and the unit are passed through
 * HttpUtility.JavaScriptStringEncode; the remaining values enter the script unchanged.
 */
using System;
using System.Linq;
using System.Web;

namespace zaltalor.HighChart
{
    public class SpLineChart : HighChart
    {
        /// <summary>
        /// Does nothing unless AutoWidth is true; then the required width is the count of
        /// comma-split _xcategories entries times GroupItemWidth. An unset _width (-1) takes it
        /// directly, and a set one is raised to it but never lowered. For example, 5 entries at 40
        /// give 200, so -1 and 180 both end at 200 and 240 is kept.
        /// </summary>
        private void InitWidth()
        {
            if (AutoWidth)
            {
                int width = this._xcategories.Split(',').Length * GroupItemWidth;
                if (_width == -1)
                    _width = width;
                else
                {
                    if (width > _width) _width = width;
                }
            }
        }

        #region 实现基类的虚方法
        public override string InitChart()
        {
            InitSeries();
            InitWidth();
            StringBuilderLine builder = new StringBuilderLine();
            builder.Append("    chart = new Highcharts.Chart({                            ");
            builder.Append("        chart: {                        ");
            // _renderTo sits inside single quotes without encoding, so the id must contain no
            // quote.
            builder.Append("           renderTo: '" + this._renderTo + "',");
            builder.Append("           zoomType: 'xy',");
            builder.Append("           width:" + _width + ",");
            builder.Append("           height:" + _height + ",");
            // The spline key under plotOptions matches this default, so the click handler applies
            // to series that set no type.
            builder.Append("           defaultSeriesType: 'spline'                    ");
            builder.Append("        },                        ");
            builder.Append("       loading: {");
            builder.Append("           hideDuration: 1000,");
            builder.Append("           showDuration: 1000,");
            builder.Append("           labelStyle: {top: '45%'}");
            builder.Append("       },");
            builder.Append("        title: {                        ");
            // Encoded so that quotes or backslashes in the text stay inside the single-quoted
            // literal.
            builder.Append("            text: '" + HttpUtility.JavaScriptStringEncode(this.title) + "'                ");
            builder.Append("        },                        ");
            builder.Append("        subtitle: {                        ");
            builder.Append("           text: '" + HttpUtility.JavaScriptStringEncode(this.subtitle) + "'");
            builder.Append("        },                        ");
            builder.Append("        xAxis: {                        ");
            builder.Append("            labels: {                    ");
            builder.Append("                formatter: function() {                ");
            builder.Append("                    return this.value; // clean, unformatted number for year            ");
            builder.Append("                },                ");
            builder.Append("                step:" + this._step + ",");
            builder.Append("                rotation:" + this._rotation);
            builder.Append("            },                    ");
            // _xcategories is dropped into the array literal as it is, so it must already be
            // JavaScript values joined by commas; InitWidth counts those same commas.
            builder.Append("           categories:[" + this._xcategories + "],");
            builder.Append("           tickmarkPlacement: 'on'");
            builder.Append("        },                        ");
            builder.Append("        yAxis: {                        ");
            builder.Append("            title: {                    ");
            builder.Append("               text: '" + HttpUtility.JavaScriptStringEncode(this.ytitle) + "'");
            builder.Append("            },                    ");
            builder.Append("            labels: {                    ");
            builder.Append("                formatter: function() {                ");
            // The y-axis labels show the raw value with the unit appended; for example, 30 with
            // unit ms shows 30ms.
            builder.Append("                   return this.value + '" + HttpUtility.JavaScriptStringEncode(this._unit) + "';");
            builder.Append("                }                ");
            builder.Append("            }                    ");
            builder.Append("        },                        ");
            builder.Append("        tooltip: {                        ");
            builder.Append("            formatter: function() {                    ");
            // The toolTipFormat field decides the branch; when it is set, the ToolTipFormat text
            // is the formatter body and must return the tooltip.
            if (!string.IsNullOrEmpty(this.toolTipFormat))
            {
                builder.Append(this.ToolTipFormat);
            }
            else
            {
                // The default tooltip rounds y to 0 decimals; for example series Load, y 88.6,
                // unit t and x Mon render Load  <b>89</b>t Mon.
                builder.Append("                return this.series.name +'  <b>'+                ");
                builder.Append("                    Highcharts.numberFormat(this.y, 0) +'</b>" + HttpUtility.JavaScriptStringEncode(this._unit) + " '+ this.x;            ");
            }
            builder.Append("            }                    ");
            builder.Append("        },                        ");
            builder.Append("        plotOptions: {                        ");
            builder.Append("            spline: {                    ");
            builder.Append("               cursor: 'pointer',");
            builder.Append("               point: {");
            builder.Append("                   events: {");
            builder.Append("                       click: function (event) {");
            // ClickFunction is the verbatim body of the point click handler; event and the clicked
            // point as this are in scope.
            builder.Append(this.ClickFunction);
            builder.Append("                       }");
            builder.Append("                   }");
            builder.Append("               }");
            builder.Append("            }                    ");
            builder.Append("       },                        ");
            builder.Append("       legend: {");
            builder.Append("           layout: 'horizontal',");
            builder.Append("           align: 'center',");
            builder.Append("           verticalAlign: 'bottom'");
            builder.Append("       },");
            builder.Append("       series: ");
            builder.Append(GetSeries(seriesList));
            builder.Append("    });                            ");
            return builder.ToString();
        }
        #endregion
    }
}
