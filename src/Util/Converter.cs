using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace gui.Util
{
    class Converter
    {
        /// <summary>
        /// Converts seconds to duration string
        /// </summary>
        /// <param name="duration">duration in seconds, 123</param>
        /// <returns>string, 123 => 00:02:03</returns>
        public static string convertDuration(string duration){
            // Null or non-numeric input returns null instead of throwing, so callers must handle
            // null.
            int seconds = 0;
            if (Int32.TryParse(duration, out seconds))
            {
                return convertDuration(seconds);
            }
            return null;            
        }
        /// <summary>
        /// Converts seconds to duration string
        /// </summary>
        /// <param name="duration">duration in seconds, 123</param>
        /// <returns>string, 123 => 00:02:03</returns>
        public static string convertDuration(int duration)
        {
            // Zero and negative durations both give the placeholder text, not a time string.
            if (duration <= 0)
            {
                return "not def";
            }
                // Whole days are counted into the hours: 90061 seconds (1 day 1:01:01) shows as 25:01:01.
                TimeSpan interval = TimeSpan.FromSeconds(duration);
                // Each part is zero padded to two digits, so 123 becomes 00:02:03.
                return String.Format("{0}:{1}:{2}",
                    ((int)interval.TotalHours).ToString().Length == 1 ? "0" + ((int)interval.TotalHours).ToString() : ((int)interval.TotalHours).ToString(),
                    interval.Minutes.ToString().Length == 1 ? "0" + interval.Minutes.ToString() : interval.Minutes.ToString(),
                    interval.Seconds.ToString().Length == 1 ? "0" + interval.Seconds.ToString() : interval.Seconds.ToString());
        }

        /// <summary>
        /// Converts size from bytes to megabytes
        /// </summary>
        /// <param name="sizeInBytes">size of file in bytes, "34435425" </param>
        /// <returns>string, "34435425" =>  32,84 </returns>
        public static string convertToMBytes(string sizeInBytes)
        {
            // Sizes are read as 64-bit values, so files above 2 GB parse too; non-numeric input returns null.
            long size = 0;
            if (Int64.TryParse(sizeInBytes, out size))
            {
                return convertToMBytes(size);
            }
            return null;
        }
        /// <summary>
        /// Converts size from bytes to megabytes
        /// </summary>
        /// <param name="sizeInBytes">size of file in bytes, 34435425 </param>
        /// <returns>string, 34435425 =>  32,84 </returns>
        public static string convertToMBytes(long sizeInBytes)
        {
             // Divides by 1048576 (1024 * 1024) and rounds to two places; the decimal separator
             // follows the current culture, so 34435425 shows as 32,84 or 32.84.
             return String.Format("{0}", Math.Round((double)sizeInBytes / 1048576, 2));
        }

        public static int getStringLength(string str, Font font)
        {
            return TextRenderer.MeasureText(str, font).Width;
        }
    }
}
