/*
 * Provides static string utilities: cutting a string into fixed-size chunks numbered from 1,
 * trimmed substring replacement, and blanking out listed substrings.
 */
using System;
using Fenmelix.DotNet.LanguageServer.Framework.CustomException;
using System.Collections.Generic;

namespace Fenmelix.DotNet.LanguageServer.Framework.Util
{
    public class StringHelper
    {
        public static Dictionary<Int32, string> SplitWithNewLine(string strValue, Int32 intCharCount)
        {
            Dictionary<Int32, string> dicTempValues = new Dictionary<Int32, string>();          
            Int32 intCount;
            // Full chunks get keys from 1. For example, length 10 with size 4 gives keys 1 and 2
            // for the first eight characters. A size of 0 throws DivideByZeroException.
            for (intCount = 0; intCount < (strValue.Length / intCharCount); intCount++)
            {
                dicTempValues.Add(intCount + 1, strValue.Substring(intCount * intCharCount,intCharCount));
            }

            // Any remainder becomes one last, shorter chunk, so in that example key 3 holds the
            // final two characters. An exact multiple adds nothing here.
            if (strValue.Length > (intCount * intCharCount))
            {
                dicTempValues.Add(intCount + 1, strValue.Substring(intCount * intCharCount,strValue.Length - (intCount * intCharCount)));
            }

            return dicTempValues;
        }

        public static string Replace(string strValue, string strOld, string strNew)
        {
            // Both the searched-for text and the replacement are trimmed first, so surrounding
            // spaces in them are ignored.
            if (strValue != null && strValue.Contains(strOld.Trim()))
            {
                strValue = strValue.Replace(strOld.Trim(), strNew.Trim());
            }
            return strValue;
        }

        public static string Discard(string strValue, string[] strChars)
        {
            foreach (string strChar in strChars)
            {
                // Each listed substring becomes one space rather than being removed, so only
                // multi-character entries shorten the string.
                strValue = strValue.Replace(strChar, " ");
            }
            return strValue;
        }
    }
}
