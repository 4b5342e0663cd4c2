namespace AnsurCore
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Source (event) interface of CCallBackClass; the sink helper receives its calls.
    /// </summary>
    [ComImport, Guid("A7827F91-871B-11D4-BF79-0001029EEF77"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __CCallBack
    {
        [DispId(0x60030000)]
        void ReceivedEvent([In, Out, MarshalAs(UnmanagedType.BStr)] ref string a, [In, Out] ref Array b);
    }

    /// <summary>
    /// Handler of the ReceivedEvent event; the arguments go back to the COM caller.
    /// </summary>
    public delegate void __CCallBack_ReceivedEventEventHandler(ref string a, ref Array b);

    /// <summary>
    /// Event interface that the event provider implements for the source interface.
    /// </summary>
    [ComEventInterface(typeof(__CCallBack), typeof(__CCallBack_EventProvider)), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __CCallBack_Event
    {
        [SpecialName]
        void add_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler);
        [SpecialName]
        void remove_ReceivedEvent(__CCallBack_ReceivedEventEventHandler handler);
    }
}
