using System;

namespace Fenmelix.IDA5.Framework.Util
{
    /// <summary>
    /// Class IDA5DataTimeHelper to assist with all DateTimeFormat and TimeSpan that are IDA5-specific
    /// </summary>
    public class IDA5DataTimeHelper
    {
        /// <summary>
        /// Method to Convert MilliSecond to Formatted Second
        /// </summary>
        /// <param name="strMilliSecondValue"></param>
        /// <returns></returns>
        public static string MilliSecondToFomattedSecond(string strMilliSecondValue)
        {
            // Hours run on past 24 and the fraction of a second is dropped, e.g. 93784500 gives
            // "26:03:04".
            TimeSpan time = TimeSpan.FromMilliseconds(Convert.ToDouble(strMilliSecondValue));
            return string.Format("{0:00}:{1:mm\\:ss}", Math.Floor(time.TotalHours), time);
        }
    }
}
