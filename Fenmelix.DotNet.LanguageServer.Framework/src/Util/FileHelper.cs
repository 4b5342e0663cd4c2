/*
 * Reads a whole text file into a FileEntity and reports every outcome in the returned object
 * rather than as an exception. On success it holds the content and Status true; when the file is
 * missing or reading throws, it holds empty content and Status false.
 */
using System;
using System.IO;
using Fenmelix.DotNet.LanguageServer.Framework.Entities;

namespace Fenmelix.DotNet.LanguageServer.Framework.Util
{   
    /// <summary>
    /// Helper class to:
    ///     Validate file path.
    ///     Operations on file(s).
    /// </summary>
    public class FileHelper
    {
        public static FileEntity ReadFileContent(string strFilePath)
        {
            StreamReader strReader = null;
            FileEntity objFileEntity = new FileEntity();
            {
                try
                {
                    // File.Exists returns false for null, empty or inaccessible paths, so those
                    // take the not-found branch instead of throwing.
                    if (File.Exists(strFilePath))
                    {
                        strReader = new StreamReader(strFilePath);
                        objFileEntity.FileContent = strReader.ReadToEnd();
                        objFileEntity.Status = true;
                        strReader.Close();
                        return objFileEntity;
                    }
                    else
                    {
                        objFileEntity.FileContent = string.Empty;
                        objFileEntity.Status = false;
                        return objFileEntity;
                    }
                }
                catch (Exception)
                {
                    // The reader is still null if its constructor threw, so the close is guarded;
                    // a failure inside ReadToEnd leaves it open until here.
                    if (strReader != null)
                    {
                        strReader.Close();
                    }
                    objFileEntity.FileContent = string.Empty;
                    objFileEntity.Status = false;
                    return objFileEntity;
                }
            }
        }
    }
}
