/*
 * Tears down the provider's COM event connection. Under the instance lock it unadvises each
 * registered sink by its cookie, releases the connection point and clears both fields, swallowing
 * any exception.
 */
namespace AnsurCore
{
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;

    sealed internal partial class __CCallBack_EventProvider
    {
        /// <summary>
        /// The teardown that Dispose runs: every sink still advised is unadvised and the
        /// connection point is released.
        /// </summary>
#pragma warning disable 465
        public void Finalize()
#pragma warning restore 465
        {
            Monitor.Enter(this);
            try
            {
                // Because both fields are cleared afterwards, a second call finds the connection
                // point null and does nothing.
                if (null != m_ConnectionPoint)
                {
                    foreach (__CCallBack_SinkHelper helper in m_aEventSinkHelpers)
                    {
                        m_ConnectionPoint.Unadvise(helper.m_dwCookie);
                    }
                    Marshal.ReleaseComObject(m_ConnectionPoint);
                    m_ConnectionPoint = null;
                    m_aEventSinkHelpers = null;
                }
            }
            catch (Exception)
            {
            }
            finally
            {
                Monitor.Exit(this);
            }
        }
    }
}
