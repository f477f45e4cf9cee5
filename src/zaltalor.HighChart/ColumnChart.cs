/*
 * Generates the Highcharts script for a column chart. It shows data labels on each column, takes
 * padding from GroupPadding and PointPadding, and sets the y axis minimum from _min as lowered by
 * InitSeries for negative data. Like the line charts, InitChart runs InitSeries, then InitWidth,
 * then assembles the options object around the serialized series.
 */
using System;
using System.Linq;
using System.Web;

namespace zaltalor.HighChart
{
    public class ColumnChart : HighChart
    {

        #region 实现基类的虚方法

        /// <summary>
        /// When AutoWidth is on, the width is the category count times GroupItemWidth, for example
        /// 12 categories × 70 = 840. A width of -1 takes that value, and any other width only grows
        /// to it.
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

        public override string InitChart()
        {
            // Order matters: InitWidth splits the categories InitSeries builds, and GetSeries
            // reads the seriesList InitSeries creates.
            InitSeries();
            InitWidth();
            StringBuilderLine builder = new StringBuilderLine();
            builder.Append(" chart = new Highcharts.Chart({");
            builder.Append("   chart: {");
            builder.Append("       renderTo: '" + this._renderTo + "',");
            builder.Append("       zoomType: 'xy',");
            builder.Append("       width:" + _width + ",");
            builder.Append("       height:" + _height + ",");
            builder.Append("       events: {");
            builder.Append("           load: function() {");
            // LoadFunction is inserted raw as the body of the chart's load event; it is empty by
            // default.
            builder.Append(this.loadfunction);
            builder.Append("           }");
            builder.Append("       },");
            builder.Append("       defaultSeriesType: 'column'");
            builder.Append("   },");
            builder.Append("   title: {");
            builder.Append("       text: '" + HttpUtility.JavaScriptStringEncode(this.title) + "'");
            builder.Append("   },");
            builder.Append("   subtitle: {");
            builder.Append("       text: '" + HttpUtility.JavaScriptStringEncode(this.subtitle) + "'");
            builder.Append("   },");
            builder.Append("   loading: {");
            builder.Append("       hideDuration: 100,");
            builder.Append("       showDuration: 100,");
            builder.Append("       labelStyle: {top: '45%'}");
            builder.Append("   },");
            builder.Append("   xAxis: {title: {");
            builder.Append("       text: '" + HttpUtility.JavaScriptStringEncode(this.xtitle) + "'");
            builder.Append("   },");
            builder.Append("   labels:{");
            builder.Append("       align:'center',");
            // StaggerLines, step and rotation go straight into the x axis label options, each
            // defaulting to 0.
            builder.Append("       staggerLines: " + _staggerlines + ",");
            builder.Append("       step:" + _step + ",");
            builder.Append("       rotation:" + _rotation);
            builder.Append("},");
            builder.Append("   categories: [");
            builder.Append(this._xcategories);
            builder.Append("   ]},");
            builder.Append("   yAxis: {");
            // min is the base _min, which starts at 0 and drops below negative data during
            // InitSeries. For example, a smallest value of -7.2 gives -8.2, which the int cast
            // turns into -8.
            builder.Append("       min: " + _min + ",minRange:" + this.minRange + ", title: {");
            // Here the x axis title uses xtitle and the y axis title uses ytitle.
            builder.Append("       text: '" + HttpUtility.JavaScriptStringEncode(this.ytitle) + "'");
            builder.Append("       },labels: {");
            builder.Append("       formatter: function () {");
            builder.Append("           return this.value + '" + HttpUtility.JavaScriptStringEncode(this.unit) + "';}}");
            builder.Append("       },");
            builder.Append("   legend: {");
            builder.Append("       enabled: true");
            builder.Append("   },");
            builder.Append("   tooltip: {");
            builder.Append("       formatter: function () {");
            // ToolTipFormat replaces the formatter body as raw script. The default returns the
            // category, the y value and the escaped unit.
            if (!string.IsNullOrEmpty(this.toolTipFormat))
            {
                builder.Append(this.ToolTipFormat);
            }
            else
            {
                builder.Append("           return '' +this.x + ': ' + this.y + ' " + HttpUtility.JavaScriptStringEncode(this.unit) + "';");
            }
            builder.Append("       }");
            builder.Append("   },");
            builder.Append("   plotOptions: {");
            builder.Append("       column: {borderWidth: 0,");
            builder.Append("           pointPadding: " + PointPadding + ",");
            builder.Append("           groupPadding: " + GroupPadding + ",");
            builder.Append("           cursor: 'pointer',");
            // The click handler sits on the column series events rather than on point events, so
            // the generated postback script reads the clicked point from event.point.
            builder.Append("               events: {");
            builder.Append("                   click: function (event) {");
            builder.Append(this.ClickFunction);
            builder.Append("                   }");
            builder.Append("           },");
            builder.Append("           dataLabels: {");
            builder.Append("               enabled: true,");
            builder.Append("               formatter: function () {");
            // Each column is labelled with its raw y value.
            builder.Append("                   return this.y;");
            builder.Append("               },");
            builder.Append("               style: {");
            builder.Append("                   font: 'normal 13px Verdana, sans-serif'");
            builder.Append("               }");
            builder.Append("           }");
            builder.Append("       }");
            builder.Append("   },");
            builder.Append("   series: ");
            builder.Append(GetSeries(seriesList));
            builder.Append(" });");
            return builder.ToString();
        }

        #endregion
    }
}
