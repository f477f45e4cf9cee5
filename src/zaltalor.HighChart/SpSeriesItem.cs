/*
 * Declares a series whose data holds individual points, each with its own color, y value and id,
 * instead of the plain number list that SeriesItem uses. The lowercase names follow the Highcharts
 * series and point option names, as in the other series types.
 */
using System.Collections.Generic;

namespace zaltalor.HighChart
{
    /// <summary>
    /// 声明系列类中的系列属性
    /// </summary>
        public class SingleSeriesItem
        {
            private string _name;
            private string _type;
            private string _color;
            private int _yaxis;
            /// <summary>
            /// Starts empty, so points can be added to a series made with the parameterless
            /// constructor.
            /// </summary>
            private List<SingleItem> _data = new List<SingleItem>();
            /// <summary>
            /// 系列名称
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
            public string color
            {
                get { return _color; }
                set { _color = value; }
            }
            public int yAxis
            {
                get { return _yaxis; }
                set { _yaxis = value; }
            }
            /// <summary>
            /// 系列数值
            /// </summary>
            public List<SingleItem> data
            {
                get { return _data; }
                set { _data = value; }
            }

            public SingleSeriesItem()
            { }

            public SingleSeriesItem(string name, string type, List<SingleItem> data)
            {
                _name = name;
                // Series built with this constructor start with one fixed color and on axis 0; the
                // parameterless constructor leaves color null.
                _color = "#4572A7";
                _type = type;
                _yaxis = 0;
                _data = data;
            }
        
    }

    public class SingleItem
    {
        public string color;
        public double y;
        /// <summary>
        /// When a point has an id, the base class's postback click script sends it in preference to
        /// the category.
        /// </summary>
        public string id;
        public SingleItem(string color, double y, string id)
        {
            this.color = color;
            this.y = y;
            this.id = id;
        }

    }
}
