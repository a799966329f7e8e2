/*
 * Holds the default date-range choice, saves it to and restores it from the application settings,
 * and turns the saved choice into the first date of a range. Save writes the range type and unit
 * as their enum names, plus the value and the fixed date, then commits the settings. Load reads
 * those back into a new instance. GetStartDate works from the saved settings, not from this
 * instance's properties, so property edits change its result only after Save.
 */
using System;
using QuaviMex.Properties;


namespace QuaviMex.Utilities
{
    public class DefaultDateRange
    {
        private RangeType mRangeType;
        private int mRangeValue;
        private DateRangeUnit mRangeUnit;
        private DateTime mFixedStartDate;

        public RangeType RangeType 
        {
            get
            {
                return mRangeType;
            }
            set
            {
                mRangeType = value;
            }
        }

        public int RangeValue 
        {
            get
            {
                return mRangeValue;
            }
            set
            {
                mRangeValue = value;
            }
        }

        public DateRangeUnit RangeUnit 
        {
            get
            {
                return mRangeUnit;
            }
            set
            {
                mRangeUnit = value;
            }
        }

        public DateTime FixedStartDate 
        {
            get
            {
                return mFixedStartDate;
            }
            set
            {
                mFixedStartDate = value;
            }
        }

        /// <summary>
        /// Enums are stored by name, so renaming a member makes later loads of older saved values
        /// fall back to the zero value.
        /// </summary>
        public void Save()
        {
            Settings.Default.RangeType = this.RangeType.ToString();
            Settings.Default.FixedStartDate = this.FixedStartDate;
            Settings.Default.DateRangeUnit = this.RangeUnit.ToString();
            Settings.Default.DateRangeValue = this.RangeValue;

            // Without this call the assignments above stay in memory only and are lost when the
            // application exits.
            Settings.Default.Save();
        }

        public static DefaultDateRange Load()
        {
            DefaultDateRange retVal = new DefaultDateRange();

            RangeType rngType;

            // Parsing ignores case. If the stored text is empty or is not a member name, TryParse
            // fails and leaves the enum's zero value, which Load keeps.
            Enum.TryParse(Settings.Default.RangeType, true, out rngType);

            retVal.RangeType = rngType;

            DateRangeUnit rngUnit;
            Enum.TryParse(Settings.Default.DateRangeUnit, true, out rngUnit);
            retVal.RangeUnit = rngUnit;

            retVal.FixedStartDate = Settings.Default.FixedStartDate;
            retVal.RangeValue = Settings.Default.DateRangeValue;

            return retVal;
        }

        public DateTime GetStartDate()
        {
            // Uses local time, so the day boundaries follow the machine's time zone.
            return GetStartDate(DateTime.Now);
        }

        public DateTime GetStartDate(DateTime nowTime)
        {
            // Reads the range type from the saved settings, not from this instance's RangeType,
            // and gets the enum's zero value when the setting cannot be parsed.
            RangeType rngType;
            Enum.TryParse(Settings.Default.RangeType, true, out rngType);

            // Starts at midnight of the given day, which is also the result for Today and for any
            // type not handled below.
            DateTime firstDateToUse = nowTime.Date;

            switch (rngType)
            {
                case RangeType.Today:
                    // leave first date as midnight
                    break;
                case RangeType.Yesterday:
                    firstDateToUse = nowTime.AddDays(-1).Date;
                    break;
                case RangeType.CurrentWeek:
                    if (nowTime.DayOfWeek == DayOfWeek.Sunday)
                    {
                        firstDateToUse = nowTime.Date;
                    }
                    else
                    {
                        // DayOfWeek counts from Sunday as 0, so this goes back to the most recent
                        // Sunday: on a Wednesday (3) it steps back three days. On Sunday the
                        // offset is 0, which gives the same result as the branch above.
                        firstDateToUse = nowTime.AddDays(-(int)nowTime.DayOfWeek).Date;
                    }
                    break;
                case RangeType.CurrentMonth:
                    firstDateToUse = new DateTime(nowTime.Year, nowTime.Month, 1);
                    break;
                case RangeType.CurrentYear:
                    firstDateToUse = new DateTime(nowTime.Year, 1, 1);
                    break;
                case RangeType.LastWeek:
                    // A rolling seven days back from today, not the previous calendar week.
                    firstDateToUse = nowTime.AddDays(-7).Date;
                    break;
                case RangeType.LastMonth:
                    // Same day one month earlier. AddMonths clamps to the month's last day, so
                    // March 31 gives the last day of February.
                    firstDateToUse = nowTime.AddMonths(-1).Date;
                    break;
                case RangeType.FixedStartDate:
                    // Taken as saved, without .Date, so any time part it holds is kept.
                    firstDateToUse = Settings.Default.FixedStartDate;
                    break;
                case RangeType.CustomRange:
                    int rngVal = Settings.Default.DateRangeValue;
                    DateRangeUnit rngUnit;
                    Enum.TryParse(Settings.Default.DateRangeUnit, true, out rngUnit);

                    switch (rngUnit)
                    {
                        case DateRangeUnit.Days:
                            // Example: rngVal 10 on the 15th gives the 5th at midnight, and a
                            // negative value moves the start forward instead. An unknown unit
                            // leaves today at midnight.
                            firstDateToUse = nowTime.AddDays(-rngVal).Date;
                            break;
                        case DateRangeUnit.Weeks:
                            // Weeks become days, so rngVal 2 steps back 14 days.
                            firstDateToUse = nowTime.AddDays(-rngVal * 7).Date;
                            break;
                        case DateRangeUnit.Months:
                            firstDateToUse = nowTime.AddMonths(-rngVal).Date;
                            break;
                        case DateRangeUnit.Years:
                            firstDateToUse = nowTime.AddYears(-rngVal).Date;
                            break;
                    }
                    break;
            }

            return firstDateToUse;
        }
    }
}
