/*
 * Keeps one shared, lazily built table of volts-per-division steps, largest first, each label
 * paired with its value in volts. The class cannot be instantiated; Items and IndexOfClosestValue
 * both build the table on first use and then read the same static list.
 */
using System;
using System.Collections.Generic;
using TM2SharedClasses;
using TM2CustomControls;

namespace VScope
{
    public class VoltsPerDivisionList
    {
        #region Init
        /// <summary>
        /// Static, so all callers share one list. Items hands out this same instance, so changes
        /// made through it are seen everywhere.
        /// </summary>
        static private List<TextAndDouble> itemList;
        private VoltsPerDivisionList()
        {
            InitList();
        }
        private static void InitList()
        {
            // init abstract list ..
            if (itemList != null) return;
            itemList = new List<TextAndDouble>();

            itemList.Add(new TextAndDouble("billion", 10.0E+6));
            itemList.Add(new TextAndDouble("million", 1.0E+6));
            itemList.Add(new TextAndDouble("1000v", 1000.0));
            itemList.Add(new TextAndDouble("500v", 500.0));
            itemList.Add(new TextAndDouble("200v", 200.0));
            itemList.Add(new TextAndDouble("100v", 100.0 ));
            itemList.Add(new TextAndDouble("50v", 50.0));
            itemList.Add(new TextAndDouble("20v", 20.0 ));
            itemList.Add(new TextAndDouble("10v", 10.0 ));
            itemList.Add(new TextAndDouble("5v", 5.0 ));
            itemList.Add(new TextAndDouble("2v", 2.0));
            itemList.Add(new TextAndDouble("1v", 1.0));
            itemList.Add(new TextAndDouble("500mv", 500.0E-3));
            itemList.Add(new TextAndDouble("200mv", 200.0E-3));
            itemList.Add(new TextAndDouble("100mv", 100.0E-3));
            itemList.Add(new TextAndDouble(" 50mv",  50.0E-3));
            itemList.Add(new TextAndDouble(" 20mv",  20.0E-3));
            itemList.Add(new TextAndDouble(" 10mv",  10.0E-3));
            itemList.Add(new TextAndDouble(" 500uv", 500.0E-6));
            itemList.Add(new TextAndDouble(" 200uv", 200.0E-6));
            itemList.Add(new TextAndDouble(" 100uv", 100.0E-6));
            itemList.Add(new TextAndDouble("  50uv",  50.0E-6));
            itemList.Add(new TextAndDouble("  20uv",  20.0E-6));
            itemList.Add(new TextAndDouble("  10uv",  10.0E-6));

        }
        #endregion
        public static List<TextAndDouble> Items
        {
            get { if (itemList == null) InitList();
            return itemList; }
        }

        /// <summary>
        /// Linear scan for the entry with the smallest absolute difference from value. Because the
        /// test is strict, a tie keeps the earlier, larger entry: 150 is 50 from both "200v" and
        /// "100v" and yields the index of "200v". For 0.3 the result is "200mv" (difference 0.1). A
        /// NaN value never compares smaller, so it returns 0.
        /// </summary>
        public static int IndexOfClosestValue(double value)
        {
            if (itemList == null) InitList();
            // Set far above any real difference, so the first entry wins the first comparison for
            // any value within 1.0E+20 of it.
            double closestDistance = 1.0E+20;
            int closestIndex = 0;
            for (int i = 0; i < itemList.Count; i++)
            {
                double d;
                d = System.Math.Abs(itemList[i].Value - value);
                if (d < closestDistance)
                {
                    closestDistance = d;
                    closestIndex = i;
                }
            }
            return closestIndex;
        }

    }

}
