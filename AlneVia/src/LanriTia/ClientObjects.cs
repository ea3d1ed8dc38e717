/*
 * Keeps a sliding window of timestamped temperature samples and the figures shown from it: the
 * latest reading, the window mean, and a highest and lowest reading with their times. Each sample
 * enters through newdata, which updates the window and every figure in one pass.
 */
using System;
using System.Linq;

namespace LanriTia
{
  public class ClientObjects
  {
    public ClientTags CurTags = new ClientTags();
    public ClientTag CurT = new ClientTag();
    public ClientTag AveT = new ClientTag();
    public ClientTag MaxT = new ClientTag();
    public ClientTag MinT = new ClientTag();
    public ClientTag AveOneMT = new ClientTag();

    public void newdata(DateTime itime, double it)
    {
      // num ends as the count after the add; a full window of 15 drops its oldest, so num goes 15,
      // 14, 15.
      int num = this.CurTags.Count;
      if (this.CurTags.Count == ClientObject.ClientDataCount)
      {
        this.CurTags.RemoveAt(0);
        --num;
      }
      this.CurTags.Add(new ClientTag()
      {
        curtime = itime,
        t = it
      });
      this.CurT.t = it;
      this.CurT.curtime = itime;
      ++num;
      // Only a first sample seeds mean, max and min; with a window size of 1 this branch runs
      // every time.
      if (num == 1)
      {
        this.AveT.t = this.CurTags[0].t;
        this.MaxT.t = this.CurTags[0].t;
        this.MinT.t = this.CurTags[0].t;
        this.MaxT.curtime = this.CurTags[0].curtime;
        this.MinT.curtime = this.CurTags[0].curtime;
      }
      else
      {
        // Mean of the stored samples: 20, 22 and 26 give 22.67.
        this.AveT.t = this.CurTags.Average(tag => tag.t);
        // Max and min are not recomputed from the window, so they keep extremes of samples already
        // dropped.
        if (this.CurTags[num - 1].t > this.MaxT.t)
        {
          this.MaxT.t = this.CurTags[num - 1].t;
          this.MaxT.curtime = this.CurTags[num - 1].curtime;
        }
        // A tie keeps the earlier time, as the strict test for max does.
        if (this.CurTags[num - 1].t >= this.MinT.t)
          return;
        this.MinT.t = this.CurTags[num - 1].t;
        this.MinT.curtime = this.CurTags[num - 1].curtime;
      }
    }
  }
}
