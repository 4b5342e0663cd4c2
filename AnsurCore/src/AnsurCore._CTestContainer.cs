/*
 * Declares the managed view of a COM test container, a test element that also holds child
 * elements, can be enumerated and can look a child up by an int ID. No member has a managed body:
 * the runtime forwards each call to the COM object behind the reference, so the order and
 * signatures of the members must stay as the COM side lays them out. Besides adding and removing
 * children, it carries the same element members as _CTestElement: Create, Clone, Initialize, Load
 * and Save against XML, PrintReport and Terminate, plus UpdateReferences.
 */
namespace AnsurCore
{
    using System.Runtime.CompilerServices;
    using AnsurTypeLib;
    using System.Collections;
    using System.Collections.Generic;
    using System.Runtime.InteropServices;

    [TypeLibType(4304)]
    [Guid("A7827FA9-871B-11D4-BF79-0001029EEF77")]
    [ComImport()]
    public interface _CTestContainer : System.Collections.IEnumerable
    {
        /// <summary>
        /// iteRelative may be omitted, and omitting ecrRelation sends the enum value 1 to the COM
        /// side.
        /// </summary>
        [DispId(1610809366)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] ITestElement iteChild, [In, Optional, MarshalAs(UnmanagedType.Interface)] ITestElement iteRelative, [In] __MIDL___MIDL_itf_Ansur_TypeLib_0148_0001 ecrRelation = (__MIDL___MIDL_itf_Ansur_TypeLib_0148_0001)1);
        [DispId(1610809367)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITestElement FindElement([In] int iElementID);

        /// <summary>
        /// DispId -4 is the COM slot for a new enumerator, and the custom marshaler wraps the
        /// IEnumVARIANT the COM object returns as an IEnumerator, so a foreach over a container
        /// goes through this member. It is redeclared with new so these marshalling attributes can
        /// be attached to the method inherited from IEnumerable.
        /// </summary>
        [TypeLibFunc(0x40)]
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType = "System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        [DispId(1610809368)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Interface)] ITestElement iteRemove);

        [DispId(1610809369)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITestElement Clone();
        [DispId(1610809370)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        ITestElement Create([In] int iId);

        [DispId(1610809371)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Initialize([In, Out, MarshalAs(UnmanagedType.BStr)] ref string sPId, [In] int lTId, [In] int lID);
        [DispId(1610809372)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Load([In, MarshalAs(UnmanagedType.Interface)] IXmlElement ixeIn, [In, MarshalAs(UnmanagedType.Interface)] IProgress iprLog);
        [DispId(1610809373)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        IXmlElement Save([In, MarshalAs(UnmanagedType.Interface)] IXmlDocument ixdOwner, [In] int lSaveMode);
        [DispId(1610809374)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Terminate();
        [DispId(1610809375)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void PrintReport([In, MarshalAs(UnmanagedType.Interface)] IAnsurReport iarReport, [In, MarshalAs(UnmanagedType.Interface)] ITestSetup itsSetup);
        [DispId(1610809376)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void UpdateReferences();
    }
}
