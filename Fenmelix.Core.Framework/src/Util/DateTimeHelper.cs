using System;

namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// Date and time utility used at the framework level.
    /// </summary>
    public class DateTimeHelper
    {
        /// <summary>
        /// Milliseconds as TimeSpan text, e.g. 3725500 gives "01:02:05.5000000".
        /// </summary>
        public static string Convert(double dblMilliSeconds)
        {
            return TimeSpan.FromMilliseconds(dblMilliSeconds).ToString();
        }
    }
}
