/*
 * Defines an application exception that carries a numeric error code and a message text, each set
 * only by the constructors and read back through two read-only properties.
 */
using System;

namespace Fenmelix.DotNet.LanguageServer.Framework.CustomException
{
    public class FrameWorkException 
        :  System.ApplicationException
    {
       private string _strException;
       private Int32 _intExceptionCode;
       private string _strExceptionCode;

       /// <summary>
       /// Stays 0 when the exception is built with the message-only or string-code constructor,
       /// since only the integer overloads assign it.
       /// </summary>
       public Int32 ExceptionCode
       {
           get { return _intExceptionCode; }
       }

       public FrameWorkException(string strExceptionMessage)
       {
           _strException = strExceptionMessage;
       }

       public FrameWorkException(Int32 ErrorCode,string strExceptionMessage)
       {
           _intExceptionCode = ErrorCode;
           _strException = strExceptionMessage;
       }

       public FrameWorkException(string strExceptionCode, string strExceptionMessage)
       {
           _strExceptionCode = strExceptionCode;
           _strException = strExceptionMessage;
       }

       public FrameWorkException(Int32 ErrorCode)
       {
           _intExceptionCode = ErrorCode;
       }

       /// <summary>
       /// Returns null after the code-only constructor, and this text is not passed to the base
       /// class.
       /// </summary>
       public string ExceptionMessage 
       {
           get {return _strException;}
       }
    }
}
