// STAND-IN for the host program's main type library (its interop namespace AnsurTypeLib), which
// cannot be had here. It declares only the types that AnsurCore names, and only the members that
// AnsurCore implements explicitly.
namespace AnsurTypeLib
{
    public interface IActivities
    {
    }

    public interface IActivity
    {
    }

    public interface IAnsurReport
    {
    }

    public interface ICallBack
    {
    }

    public interface IConfigData
    {
    }

    public interface IDataItem
    {
    }

    public interface ILimit
    {
    }

    /// <summary>
    /// A measurement; CGeneralMeasurementClass implements these three explicitly.
    /// </summary>
    public interface IMeasurement
    {
        string Description { get; }

        string Key { get; }

        string Unit { get; }
    }

    public interface IProgress
    {
    }

    public interface ISystemOptions
    {
    }

    public interface ITestContainer
    {
    }

    public interface ITestElement
    {
    }

    public interface ITestSetup
    {
    }

    public interface IXmlBralalinFile
    {
    }

    public interface IXmlDocument
    {
    }

    public interface IXmlElement
    {
    }

    public enum EResultStatus
    {
    }

    public enum EResultValueType
    {
    }

    public enum __MIDL___MIDL_itf_Ansur_TypeLib_0118_0001
    {
    }

    public enum __MIDL___MIDL_itf_Ansur_TypeLib_0134_0001
    {
    }

    public enum __MIDL___MIDL_itf_Ansur_TypeLib_0134_0002
    {
    }

    public enum __MIDL___MIDL_itf_Ansur_TypeLib_0148_0001
    {
    }
}
