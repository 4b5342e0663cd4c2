/*
 * Holds process-wide, mutable logging settings, with logging off and an empty path by default.
 */
namespace Fenmelix.DotNet.LanguageServer.Framework
{
    public static class LanguageServerConfiguration
    {
        public static bool _isLoggingNeeded = false;
        public static string _logFilePath = string.Empty;
    }
}
