/*
 * Formats durations and start-to-end ranges as text built from Messages resource strings.
 */
using System;


namespace FreeMultiPosteTV.Utils.TimeSpanUtils
{
    public static class TimeSpanUtils
    {
        /// <summary>
        /// Extension on the start time. A start on today's date uses the format with times only;
        /// any other day also includes the long date of the start.
        /// </summary>
        public static String DurationToString(this DateTime Début, DateTime Fin)
        {
            String StrDurée= TimeSpanToString(Fin.Subtract(Début));
                
            string res = (TimeSpanUtils.IsSameDay(DateTime.Now, Début)) ? 
                String.Format(Messages.timeSpanToday, Début.ToShortTimeString(), Fin.ToShortTimeString(), StrDurée)
                : String.Format(Messages.timeSpanOtherDay, Début.ToLongDateString(), Début.ToShortTimeString(), Fin.ToShortTimeString(), StrDurée);

            return res;
        }

        /// <summary>
        /// Compares year and day of year, so the time of day is ignored.
        /// </summary>
        public static bool IsSameDay(DateTime d1, DateTime d2)
        {
            return ((d1.DayOfYear==d2.DayOfYear) && (d1.Year==d2.Year));
        }

        /// <summary>
        /// Days come from TotalDays, hours and minutes from the components, and seconds appear only
        /// when the minute component is zero. For example, 1 day 2 h 5 min gives "1"+day+"
        /// 2"+hour+"05"; 7 min gives "7"+minutes; 45 s gives "45"+seconds; exactly 2 h gives
        /// "2"+hour+"00"+seconds.
        /// </summary>
        public static string TimeSpanToString(TimeSpan ts)
        {
            string str= String.Empty;

            int nbDay = (int)ts.TotalDays;
            int nbHour = ts.Hours;
            int nbMinute = ts.Minutes;


            if (nbDay >= 1) 
            {
                str = str + nbDay.ToString() + Messages.timeSpanDay+ " ";
            }
            if (nbHour >= 1) 
            {
                str = str + nbHour.ToString() + Messages.timeSpanHour;
            }
            if (nbMinute != 0)
            {
                if ((nbMinute < 10) && nbHour>=1) str += "0";
                str += nbMinute.ToString();
                if (nbHour < 1) str += Messages.timeSpanMinutes;
            }
            else
            {
                int nbSeconds = ts.Seconds;
                if (nbSeconds < 10) str += "0";
                str += nbSeconds.ToString();
                str += Messages.timeSpanSeconds;
            }

            return str;
        }


    }
}
