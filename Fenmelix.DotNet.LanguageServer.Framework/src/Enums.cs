/*
 * Holds numeric error codes and the registry key path and value names for language settings, all
 * as compile-time constants.
 */
using System;

namespace Fenmelix.DotNet.LanguageServer.Framework
{
    static class ErrorCode
    {
        public const Int32 InvalidFile = 1;
        public const Int32 FailedToWriteFile = 2;
        public const Int32 ErrorWhileLoadingAfterValidation = 3;
        public const Int32 IgnoreEnglishFileNotFoundException = 4;
        public const Int32 WriteUnsuccessfull = 5;
        public const Int32 SelectedLanguageFileNotFound = 101;
        public const Int32 InstrumentNotResponding = 404;
    }

    public struct RegistryConstants
    {
        /// <summary>
        /// Escaped backslashes separate the nested key names.
        /// </summary>
        public const string RegistryParentKey = "Software\\SampleVendor\\Fenmelix\\Executive\\Language";
        public const string SelectedLanguageKey = "GUI";
        public const string LanguageFileDirectoryPath = "Path";
    }
}
