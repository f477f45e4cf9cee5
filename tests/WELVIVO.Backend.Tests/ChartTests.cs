/*
 * Renders HighChart controls the way a page would and checks the script they emit. A Host is
 * opened for each test instance and disposed after it, so every test runs inside a request. Render
 * binds a DataTable, a DataView or a list of anonymous objects, with Month as the text field and
 * Sales and Cost as value fields. It then renders the control, strips all white space and checks
 * that the chart targets its own div, so the assertions can compare compact strings such as the
 * categories and the two series.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web.UI;
using Xunit;
using zaltalor.HighChart;

namespace WELVIVO.Backend.Tests
{
    // In a request, as a page would: the first use of System.Web then reads the host's settings (site/).
    public class ChartTests : IDisposable
    {
        readonly Host host = new Host();
        public void Dispose() { host.Dispose(); }

        /// <summary>
        /// ID feeds the point ids, Month the categories, Sales ints and Cost doubles; the five rows
        /// give five categories.
        /// </summary>
        static readonly object[][] Rows =
        {
            new object[] { "k1", "Jan", 1, 1.5 }, new object[] { "k2", "Feb", 2, -2.25 },
            new object[] { "k3", "Mar", 3, 0.0 }, new object[] { "k4", "Apr", 4, 0.0 }, new object[] { "k5", "May", 10, 0.0 }
        };

        static DataTable Table()
        {
            var t = new DataTable();
            t.Columns.Add("ID"); t.Columns.Add("Month"); t.Columns.Add("Sales", typeof(int)); t.Columns.Add("Cost", typeof(double));
            foreach (var r in Rows) t.Rows.Add(r);
            return t;
        }

        /// <summary>
        /// "view" and "list" select the other two source kinds, and the list has no ID column.
        /// </summary>
        static object Source(string kind) =>
            kind == "view" ? (object)Table().DefaultView
            : kind == "list" ? (object)Rows.Select(r => new { Month = (string)r[1], Sales = (int)r[2], Cost = (double)r[3] }).ToList()
            : Table();

        // Binds and renders the chart as a page would; returns the output without white space.
        static string Render(HighChart chart, object source)
        {
            chart.DataSource = source;
            chart.DataTextField = "Month";
            if (chart.DataValueField.Count == 0) { chart.DataValueField["Sales"] = "销量"; chart.DataValueField["Cost"] = "Cost's"; }
            chart.DataBind();
            var sw = new StringWriter();
            chart.RenderControl(new HtmlTextWriter(sw));
            string html = Regex.Replace(sw.ToString(), @"\s", "");
            // Takes the id of the leading div, "main" plus a 36-character Guid, and asserts that
            // the chart script renders into it.
            string div = Regex.Match(html, "^<divid='(main[0-9a-f-]{36})'").Groups[1].Value;
            Assert.Contains("renderTo:'" + div + "'", html);
            return html;
        }

        const string Months = "categories:['Jan','Feb','Mar','Apr','May']";
        /// <summary>
        /// Int Sales render as 1.0, 2.0 and so on, and both series use yAxis 0.
        /// </summary>
        const string TwoSeries = "series:[{name:'销量',type:null,color:null,yAxis:0,data:[1.0,2.0,3.0,4.0,10.0]},"
            + "{name:'Cost\\u0027s',type:null,color:null,yAxis:0,data:[1.5,-2.25,0.0,0.0,0.0]}]";

        [Theory]
        [InlineData(typeof(ColumnChart), "column", "table")]
        [InlineData(typeof(LineChart), "line", "view")]
        [InlineData(typeof(SpLineChart), "spline", "list")]
        [InlineData(typeof(AreaLineChart), "area", "table")]
        [InlineData(typeof(AreaSpLine), "areaspline", "view")]
        public void SeriesChartRendersCategoriesAndSeries(Type type, string seriesType, string source)
        {
            var chart = (HighChart)Activator.CreateInstance(type);
            chart.xtitle = "Month"; chart.ytitle = "Amount";
            string html = Render(chart, Source(source));
            Assert.Matches("yAxis:{[^}]*title:{text:'Amount'", html);
            Assert.Contains("width:350,height:300,", html); // 5 categories x GroupItemWidth 70
            Assert.Contains("defaultSeriesType:'" + seriesType + "'", html);
            Assert.Contains("plotOptions:{" + seriesType + ":{", html); // the click function is set for this chart's series
            Assert.Contains(Months, html);
            Assert.Contains(TwoSeries, html);
        }

        [Fact]
        public void BarChartGrowsItsHeightWithTheCategories()
        {
            // The bar chart's size is asserted the other way round: width -1 and height 350 for
            // the five categories, with an axis minimum of -3 below the lowest cost of -2.25.
            string html = Render(new BarChart(), Source("list"));
            Assert.Contains("width:-1,height:350,", html);
            Assert.Contains("min:-3,", html);
            Assert.Contains(Months, html);
            Assert.Contains(TwoSeries, html);
        }

        [Theory]
        [InlineData(typeof(ColumnChart), "categories:[]")]
        [InlineData(typeof(SingleColumnChart), "categories:[]")]
        [InlineData(typeof(PieChart), "data:[]")]
        public void AChartOfNoRowsRendersEmpty(Type type, string empty)
        {
            // Table().Clone() copies the columns without any rows, so the bound chart has nothing
            // to plot.
            Assert.Contains(empty, Render((HighChart)Activator.CreateInstance(type), Table().Clone()));
        }

        [Fact]
        public void PieChartRendersShares()
        {
            string html = Render(new PieChart(), Source("view"));
            // The shares are percentages of the total Sales of 20: Jan's 1 gives 5, and May's 10
            // gives 50.
            Assert.Contains("series:[{name:'',type:'pie',data:[['Jan',5],['Feb',10],['Mar',15],['Apr',20],['May',50]]}]", html);
        }

        [Fact]
        public void SingleColumnChartPostsBackTheSelectedPoint()
        {
            var page = new Page();
            var chart = new SingleColumnChart { ID = "sales", DataValueField2 = "Sales", AutoPostBack = true };
            // The chart is put on a page so it has a UniqueID to post back to and FindControl can
            // locate it.
            page.Controls.Add(chart);
            ChartSelectedEventArgs selected = null;
            chart.OnSelected += (s, e) => { Assert.Same(chart, s); selected = e; };

            string html = Render(chart, Source("table"));
            Assert.Contains(Months, html);
            // Each point carries its colour and the ID column value as its id, which the click
            // handler posts back.
            Assert.Contains("data:[{color:'#0099CC','y':1.0,'id':'k1'},{color:'#69238B','y':2.0,'id':'k2'}", html);
            Assert.Contains("click:function(event){varp=event.point||this;__doPostBack('" + chart.UniqueID + "',p.id||p.category);}", html);

            ((IPostBackEventHandler)page.FindControl(chart.UniqueID)).RaisePostBackEvent("k2");
            // Raising the postback with the second point's id "k2" must reach OnSelected as
            // SelectedLabel "k2".
            Assert.Equal("k2", selected.SelectedLabel);
        }

        [Theory]
        [InlineData(ChartType.column, typeof(ColumnChart))]
        [InlineData(ChartType.bar, typeof(BarChart))]
        [InlineData(ChartType.pie, typeof(PieChart))]
        [InlineData(ChartType.area, typeof(AreaLineChart))]
        [InlineData(ChartType.line, typeof(LineChart))]
        public void FactoryCreatesTheChartOfEachType(ChartType type, Type expected)
        {
            // ChartFactory must map each ChartType value to its chart class.
            Assert.IsType(expected, ChartFactory.CreateHighChart(type));
        }
    }
}
