namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Dispatch interface of CCallBackClass: the members that the
    /// coclass implements, in its order and with its DispIds.
    /// </summary>
    [ComImport, Guid("CCBFA0F1-BD8D-4FC4-8298-25B40A34582B"), TypeLibType((short) 0x10d0)]
    public interface _CCallBack
    {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SendEvent([In][Out][MarshalAs(UnmanagedType.BStr)] ref string sEventName, [In][Out] ref object[] vEventData);
    }

    /// <summary>
    /// Coclass interface: creating it creates a CCallBackClass.
    /// </summary>
    [ComImport, Guid("CCBFA0F1-BD8D-4FC4-8298-25B40A34582B"), CoClass(typeof(CCallBackClass))]
    public interface CCallBack : _CCallBack, __CCallBack_Event
    {
    }
}
