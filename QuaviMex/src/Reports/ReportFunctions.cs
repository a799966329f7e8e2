/*
 * Formats second counts as clock-style strings for reports and wraps ToString for ints and
 * doubles. The int, double and float overloads all pass through to the long version, so its rules
 * apply to every caller.
 */
using System;
using System.Linq;
using System.Text;

namespace QuaviMex.Reports
{
  public class ReportFunctions
  {
    #region HMS functions
    public static string ConvertSecondsToHMS(long time)
    {
      // DivRem by 3600 leaves the leftover seconds in remaining, and the next DivRem splits those
      // into minutes and seconds; 3725 gives 1 hour, 2 minutes and 5 seconds.
      long remaining = time;

      long hours = Math.DivRem(remaining, (60 * 60), out remaining);
      long minutes = Math.DivRem(remaining, 60, out remaining);

      StringBuilder sb = new StringBuilder();
      // Hours are shown only when non-zero, and then minutes are padded to two digits: 3725 prints
      // "1:02:05", while 125 prints "2:05".
      if(hours > 0)
      {
        sb.Append(hours.ToString("D"));
        sb.Append(":");
        sb.Append(minutes.ToString("D2"));
      }
      else
      {
        sb.Append(minutes.ToString("D"));
      }
      sb.Append(":");
      sb.Append(remaining.ToString("D2"));
      return sb.ToString();
    }
    public static string ConvertSecondsToHMS(int time)
    {
      return ConvertSecondsToHMS(((long)time));
    }
    public static string ConvertSecondsToHMS(double time)
    {
      // The cast truncates toward zero, so 59.9 seconds prints "0:59".
      return ConvertSecondsToHMS((long)time);
    }
    public static string ConvertSecondsToHMS(float time)
    {
      return ConvertSecondsToHMS((long)time);
    }

    #endregion

    #region General formatting tools
    public static string FormatInt(int n, string format)
    {
      return n.ToString(format);
    }
    public static string FormatDouble(double n, string format)
    {
      return n.ToString(format);
    }
    #endregion
  }
}
