/*
 * Supplies a fixed table of plain-number scale steps from 10^9 down to 10^-6 per division, largest
 * first, each a display label paired with its numeric value. The constructor runs base() first and
 * then fills the inherited itemList, so the base class sees these entries in insertion order.
 */
using System.Collections.Generic;
using TM2SharedClasses;
using TM2CustomControls;

namespace VScope
{
    /// <summary>
    /// Unlike the Hz and time lists, the labels here carry no unit suffix, only a magnitude.
    /// </summary>
    public class GenericUnitsPerDivisionList : UnitsPerDivisionList
    {

        public GenericUnitsPerDivisionList()
            : base()
        {
            // Filling happens after base() has returned, so any list the base constructor already
            // placed in itemList takes precedence through the guard in InitList.
            InitList();
        }

        private void InitList()
        {
            // init abstract list ..
            if (itemList != null) return;
            // Reached only when itemList was still null; an existing list, even an empty one, is
            // left as it is and gets none of these entries.
            itemList = new List<TextAndDouble>();

            // Entries go in from largest to smallest, so index 0 is 10^9 and the last index is
            // 10^-6. Label text and value must be edited together, since nothing checks that they
            // agree.
            itemList.Add(new TextAndDouble("10^9", 1.0E+9));
            itemList.Add(new TextAndDouble(".5 x 10^9", 0.5E+9));
            itemList.Add(new TextAndDouble(".2 x 10^9", .2E+9));
            itemList.Add(new TextAndDouble(".1 x 10^9", .1E+9));

            itemList.Add(new TextAndDouble("50 x 10^6", 50.0E+6));
            itemList.Add(new TextAndDouble("20 x 10^6", 20.0E+6));
            itemList.Add(new TextAndDouble("10 x 10^6", 10.0E+6));
            itemList.Add(new TextAndDouble("5 x 10^6", 5.0E+6));
            itemList.Add(new TextAndDouble("2 x 10^6", 2.0E+6));
            itemList.Add(new TextAndDouble("10^6", 1.0E+6));

            itemList.Add(new TextAndDouble("500,000", 500.0E+3));
            itemList.Add(new TextAndDouble("200,000", 200.0E+3));
            itemList.Add(new TextAndDouble("100,000", 100.0E+3));
            itemList.Add(new TextAndDouble("50,000", 50.0E+3));
            itemList.Add(new TextAndDouble("20,000", 20.0E+3));
            itemList.Add(new TextAndDouble("10,000", 10.0E+3));
            itemList.Add(new TextAndDouble("1,000", 1.0E+3));

            // Below 1,000 most decades also carry a 2.5-type step between the 5 and the 2 (500,
            // 250, 200, 100; 50, 25, 20, 10; and so on). Above 1,000 the steps use only 5, 2 and
            // 1.
            itemList.Add(new TextAndDouble("500", 500.0 ));
            itemList.Add(new TextAndDouble("250", 250.0 ));
            itemList.Add(new TextAndDouble("200", 200.0 ));
            itemList.Add(new TextAndDouble("100", 100.0 ));
            itemList.Add(new TextAndDouble("50", 50.0));
            itemList.Add(new TextAndDouble("25", 25.0));
            itemList.Add(new TextAndDouble("20", 20.0 ));
            itemList.Add(new TextAndDouble("10", 10.0 ));
            itemList.Add(new TextAndDouble("5", 5.0 ));
            itemList.Add(new TextAndDouble("2", 2.0));
            itemList.Add(new TextAndDouble("1", 1.0));
            // Values are written in engineering notation that mirrors the label, e.g. ".0025" is
            // 2.5E-3.
            itemList.Add(new TextAndDouble(".5", 500.0E-3));
            itemList.Add(new TextAndDouble(".25", 250.0E-3));
            itemList.Add(new TextAndDouble(".2", 200.0E-3));
            itemList.Add(new TextAndDouble(".1", 100.0E-3));
            itemList.Add(new TextAndDouble(".05", 50.0E-3));
            itemList.Add(new TextAndDouble(".025", 25.0E-3));
            itemList.Add(new TextAndDouble(".02", 20.0E-3));
            itemList.Add(new TextAndDouble(".01", 10.0E-3));
            itemList.Add(new TextAndDouble(".005", 5.0E-3));
            itemList.Add(new TextAndDouble(".0025", 2.5E-3));
            itemList.Add(new TextAndDouble(".002", 2.0E-3));
            itemList.Add(new TextAndDouble(".001", 1.0E-3));
            itemList.Add(new TextAndDouble(".0005", 500.0E-6));
            itemList.Add(new TextAndDouble(".00025", 250.0E-6));
            itemList.Add(new TextAndDouble(".0002", 200.0E-6));
            itemList.Add(new TextAndDouble(".0001", 100.0E-6));
            itemList.Add(new TextAndDouble(".00005", 50.0E-6));
            itemList.Add(new TextAndDouble(".000025", 25.0E-6));
            itemList.Add(new TextAndDouble(".00002", 20.0E-6));
            itemList.Add(new TextAndDouble(".00001", 10.0E-6));
            itemList.Add(new TextAndDouble(".000005", 5.0E-6));
            itemList.Add(new TextAndDouble(".000002", 2.0E-6));
            itemList.Add(new TextAndDouble(".000001", 1.0E-6));
        }
    }
}
