/*
 * Creates the chart subclass matching a ChartType; each of the five enum values has its own case,
 * and anything else returns null.
 */
namespace zaltalor.HighChart
{
    public class ChartFactory
    {
        public static HighChart CreateHighChart(ChartType type)
        {
            switch (type)
            {
                case ChartType.column:
                    return new ColumnChart();
                case ChartType.bar:
                    return new BarChart();
                case ChartType.pie:
                    return new PieChart();
                case ChartType.area:
                    return new AreaLineChart();
                case ChartType.line:
                    return new LineChart();

            }
            // Reached only for undefined values such as (ChartType)9, so callers must handle null.
            return null;
        }
    }
    public enum ChartType
    {
        column = 0,
        bar = 1,
        pie = 2,
        area = 3,
        line = 4// 折线图
    }
}
