/*
 * Models one downloaded test record: the raw record text, identifiers and firmware version, report
 * headers, start date and time, test type, comments and the list of tests it contains. It also
 * carries many label strings, plus value strings for the DUT fields that are kept apart from the
 * nested DUTEntity. The nested Operator, DUT, MeasuringModule and Tests objects are created with
 * each instance, so they stay non-null until a caller assigns null through a setter.
 * RecordTestEntity derives from this class, so each test object carries all of these members as
 * well.
 */
using BririLin.Service;

namespace Fenmelix.IDA5.Entity
{
    public class RecordEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        /// <summary>
        /// Kept apart from the other fields; nothing here keeps the raw text and the separate
        /// values in step.
        /// </summary>
        string _strRawRecord;
        string _strControlNumber;
        string _strSerialNumber;
        string _strFirmwareVersion;
        string _strChannelNo;
        string _strReportHeader1;
        string _strReportHeader2;
        string _strReportHeader3;
        /// <summary>
        /// Created here so Operator, DUT and MeasuringModule can be read without a null check; a
        /// setter can still replace them with null.
        /// </summary>
        OperatorEntity _operator = new OperatorEntity();
        DUTEntity _dut = new DUTEntity();
        MeasuringEntity _measuringModule = new MeasuringEntity();
        string _strStartDate;
        string _strStartTime;
        string _strTestType;
        string _strRecordComment;
        /// <summary>
        /// Starts empty rather than null, so callers can add tests straight away.
        /// </summary>
        Fenmelix.Core.Framework.Entity.EntityList<RecordTestEntity> _tests = new Fenmelix.Core.Framework.Entity.EntityList<RecordTestEntity>();
        string _strLocalFileName;
        string _strCombinedOn;
        string _strCombinedOnValue;
        /// <summary>
        /// Holds text rather than a bool; RecordDataEntity keeps the flag for each sample as a
        /// bool.
        /// </summary>
        string _blnBubbleDetected;
            

        public RecordEntity() { }
        public RecordEntity(int intId) : base(intId)  {}

        public string RawRecord
        {
            set { _strRawRecord = value;}
            get { return _strRawRecord; }
        }

        public string ControlNumber
        {
            set { _strControlNumber = value; }
            get { return _strControlNumber; }
        }

        /// <summary>
        /// Auto-properties that each start null. The Value properties for serial number,
        /// manufacturer, model and location are separate from the DUT object's SerialNumber,
        /// Manufacturer, Model and Location, so setting one pair does not update the other.
        /// </summary>
        public string ControlNumberLabel { set; get; }
        public string SerialNumberLabel { set; get; }
        public string SerialNumberValue { set; get; }
        public string ManufacturerLabel { set; get; }
        public string ManufacturerValue { set; get; }
        public string ModelLabel { set; get; }
        public string ModelValue { set; get; }
        public string LocationLabel { set; get; }
        public string LocationValue { set; get; }
        public string CommentsLabel { set; get; }
        public string OperatorNameLabel { set; get; }
        public string FirmwareVersionLabel { set; get; }
        public string StartDateLabel { set; get; }
        public string StartTimeLabel { set; get; }
        public string ChannelLabel { set; get; }
        public string FirstBubbleTimeLabel { set; get; }
        public string FirstAirLockTimeLabel { set; get; }
        public string FirstOverPressureTimeLabel { set; get; }
        public string FlowRateLabel { set; get; }
        public string TotalVolumeLabel { set; get; }
        public string AvgFlowRateLabel { set; get; }
        public string ElapsedTimeLabel { set; get; }
        public string SetValuesLabel { set; get; }
        public string MeasuredValuesLabel { set; get; }
        public string VolumeLabel { set; get; }
        public string PeakPressureLabel { set; get; }
        public string TimeOfPeakLabel { set; get; }
        public string BasalPerPrimaryRateLabel { set; get; }
        public string BolusPerSecVolumeLabel { set; get; }
        public string BolusCountLabel { set; get; }
        public string AvgBolusPerSecVolumeLabel { set; get; }
        public string AvgBolusPerSecFlowRateLabel { set; get; }
        public string AvgBolusPerSecDurationLabel { set; get; }
        public string TotalBolusPerSecVolumeLabel { set; get; }
        public string DUTInformationLabel { set; get; }
        public string TestSetupLabel { set; get; }
        public string FlowTestLabel { set; get; }
        public string AvgAndInstantaneousFlowVsTimeLabel { set; get; }
        public string OcclusionTestLabel { set; get; }
        public string PressureVsTimeLabel { set; get; }
        public string PCAPerDualTestLabel { set; get; }
        public string InstantaneousFlowVsTimeLabel { set; get; }

        public OperatorEntity Operator
        {
            set { _operator = value; }
            get { return _operator; }
        }
        public DUTEntity DUT
        {
            set { _dut = value; }
            get { return _dut; }
        }
        public MeasuringEntity MeasuringModule
        {
            set { _measuringModule = value; }
            get { return _measuringModule; }
        }

        /// <summary>
        /// Record-level serial number, stored apart from DUT.SerialNumber and
        /// MeasuringModule.SerialNumber.
        /// </summary>
        public string SerialNumber
        {
            set { _strSerialNumber = value; }
            get { return _strSerialNumber; }
        }
        /// <summary>
        /// Stored apart from MeasuringModule.FirmwareVersion; nothing here copies one into the
        /// other.
        /// </summary>
        public string FirmwareVersion
        {
            set { _strFirmwareVersion = value; }
            get { return _strFirmwareVersion; }
        }

        public string ChannelNo
        {
            set { _strChannelNo = value; }
            get { return _strChannelNo; }
        }

        public string StartDate
        {
            set { _strStartDate = value; }
            get { return _strStartDate; }
        }
        public string StartTime
        {
            set { _strStartTime = value; }
            get { return _strStartTime; }
        }

        /// <summary>
        /// Held as a string, not as the TestType enum, so no range check applies.
        /// </summary>
        public string TestType
        {
            get { return _strTestType; }
            set { _strTestType = value; }
        }
        public string Comments
        {
            set { _strRecordComment = value; }
            get { return _strRecordComment; }
        }
        public string ReportHeader1
        {
            set { _strReportHeader1 = value; }
            get { return _strReportHeader1; }
        }
        public string ReportHeader2
        {
            set { _strReportHeader2 = value; }
            get { return _strReportHeader2; }
        }
        public string ReportHeader3
        {
            set { _strReportHeader3 = value; }
            get { return _strReportHeader3; }
        }
        /// <summary>
        /// Replacing the list drops the one created with the record; a null assignment makes later
        /// reads return null.
        /// </summary>
        public Fenmelix.Core.Framework.Entity.EntityList<RecordTestEntity> Tests
        {
            set { _tests = value;}
            get { return _tests; }
        }
        public string LocalFileName
        {
            set { _strLocalFileName = value; }
            get { return _strLocalFileName; }
        }

        /// <summary>
        /// RecordTestEntity declares its own CombinedOn and CombinedOnValue, which hide these.
        /// Through a RecordEntity reference the base fields are read, and through a
        /// RecordTestEntity reference the derived ones, so the two never share a value.
        /// </summary>
        public string CombinedOn
        {
            set { _strCombinedOn = value; }
            get { return _strCombinedOn; }
        }
        public string CombinedOnValue
        {
            set { _strCombinedOnValue = value; }
            get { return _strCombinedOnValue; }
        }

        public string IsBubbleDetected
        {
            set { _blnBubbleDetected = value; }
            get { return _blnBubbleDetected; }
        }
    }
}
