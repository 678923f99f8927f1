using System.Collections.Generic;
using DevExpress.XtraCharts;

namespace Obrotia.PluginsFramework.Helpers
{
    /// <summary>
    /// This comparer class compares the size of the two series point
    /// Used to order the pie chart by size. Biggest pie first.
    /// </summary>
    public class SeriesPointComparer : IComparer<SeriesPoint>
    {
        #region IComparer<SeriesPoint> Members

        /// <summary>
        /// The reversed subtraction gives descending order: x = 5 and y = 8 yield 1, so y sorts
        /// first. Only the first value counts, and NaN compares as equal.
        /// </summary>
        public int Compare(SeriesPoint x, SeriesPoint y)
        {
            int value = 0;
            double difference = y.Values[0] - x.Values[0];

            if (difference > 0)
            {
                value = 1;
            }
            else if (difference < 0)
            {
                value = -1;
            }
            else if (difference == 0)
            {
                value = 0;
            }

            return value;
        }

        #endregion
    }
}
