/*
 * Fills the inherited itemList with time-per-division steps from 1hr down to 1µs, largest first,
 * each label paired with its value in seconds, e.g. "15min" is 900.0 and "2.5ms" is 2.5E-3.
 */
using System.Collections.Generic;
using TM2SharedClasses;
using TM2CustomControls;

namespace VScope
{
    public class TimesPerDivisionList : UnitsPerDivisionList
    {

        public TimesPerDivisionList()
            : base()
        {
            // init abstract list ..
            if (itemList != null) return;
            // Runs only when itemList is still null after base() returns; an existing list is kept
            // unchanged.
            itemList = new List<TextAndDouble>();

            // Above five seconds the steps follow clock units (hour, half hour, minutes, then
            // seconds from 50 down to 10). From 5sec downward each decade runs 5, 2.5, 2, 1.
            itemList.Add(new TextAndDouble("1hr", 3600.0));
            itemList.Add(new TextAndDouble(".5hr", 1800.0));
            itemList.Add(new TextAndDouble("15min", 900.0));
            itemList.Add(new TextAndDouble("10min", 600.0));
            itemList.Add(new TextAndDouble("5min", 300.0));
            itemList.Add(new TextAndDouble("2min", 120.0));
            itemList.Add(new TextAndDouble("1min", 60.0));
            itemList.Add(new TextAndDouble("50sec", 50.0 ));
            itemList.Add(new TextAndDouble("40sec", 40.0 ));
            itemList.Add(new TextAndDouble("30sec", 30.0 ));
            itemList.Add(new TextAndDouble("20sec", 20.0 ));
            itemList.Add(new TextAndDouble("15sec", 15.0 ));
            itemList.Add(new TextAndDouble("10sec", 10.0 ));
            itemList.Add(new TextAndDouble("5sec", 5.0 ));
            itemList.Add(new TextAndDouble("2.5sec", 2.5   ));
            itemList.Add(new TextAndDouble("2sec", 2.0 ));
            itemList.Add(new TextAndDouble("1sec", 1.0 ));
            itemList.Add(new TextAndDouble("500ms", 500.0E-3 ));
            itemList.Add(new TextAndDouble("250ms", 250.0E-3 ));
            // From here on the literals carry the F suffix, so each is a float widened to double
            // and differs slightly from its decimal value. For example, 200.0E-3F becomes about
            // 0.2000000030.
            itemList.Add(new TextAndDouble("200ms", 200.0E-3F ));
            itemList.Add(new TextAndDouble("100ms", 100.0E-3F ));
            itemList.Add(new TextAndDouble("50ms", 50.0E-3F  ));
            itemList.Add(new TextAndDouble("25ms", 25.0E-3F  ));
            itemList.Add(new TextAndDouble("20ms", 20.0E-3F ));
            itemList.Add(new TextAndDouble("10ms", 10.0E-3F ));
            itemList.Add(new TextAndDouble("5ms", 5.0E-3F ));
            itemList.Add(new TextAndDouble("2.5ms", 2.5E-3F ));
            itemList.Add(new TextAndDouble("2ms", 2.0E-3F  ));
            itemList.Add(new TextAndDouble("1ms", 1.0E-3F  ));
            itemList.Add(new TextAndDouble("500µs", 500.0E-6F));
            itemList.Add(new TextAndDouble("250µs", 250.0E-6F));
            itemList.Add(new TextAndDouble("200µs", 200.0E-6F));
            itemList.Add(new TextAndDouble("100µs", 100.0E-6F));
            itemList.Add(new TextAndDouble("50µs", 50.0E-6F));
            itemList.Add(new TextAndDouble("25µs", 25.0E-6F));
            itemList.Add(new TextAndDouble("20µs", 20.0E-6F));
            itemList.Add(new TextAndDouble("10µs", 10.0E-6F));
            itemList.Add(new TextAndDouble("5µs", 5.0E-6F));
            itemList.Add(new TextAndDouble("2.5µs", 2.5E-6F));
            itemList.Add(new TextAndDouble("2µs", 2.0E-6F));
            itemList.Add(new TextAndDouble("1µs", 1.0E-6F));


        }
    }
}
