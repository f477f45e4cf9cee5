/*
 * Carries the postback argument of a clicked chart point, its id or category, to OnSelected
 * handlers through SelectedLabel.
 */
namespace zaltalor.HighChart
{
    /// <summary>
    /// 图表项选定事件参数
    /// </summary>
    public class ChartSelectedEventArgs
    {
        private string _label;
        public ChartSelectedEventArgs(string label)
        {
            _label = label;
        }
        /// <summary>
        /// 被选定的项的ID值
        /// </summary>
        public string SelectedLabel { get { return _label; } set { _label = value; } }
    }
}
