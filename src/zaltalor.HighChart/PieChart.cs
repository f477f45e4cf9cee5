/*
 * Builds the Highcharts script for a pie chart whose slices are shares of one value column.
 * InitSeries reads a label and a number from each record of a DataView, DataTable or any
 * collection of objects and stores them in a single pie series. It then rewrites every value as
 * its percentage of the total. InitChart calls it and writes the chart options, with data labels
 * and tooltip showing those percentages, before serializing the series through GetPieSeries.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Web;
using Newtonsoft.Json;

namespace zaltalor.HighChart
{
    /// <summary>
    /// 饼状图类
    /// 
    /// </summary>
    /// <remarks>
    /// 用于创建和管理。
    /// </remarks>
    public class PieChart : HighChart
    {
        #region 初始化数据源

        /// <summary>
        /// Builds one pie series from scratch on each call, keyed by each record's _dataTextField
        /// label.
        /// </summary>
        protected override void InitSeries()
        {
            seriesItem = new PieSeriesItem();
            seriesItem.type = "pie";
            // Only the first key of DataValueField is read; any further value columns are ignored.
            System.Collections.IEnumerator ie = (System.Collections.IEnumerator)DataValueField.Keys.GetEnumerator();

            ie.MoveNext();

            string key = ie.Current.ToString();
            List<string> name = new List<string>();
            double sum = 0;
            // DataView implements ICollection, so it has to be tested before the generic
            // collection branch; a source matching none of the three adds no points.
            if (_dataSource is DataView)
            {
                DataView dv = (DataView)this.DataSource;
                foreach (DataRowView drv in dv)
                {
                    string tmpname = drv[_dataTextField].ToString();
                    // double.Parse uses the current culture and throws FormatException on text
                    // that is not a number, such as an empty cell.
                    double tmp = double.Parse(drv[key].ToString());
                    sum += tmp;
                    // Labels serve as keys of the point data, and name keeps them in row order for
                    // the percentage pass.
                    seriesItem.data.Add(tmpname, tmp);
                    name.Add(tmpname);
                }
            }
            else if (_dataSource is DataTable)
            {
                DataTable tb = (DataTable)_dataSource;
                for (int i = 0; i < tb.Rows.Count; i++)
                {
                    string tmpname = tb.Rows[i][_dataTextField].ToString();
                    double tmp = double.Parse(tb.Rows[i][key].ToString());
                    sum += tmp;
                    seriesItem.data.Add(tmpname, tmp);
                    name.Add(tmpname);
                }
            }
            else if (_dataSource is System.Collections.ICollection)
            {
                //集合
                System.Collections.ICollection list = (System.Collections.ICollection)_dataSource;
                System.Collections.IEnumerator ien = list.GetEnumerator();
                while (ien.MoveNext())
                {
                    // For plain objects, InvokeMember with GetProperty reads the public instance
                    // property named by _dataTextField, and below the one named by the value key,
                    // from each item.
                    string tmpname = ien.Current.GetType().InvokeMember(_dataTextField, BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.Instance, null, ien.Current, null).ToString();

                    double tmp = double.Parse(ien.Current.GetType().InvokeMember(key, BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.Instance, null, ien.Current, null).ToString());
                    sum += tmp;
                    seriesItem.data.Add(tmpname, tmp);
                    name.Add(tmpname);
                }
            }
            // Converts raw values to percentages rounded to two places: values 30 and 10 give sum
            // 40, so they become 75 and 25; one of three equal values becomes 33.33.
            foreach (string namekey in name)
            {
                seriesItem.data[namekey] = Math.Round(seriesItem.data[namekey] / sum * 100, 2);

            }
        }

        #endregion

        #region 初始化图

        /// <summary>
        /// No automatic sizing runs here; _width and _height are emitted as set.
        /// </summary>
        public override string InitChart()
        {
            InitSeries();
            StringBuilderLine sb = new StringBuilderLine();
            sb.Append("   chart = new Highcharts.Chart({");
            sb.Append("      chart: {               ");
            sb.Append("         renderTo: '" + HttpUtility.JavaScriptStringEncode(_renderTo) + "',");
            sb.Append("         zoomType: 'xy',");
            sb.Append("         width:" + _width + ",");
            sb.Append("         height:" + _height + ",");
            sb.Append("         plotBackgroundColor: null,");
            sb.Append("         plotBorderWidth: null,");
            sb.Append("         plotShadow: false");
            sb.Append("      },               ");
            sb.Append("      loading: {");
            sb.Append("           hideDuration: 1000,");
            sb.Append("           showDuration: 1000,");
            sb.Append("           labelStyle: {top: '45%'}");
            sb.Append("      },");
            sb.Append("      title: {               ");
            sb.Append("         text: '" + HttpUtility.JavaScriptStringEncode(_title) + "'            ");
            sb.Append("      },               ");
            sb.Append("      subtitle: {");
            sb.Append("           text: '" + HttpUtility.JavaScriptStringEncode(_subtitle) + "'");
            sb.Append("      },");
            sb.Append("      tooltip: {               ");
            sb.Append("         formatter: function() {            ");
            if (!string.IsNullOrEmpty(toolTipFormat))
            {
                sb.Append(ToolTipFormat);
            }
            else
            {
                // The default tooltip shows the slice name and Highcharts' own percentage rounded
                // to two decimals, e.g. 33.333 becomes 33.33 %.
                sb.Append("            return '<b>' + this.point.name + '</b>: ' + Math.round(this.percentage*100)/100 + ' %';         ");
            }
            sb.Append("         }            ");
            sb.Append("      },               ");
            sb.Append("      legend: {");
            sb.Append("           enabled: true");
            sb.Append("      },");
            sb.Append("      plotOptions: {               ");
            sb.Append("         pie:{            ");
            sb.Append("            allowPointSelect: true,         ");
            sb.Append("            cursor: 'pointer',         ");
            sb.Append("            dataLabels: {         ");
            sb.Append("               enabled: true,      ");
            sb.Append("               color: '#000000',      ");
            sb.Append("               connectorColor: '#000000',      ");
            sb.Append("               formatter: function() {      ");
            // Slice labels show names of up to 10 characters in full; longer ones keep the first
            // 10 followed by '...'. this.y is already a percentage from InitSeries.
            sb.Append("       if(this.point.name.length<=10){ return '<b>'+ this.point.name+'</b>: '+ this.y +' %';}else{ return '<b>'+ this.point.name.substr(0,10) +'...</b>: '+ this.y +' %';}   ");
            sb.Append("               }      ");
            sb.Append("          },         ");
            sb.Append("          showInLegend: true,      ");
            sb.Append("          point: {      ");
            sb.Append("               events: {      ");
            sb.Append("                   click: function (event) {      ");
            sb.Append(ClickFunction);
            sb.Append("                   }       ");
            sb.Append("               }      ");
            sb.Append("           }      ");
            sb.Append("        }            ");
            sb.Append("     },               ");
            sb.Append("     series:                ");
            // GetPieSeries serializes the single series built by InitSeries.
            sb.Append(GetPieSeries(seriesItem));
            sb.Append("  });                  ");

            return sb.ToString();
        }
        #endregion
    }
}
