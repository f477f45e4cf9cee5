/*
 * Defines a delegate type receiving a sender object and ChartSelectedEventArgs.
 */
namespace zaltalor.HighChart
{
    public delegate void ChartSelectedEventHandler(object s, ChartSelectedEventArgs e);
}
