/*
 * Declares two hidden COM interfaces, each bound by its own GUID to a COM object and made up only
 * of read-write properties whose accessors the runtime forwards through COM. The two have the same
 * properties, types, DispIds and declaration order. Because their GUIDs differ, a cast to either
 * one runs a separate QueryInterface, and a COM object may answer one and not the other. Members
 * take vtable slots in declaration order, getter before setter, so the order here must match the
 * COM side. A failing HRESULT is raised as an exception.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace AnsurCore
{
    /// <summary>
    /// With no InterfaceType attribute the interface is treated as dual, so vtable calls and
    /// late-bound IDispatch calls by DispId reach the same members.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ComImport]
    [Guid("F88AAE43-A494-4836-ADED-EAC131D89731")]
    public interface IStepExe___v0
    {
        /// <summary>
        /// bool properties cross COM as VARIANT_BOOL, and each set accessor takes its value in
        /// only.
        /// </summary>
        [DispId(0x68020004)]
        bool RepeatTest { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020004)] get; [DispId(0x68020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// StepNumber and NoOfSteps are plain 32-bit ints, and this declaration checks no range on
        /// either one.
        /// </summary>
        [DispId(0x68020003)]
        int StepNumber { [DispId(0x68020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020002)]
        int NoOfSteps { [DispId(0x68020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020001)]
        bool IsTestStarted { [DispId(0x68020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020000)]
        bool IsTestStopped { [DispId(0x68020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Root passes an ITestContainer interface pointer in both directions. Setting it hands the
        /// COM object a reference to the caller's container, not a copy.
        /// </summary>
        [DispId(0x68020006)]
        AnsurTypeLib.ITestContainer Root { [DispId(0x68020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x68020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        /// <summary>
        /// TemplateName is marshaled as a BSTR in both directions.
        /// </summary>
        [DispId(0x68020005)]
        string TemplateName { [DispId(0x68020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        /// <summary>
        /// MoveToFirstStep is declared before MoveToSummaryWindow although its DispId is higher.
        /// Vtable slots follow this order, not the DispIds.
        /// </summary>
        [DispId(0x68020008)]
        bool MoveToFirstStep { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020008)] get; [DispId(0x68020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020007)]
        bool MoveToSummaryWindow { [DispId(0x68020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    }
    /// <summary>
    /// Has the same members and order as IStepExe___v0 but a different GUID, so an edit to one
    /// declaration is not picked up by the other. Each must be kept in line with its own COM
    /// definition.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ComImport]
    [Guid("6B0E68DD-9A8D-41F5-B26B-A45E0A5E6DAA")]
    public interface IStepExe___v1
    {
        /// <summary>
        /// Accessor attributes here appear in a different order than in IStepExe___v0. That changes
        /// nothing, because attribute order affects neither marshaling nor slots.
        /// </summary>
        [DispId(0x68020004)]
        bool RepeatTest { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020004)] get; [DispId(0x68020004), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020003)]
        int StepNumber { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020003)] get; [DispId(0x68020003), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020002)]
        int NoOfSteps { [DispId(0x68020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020002), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020001)]
        bool IsTestStarted { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020001)] get; [DispId(0x68020001), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020000)]
        bool IsTestStopped { [DispId(0x68020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020000), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        /// <summary>
        /// Setting Root passes the container's interface pointer, not a copy of it.
        /// </summary>
        [DispId(0x68020006)]
        AnsurTypeLib.ITestContainer Root { [DispId(0x68020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; [DispId(0x68020006), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.Interface)] set; }
        [DispId(0x68020005)]
        string TemplateName { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020005)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x68020005), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0x68020008)]
        bool MoveToFirstStep { [DispId(0x68020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] get; [DispId(0x68020008), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
        [DispId(0x68020007)]
        bool MoveToSummaryWindow { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x68020007)] get; [DispId(0x68020007), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [param: In] set; }
    }
}
