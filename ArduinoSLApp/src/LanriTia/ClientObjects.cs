/*
 * Keeps a sliding window of the latest readings in one shared static ClientObjects instance, along
 * with the newest, average, highest and lowest values. Each newdata call trims the window to
 * ClientObject.ClientDataCount, appends the point and then updates these summaries.
 */
using System;
using System.Linq;
using TimeSerialTrendLine;

namespace LanriTia 
{
    public class ClientObject 
    {
        public ClientObject()
        {
        }
        public static int ClientDataCount = 30; // колличество хранимых данных
        
        public static ClientObjects ClientData = new ClientObjects(); 
       
    }
    
    public class ClientObjects 
    {
        

        public ClientTags CurTags = new ClientTags();  // Текущие данные
        public ClientTag CurT = new ClientTag(); // Последнее значение температуры
        public ClientTag AveT = new ClientTag(); // Средняя температура
        public ClientTag MaxT = new ClientTag(); // Максиммальная температура
        public ClientTag MinT = new ClientTag(); // Минимальная температура
        public ClientTag AveOneMT = new ClientTag(); // Средняя за 1 минуту фактически 1 точка - для исторических данных
        
        // Новая точка данных
        public void  newdata(DateTime itime, double it)
        {
            int i;
            
            
            i = CurTags.Count;
            // Once the window is full the oldest point is dropped first, so i tracks the count
            // before the append; with 30 stored, i becomes 29, then 30 after the add, and
            // CurTags[29] is the new point.
            if (CurTags.Count == ClientObject.ClientDataCount)
            {
                CurTags.RemoveAt(0);
                i = i - 1;
            }
            CurTags.Add( new ClientTag() { curtime = itime, t = it });
            CurT.t = it;
            CurT.curtime = itime;
            i = i + 1;
            // The first point seeds average, maximum and minimum; later points are only compared
            // against them, so MaxT and MinT keep their extremes even after those points leave the
            // window.
            if (i == 1)
            {
                AveT.t = CurTags[0].t;
                MaxT.t = CurTags[0].t;
                MinT.t = CurTags[0].t;
                MaxT.curtime = CurTags[0].curtime;
                MinT.curtime = CurTags[0].curtime;
            }
            else
            {
                // Mean of the stored points, not a halving of the last average.
                AveT.t = CurTags.Average(tag => tag.t);
                if (CurTags[i - 1].t > MaxT.t)
                {
                    MaxT.t = CurTags[i - 1].t;
                    MaxT.curtime = CurTags[i - 1].curtime;
                }
                if (CurTags[i - 1].t < MinT.t)
                {
                    MinT.t = CurTags[i - 1].t;
                    MinT.curtime = CurTags[i - 1].curtime;
                }
            }
        }
    }
}
