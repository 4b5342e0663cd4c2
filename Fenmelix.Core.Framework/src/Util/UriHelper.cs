using System;

namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// Summary description for UriHelper.
    /// </summary>
    public class UriHelper
    {
        public static Uri Combine(string baseUri, string relative)
        {
            return new Uri(baseUri.TrimEnd('/') + '/' + relative);
        }
    }
}
