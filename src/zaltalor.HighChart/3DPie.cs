/*
 * Holds one pie series: a name, a chart type and label-to-value pairs. HighChart.GetPieSeries
 * writes these out as ['label', value] entries in dictionary enumeration order.
 */
using System.Collections.Generic;

namespace zaltalor.HighChart
{
    public class PieSeriesItem
    {
        private string _name;
        private string _type;
        /// <summary>
        /// Starts empty, so entries can be added without first assigning a dictionary.
        /// </summary>
        private Dictionary<string, double> _data = new Dictionary<string, double>();
        /// <summary>
        /// 系列名字
        /// </summary>
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        /// <summary>
        /// 系列类型
        /// </summary>
        public string type
        {
            get { return _type; }
            set { _type = value; }
        }
        /// <summary>
        /// 系列数值
        /// </summary>
        public Dictionary<string, double> data
        {
            get { return _data; }
            set { _data = value; }
        }

        public PieSeriesItem()
        {

        }

        public PieSeriesItem(string name, string type, Dictionary<string, double> data)
        {
            _name = name;
            _type = type;
            // Stores the caller's dictionary itself, not a copy.
            _data = data;
        }
    }
}
