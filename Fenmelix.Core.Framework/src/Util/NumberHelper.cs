/*
 * Offers static numeric helpers. Round rounds to DECIMAL_PLACE digits, and ToInt32 converts a
 * string. IsDouble and IsNumber test a string by attempting an invariant-culture conversion and
 * treating any exception as false.
 */
using System;
using System.Globalization;

namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// Number Utility;
    /// Utilities in this class are used at the framework level.
    /// </summary>
    public class NumberHelper
    {
        public static readonly int DECIMAL_PLACE = 3;

        #region Public Methods

        public static Double Round(Double dblValue)
        {
            // Rounds to 3 decimals with midpoints away from zero; for example, 3.14159 gives 3.142
            // and -1.23456 gives -1.235.
            return Math.Round(dblValue, DECIMAL_PLACE, MidpointRounding.AwayFromZero);
        }

        public static Int32 ToInt32(String strValue)
        {
            return Convert.ToInt32(strValue);
        }

        public static Boolean IsDouble(String strValue)
        {
            Boolean isSuccess = true;

            try
            {
                Convert.ToDouble(strValue, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                isSuccess = false;
            }

            return isSuccess;
        }
        
        public static Boolean IsNumber(String strValue)
        {
            Boolean isSuccess = true;

            try
            {
                // Only values in the Int16 range (-32768 to 32767) pass, so "40000" returns false;
                // a null string converts to 0 and returns true.
                Convert.ToInt16(strValue, CultureInfo.InvariantCulture);
            }
            catch (Exception)
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        #endregion        
    }
}
