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
            return TimeSpan.FromMilliseconds(Convert.ToDouble(strMilliSecondValue)).ToString().Split('.')[0];
        }
    }
}
