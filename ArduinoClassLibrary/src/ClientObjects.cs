/*
 * Keeps running statistics over incoming temperature readings in static state that every caller
 * shares. newdata appends each reading to the observable list and copies it into the latest-value
 * tag. It then updates the average, the maximum and the minimum, and records the time at which
 * each extreme was reached.
 */
using System;

namespace ArduinoClassLibrary
{
    public class ClientObjects
    {
        public static ClientTags CurTags = new ClientTags();
        public static ClientTag CurT = new ClientTag();
        public static ClientTag AverageTag = new ClientTag();
        public static ClientTag MaxT = new ClientTag();
        public static ClientTag MinT = new ClientTag();
        public static void newdata(DateTime itime, double it)
        {
            CurTags.Add(new ClientTag { curtime = itime, Temperature = it });
            CurT.Temperature = it;
            CurT.curtime = itime;
            int n = CurTags.Count;
            // The first reading seeds the average, maximum and minimum directly.
            if(n==1)
            {
                AverageTag.Temperature = CurTags[0].Temperature;
                MaxT.Temperature = CurTags[0].Temperature;
                MinT.Temperature = CurTags[0].Temperature;
                MaxT.curtime = CurTags[0].curtime;
                MinT.curtime = CurTags[0].curtime;

            }
            else
            {
                // The mean is updated incrementally without rescanning the list. For example, an
                // average of 20 over 2 readings plus a new reading of 23 gives (20*2+23)/3 = 21.
                AverageTag.Temperature = (AverageTag.Temperature * (n - 1) + CurTags[n - 1].Temperature) / n;
                // The strict comparisons keep the earliest time when a later reading only ties the
                // current extreme.
                if(CurTags[n-1].Temperature>MaxT.Temperature)
                {
                    MaxT.Temperature = CurTags[n - 1].Temperature;
                    MaxT.curtime = CurTags[n - 1].curtime;
                }
                if(CurTags[n-1].Temperature<MinT.Temperature)
                {
                    MinT.Temperature = CurTags[n - 1].Temperature;
                    MinT.curtime = CurTags[n - 1].curtime;
                }
            }
        }
    }
}
