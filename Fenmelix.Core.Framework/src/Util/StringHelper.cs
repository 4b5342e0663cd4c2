/*
 * Collects standalone static string checks and transforms: blank tests, loose e-mail and phone
 * checks, "Last, First" name formatting, counting non-overlapping occurrences, digit-only tests,
 * trimmed replacement and a check for characters barred from names. No method shares state with
 * another.
 */
using System;
using System.Text;
using System.Resources;
using System.Text.RegularExpressions;

namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// String Utility;
    /// Utilities in this class are used at the framework level.
    /// </summary>
    public class StringHelper
    {
        #region Core						: public Methods

        public static Boolean IsEmpty(string strValue)
        {
            bool blnIsEmpty = false;

            if (strValue != null)
            {
                // Trimming first makes whitespace-only input count as empty; for example, null, ""
                // and "   " all return true.
                strValue = strValue.Trim();
            }

            if (string.IsNullOrEmpty(strValue))
            {
                blnIsEmpty = true;
            }

            return blnIsEmpty;
        }

        public static Boolean IsEmailId(string strEmailId)
        {
            // The pattern is unanchored and the dot is unescaped, so any input containing an "@"
            // followed by two characters, the last alphanumeric, matches. For example, "@ab"
            // returns true. A null argument makes IsMatch throw.
            Regex objRegualrExpression = new Regex(@"[0-9a-zA-Z]?@[0-9a-zA-Z]?.[0-9a-zA-Z]");

            return objRegualrExpression.IsMatch(strEmailId);
        }

        public static Boolean IsPhoneNumber(string strPhoneNumber)
        {
            long lngDigits;
            // The string must be longer than 5 characters, parse as a long, and contain no '-' or
            // '.'. For example, "123456" and "+123456" pass, "12345" fails on length, "-123456"
            // fails on the '-', and values beyond the long range fail to parse.
            return ((strPhoneNumber.Length > 5) && (long.TryParse(strPhoneNumber, out lngDigits)) && (strPhoneNumber.Contains("-") == false) && (strPhoneNumber.Contains(".") == false));
        }

        /// <summary>
        /// Construct Person Full Name.
        /// </summary>
        /// <param name="strFirstName"></param>
        /// <param name="strLastName"></param>
        /// <returns></returns>
        public static string GetFullName(string strFirstName, string strLastName)
        {
            StringBuilder sbFullName = new StringBuilder(strLastName);

            sbFullName.Append(", ").Append(strFirstName);

            // The comma sits at index 0 only when the last name is null or empty, which yields "".
            // For example, ("Ann", "Lee") gives "Lee, Ann" and ("", "Lee") gives "Lee, ".
            if (!sbFullName.ToString().IndexOf(',').Equals(0))
            {
                return sbFullName.ToString();
            }

            return "";
        }

        /// <summary>
        /// Count occurences of a character / character pattern in a string.
        /// </summary>
        /// <param name="strText"></param>
        /// <param name="strPattern"></param>
        /// <returns></returns>
        public static int CountStringOccurrences(string strText, string strPattern)
        {
            int intOccurenceCount = 0;
            int intIndex = 0;

            // The length guard stops an empty pattern from looping forever, since IndexOf finds ""
            // at every position. Advancing by the pattern length counts non-overlapping matches,
            // so "aaaa" with "aa" gives 2. IndexOf(string, int) compares using the current
            // culture.
            while (strPattern.Length > 0 && (intIndex = strText.IndexOf(strPattern, intIndex)) != -1)
            {
                intIndex += strPattern.Length;
                intOccurenceCount++;
            }

            return intOccurenceCount;
        }

        /// <summary>
        /// Checks if string contains a numeric value only
        /// </summary>
        /// <param name="strText">
        /// Value to check
        /// </param>
        /// <returns>
        /// If string contains a numeric value only
        /// </returns>
        public static Boolean HasDigits(string strText)
        {
            bool blnReturn = false;
            // True only for a non-empty string in which every character is a digit or '.'. For
            // example, "" gives false, "1.2.3" gives true and "-1" gives false. char.IsDigit also
            // accepts non-ASCII decimal digits.
            foreach (char c in strText)
            {
                if (char.IsDigit(c) || (c == '.'))
                {
                    blnReturn = true;
                }
                else
                {
                    blnReturn = false;
                    break;
                }
            }

            return blnReturn;
        }

        /// <summary>
        /// Method to Replace a string
        /// </summary>
        /// <param name="strValue"></param>
        /// <param name="strOld"></param>
        /// <param name="strNew"></param>
        /// <returns></returns>
        public static string Replace(String strValue, String strOld, String strNew)
        {
            // Both strOld and strNew are trimmed before replacing; for example, Replace("a b c", "
            // b ", "x") gives "a x c". A null strValue is returned as is, and a strOld that trims
            // to empty makes String.Replace throw ArgumentException.
            if((strValue != null) && (strValue.Contains(strOld.Trim())))
            {
                    strValue = strValue.Replace(strOld.Trim(), strNew.Trim());
            }
            return strValue;
        }

        public static Boolean ValidateName(String sFilename)
        {
            // False if the name contains any of 12 characters: " \ / ? * | > < : [ ] or a comma.
            // Every check runs even after a failure. For example, "a:b" gives false and "report
            // 1.txt" gives true; a null name throws.
            Boolean isSuccess = true;

            if (sFilename.Contains("\""))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("\\"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("/"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("?"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("*"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("|"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains(">"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("<"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains(":"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("["))
            {
                isSuccess = false;
            }

            if (sFilename.Contains("]"))
            {
                isSuccess = false;
            }

            if (sFilename.Contains(","))
            {
                isSuccess = false;
            }

            return isSuccess;
        }

        #endregion

    }
}
