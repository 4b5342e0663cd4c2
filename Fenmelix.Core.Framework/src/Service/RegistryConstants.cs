/*
 * Groups three string constants: one registry key path and two value names to look up beneath it.
 */
using System;

namespace Fenmelix.Core.Framework.Service
{
    public struct RegistryConstants
    {
        public const String RegistryParentKey = @"Software\Fluke\Ansur\Executive\Language";
        public const String SelectedLanguageKey = @"GUI";
        public const String LanguageFileDirectoryPath = @"Path";

    }

}
