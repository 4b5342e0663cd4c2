/*
 * Defines the option and category enumerations shared by the entities and their callers, each
 * member with an explicit value.
 */
namespace Fenmelix.IDA5.Entity
{
    /// <summary>
    /// Has one member for each value property of TemplateStepEntity except Type.
    /// </summary>
    public enum StepValueType
    {
        Rate = 1,
        VolumePressure = 2,
        Unit = 3,
        Hour = 4,
        Minute = 5,
        Tolerance = 6
    }
    /// <summary>
    /// Starts at 1, so default(TestType) is 0, which names no member; the same holds for the other
    /// enums here that start at 1.
    /// </summary>
    public enum TestType
    {
        Flow = 1,
        Occlusion = 2,
        PCA = 3,
        Bolus = 4
    }
    public enum OperationFileMode
    {
        Record = 1,
        Template = 2
    }
    public enum FileOperation
    {
        Write = 1,
        Appened = 2
    }
    public enum DUTViewType
    {
        ControlNumber = 0,
        SerialNumber = 1,
        Manufacturer = 2,
        Model = 3,
        ControlNumberLabel = 4
    }
    public enum DeviceErrorCode
    {
        UnauthorisedAccess = 100,
        DeviceIsUsedByAnotherProgram = 101,
        DeviceNotConnected = 102
    }
    public enum RecordDownloadOption
    {
        Download = 1,
        CombineAndDownload = 2
    }
    public enum UserOption
    {
        Save = 1,
        SaveAndSend = 2
    }
    public enum UserNoteOption
    {
        Save = 1,
        SaveAs = 2
    }

    /// <summary>
    /// Zero-based, unlike most enums here, so its default value is Record.
    /// </summary>
    public enum ActiveTab
    {
        Record =0,
        Template =1,
        UserNote  =2
    }
}
