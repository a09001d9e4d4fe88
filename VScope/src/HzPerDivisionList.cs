/*
 * Fills the inherited itemList with frequency-per-division steps from 500kHz down to 1Hz, largest
 * first, each label paired with its value in hertz.
 */
using System.Collections.Generic;
using TM2SharedClasses;
using TM2CustomControls;

namespace VScope
{
    public class HzPerDivisionList : UnitsPerDivisionList
    {

        public HzPerDivisionList()
            : base()
        {
            // init abstract list ..
            if (itemList != null) return;
            // Runs only when itemList is still null after base() returns; an existing list is kept
            // unchanged. Each decade steps 5, 2, 1, e.g. "20kHz" is 20.0E+3 Hz.
            itemList = new List<TextAndDouble>();

            itemList.Add(new TextAndDouble("500kHz", 500.0E+3));
            itemList.Add(new TextAndDouble("200kHz", 200.0E+3));
            itemList.Add(new TextAndDouble("100kHz", 100.0E+3));
            itemList.Add(new TextAndDouble("50kHz",  50.0E+3));
            itemList.Add(new TextAndDouble("20kHz",  20.0E+3));
            itemList.Add(new TextAndDouble("10kHz",  10.0E+3));
            itemList.Add(new TextAndDouble("5kHz",  5.0E+3));
            itemList.Add(new TextAndDouble("2kHz", 2.0E+3));
            itemList.Add(new TextAndDouble("1kHz", 1.0E+3));
            itemList.Add(new TextAndDouble("500Hz", 500 ));
            itemList.Add(new TextAndDouble("200Hz", 200 ));
            itemList.Add(new TextAndDouble("100Hz", 100 ));
            itemList.Add(new TextAndDouble("50Hz", 50));
            itemList.Add(new TextAndDouble("20Hz", 20 ));
            itemList.Add(new TextAndDouble("10Hz", 10 ));
            itemList.Add(new TextAndDouble("5Hz", 5 ));
            itemList.Add(new TextAndDouble("2Hz", 2 ));
            itemList.Add(new TextAndDouble("1Hz", 1));            

        }
    }
}
