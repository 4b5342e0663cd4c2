using System;

namespace Fenmelix.IDA5.Framework.Util
{
    /// <summary>
    /// Class used for assist with manipulating string that are IDA5-specific
    /// </summary>
    public class IDA5StringHelper
    {
        /// <summary>
        /// Parse the contents of a record and return
        /// </summary>
        /// <param name="strContent">string Content</param>
        /// <param name="strSubStringStart">string strSubStringStart</param>
        /// <param name="strSubStringEnd">string strSubStringEnd</param>
        /// <returns></returns>
        public static string ParseRecordHeaderValue(string strContent, string strSubStringStart,
                                                           string strSubStringEnd)
        {
            // Returns an empty string when the start marker is missing or out of order, or when
            // any exception occurs, including null content.
            string strResult = String.Empty;
            string strReturnValue = String.Empty;
            try
            {
                if (!(strContent.Contains("H1,")))
                {
                    // A record split on "H1," has lost that marker, so it is put back in front of
                    // the first header line.
                    strContent = "H1," + strContent;
                }

                // Example: "H6,CN01\r\nH7,Op" with start "H6," and end "H7," yields "CN01".
                if (strContent.Contains(strSubStringEnd))
                {
                    int iStart = strContent.IndexOf(strSubStringStart);
                    int iEnd = strContent.IndexOf(strSubStringEnd);
                    // If the start marker is absent, iStart is -1 and Substring throws, which the
                    // catch turns into an empty result. If the end marker comes first, the result
                    // stays empty.
                    if ((iEnd - iStart) > 0)
                    {
                        strReturnValue = strContent.Substring(iStart, iEnd - iStart);
                        strResult = strReturnValue.Remove(0, strSubStringStart.Length).TrimEnd('\n', '\r');
                    }
                }
                else if (strContent.IndexOf(strSubStringStart) >= 0)
                {
                    // With no end marker, the value runs from the start marker to the first CR or
                    // LF, or to the end of the content.
                    strReturnValue = strContent.Substring(strContent.IndexOf(strSubStringStart));
                    char[] conditionArray = "\r\n".ToCharArray();
                    foreach (char currentChar in strReturnValue)
                    {
                        if (currentChar == conditionArray[0] || currentChar == conditionArray[1])
                        {
                            break;
                        }

                        strResult += currentChar;
                    }

                    strResult = strResult.Remove(0, strSubStringStart.Length).TrimEnd('\n', '\r');
                }
            }
            catch (Exception)
            {
                strResult = string.Empty;
            }

            return strResult;
        }
    }
}
