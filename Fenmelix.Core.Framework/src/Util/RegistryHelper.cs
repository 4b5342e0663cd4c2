namespace Fenmelix.Core.Framework.Util
{
    /// <summary>
    /// The language server's registry reader, under the framework's Util namespace.
    /// </summary>
    public class RegistryHelper : Fenmelix.DotNet.LanguageServer.Framework.Util.RegistryHelper
    {
    }
}
