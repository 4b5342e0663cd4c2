/*
 * Holds one test within a record: its set and measured flow values, volumes, peak pressures in
 * three units, timing, bolus and PCA averages, first bubble, over-pressure and air-lock times,
 * failure details and the list of sampled RecordDataEntity points. It derives from RecordEntity,
 * so every test also carries all record-level members, including its own newly created Operator,
 * DUT, MeasuringModule and Tests objects. Most members store what they are given. StringPeakTime
 * and StringTotalTime are the only computed ones; each passes a stored number to
 * DateTimeHelper.Convert on every read.
 */
using System;

namespace Fenmelix.IDA5.Entity
{
    public class RecordTestEntity : RecordEntity
    {
        double _doubleFlowRate;
        /// <summary>
        /// Distinct from each sample's RecordDataEntity.DeliveredVolume; nothing here sums the
        /// samples into it.
        /// </summary>
        double _doubleDeliveredVolume;
        double _doubleBasalRate;
        double _doubleInfusionVolume;
        /// <summary>
        /// A string, unlike PeakTime and TotalTime, which are doubles.
        /// </summary>
        string _strInfusionTime;
        /// <summary>
        /// The three peak pressure units are independent fields; setting one does not convert into
        /// the others.
        /// </summary>
        double _doubleMMHGPeakPressure;
        double _doublePSIPeakPressure;
        double _doubleKPAPeakPressure;
        double _doublePeakTime;
        double _doubleTotalVolume;
        double _doubleTotalTestTime;
        double _doubleMeasuredFlowRate;
        int _intBolusNumber;
        double _doubleBubble;
        /// <summary>
        /// Starts as an empty list so samples can be appended without a null check; replacing it
        /// through RecordData drops this one.
        /// </summary>
        Fenmelix.Core.Framework.Entity.EntityList<RecordDataEntity> _recordData = new Fenmelix.Core.Framework.Entity.EntityList<RecordDataEntity>();
        string _formattedTotalTime;
        string _formattedPeakTime;
        double _avgBolusPerSecondaryVolume;
        double _avgBolusPerSecondaryFlowRate;
        double _avgBolusPerSecondaryDuration;
        double _totalBolusPerSecondaryVolume;
        double _avgBasalPerPrimaryFlowRate;
        /// <summary>
        /// Both indexes default to 0 and nothing marks whether they were set, so an unset index
        /// reads the same as index 0.
        /// </summary>
        int _intRecordIndex;
        int _intSubRecordIndex;
        /// <summary>
        /// Separate from the base record's fields of the same name; which one a caller reaches
        /// depends on the static type of its reference.
        /// </summary>
        string _strCombinedOn;
        string _strCombinedOnValue;
        string _strFailedPrintingRecords;
        string _strFailedReason;
        string _strBubbleDetected;
        string _strFirstBubbletime;
        string _strOverPressure;
        string _strFirstOverPressure;
        string _strAirLock;
        string _strFirstAirLockTime;
        string _strFailedRecordIndex;

        public RecordTestEntity() { }

        /// <summary>
        /// Passes the id to RecordEntity's id constructor; the parameterless one uses
        /// RecordEntity's parameterless constructor.
        /// </summary>
        public RecordTestEntity(int intId) : base(intId) { }

        public Fenmelix.Core.Framework.Entity.EntityList<RecordDataEntity> RecordData
        {
            set { _recordData = value; }
            get { return _recordData; }
        }
        
        #region Extension
        public double FlowRate
        {
            set { _doubleFlowRate = value; }
            get { return _doubleFlowRate; }
        }
        public double DeliveredVolume
        {
            set { _doubleDeliveredVolume = value; }
            get { return _doubleDeliveredVolume; }
        }
        public double BasalRate
        {
            set { _doubleBasalRate = value; }
            get { return _doubleBasalRate; }
        }
        public double InfusionVolume
        {
            set { _doubleInfusionVolume = value; }
            get { return _doubleInfusionVolume; }
        }

        public string InfusionTime
        {
            get { return _strInfusionTime; }
            set { _strInfusionTime = value; }
        }

        public int RecordIndex
        {
            set { _intRecordIndex = value; }
            get { return _intRecordIndex; }
        }
        public int SubRecordIndex
        {
            set { _intSubRecordIndex = value; }
            get { return _intSubRecordIndex; }
        }
        public double MMHGPeakPressure
        {
            set { _doubleMMHGPeakPressure = value; }
            get { return _doubleMMHGPeakPressure; }
        }
        public double PSIPeakPressure
        {
            set { _doublePSIPeakPressure = value; }
            get { return _doublePSIPeakPressure; }
        }
        public double KPAPeakPressure
        {
            set { _doubleKPAPeakPressure = value; }
            get { return _doubleKPAPeakPressure; }
        }
        public double TotalVolume
        {
            set { _doubleTotalVolume = value; }
            get { return _doubleTotalVolume; }
        }
        public double PeakTime
        {
            set { _doublePeakTime = value; }
            get { return _doublePeakTime; }
        }
        /// <summary>
        /// Recomputed from PeakTime on each read, so it tracks the current PeakTime;
        /// FormattedPeakTime is a separate stored string that does not follow PeakTime.
        /// </summary>
        public string StringPeakTime
        {
            get { return Fenmelix.Core.Framework.Util.DateTimeHelper.Convert(_doublePeakTime); }
        }
        public double TotalTime
        {
            set { _doubleTotalTestTime = value; }
            get { return _doubleTotalTestTime; }
        }
        /// <summary>
        /// Converts TotalTime the same way, then keeps only the text before the first '.'. If the
        /// converted text were '01:02:03.45', the result would be '01:02:03'; text with no '.' is
        /// returned whole.
        /// </summary>
        public string StringTotalTime
        {
            get
            {
                string[] strTimeParts = Fenmelix.Core.Framework.Util.DateTimeHelper.Convert(_doubleTotalTestTime).Split('.');
                return strTimeParts[0];
            }
        }
        public double MeasuredFlowRate
        {
            set { _doubleMeasuredFlowRate = value; }
            get { return _doubleMeasuredFlowRate; }
        }
        public int BolusNumber
        {
            set { _intBolusNumber = value; }
            get { return _intBolusNumber; }
        }
        public double BubbleDetectedTime
        {
            set { _doubleBubble = value; }
            get { return _doubleBubble; }
        }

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

        /// <summary>
        /// Stored as set and not updated from TotalTime, unlike StringTotalTime.
        /// </summary>
        public string FormattedTotalTime
        {
            get { return _formattedTotalTime; }
            set { _formattedTotalTime = value; }
        }

        public string FormattedPeakTime
        {
            get { return _formattedPeakTime; }
            set { _formattedPeakTime = value; }
        }
        #endregion

        #region PCA
        /// <summary>
        /// PCA averages and totals are stored as supplied; nothing here recomputes them from
        /// RecordData or BolusNumber.
        /// </summary>
        public double AvgBolusPerSecondaryVolume
        {
            set { _avgBolusPerSecondaryVolume = value; }
            get { return _avgBolusPerSecondaryVolume; }
        }
        public double AvgBolusPerSecondaryFlowRate
        {
            set { _avgBolusPerSecondaryFlowRate = value; }
            get { return _avgBolusPerSecondaryFlowRate; }
        }
        public double AvgBolusPerSecondaryDuration
        {
            set { _avgBolusPerSecondaryDuration = value; }
            get { return _avgBolusPerSecondaryDuration; }
        }
        public double TotalBolusPerSecondaryVolume
        {
            set { _totalBolusPerSecondaryVolume = value; }
            get { return _totalBolusPerSecondaryVolume; }
        }
        public double AvgBasalPerPrimaryFlowRate
        {
            set { _avgBasalPerPrimaryFlowRate = value; }
            get { return _avgBasalPerPrimaryFlowRate; }
        }
        #endregion

        /// <summary>
        /// Failure details are plain strings; FailedRecordIndex in particular is text, not an int
        /// like RecordIndex, so no numeric check applies.
        /// </summary>
        public string FailedDownloadingRecord
        {
            set { _strFailedPrintingRecords = value; }
            get { return _strFailedPrintingRecords; }
        }

        public string FailedReason
        {
            set { _strFailedReason = value; }
            get { return _strFailedReason; }
        }

        /// <summary>
        /// Bubble, over-pressure and air-lock state are strings here, next to a numeric
        /// BubbleDetectedTime; nothing links the string first-event times to the numeric one.
        /// </summary>
        public string IsBubbleRecord
        {
            set { _strBubbleDetected = value; }
            get { return _strBubbleDetected; }
        }

        public string FirstBubbleTime
        {
            set { _strFirstBubbletime = value;}
            get { return _strFirstBubbletime;}    
        }

        public string OverPressure
        {
            set { _strOverPressure = value; }
            get { return _strOverPressure; }
        }

        public string FirstOverPressureTime
        {
            set { _strFirstOverPressure = value; }
            get { return _strFirstOverPressure; }
        }

        public string AirLock
        {
            set { _strAirLock = value; }
            get { return _strAirLock; }
        }

        public string FirstAirLockTime
        {
            set { _strFirstAirLockTime = value; }
            get { return _strFirstAirLockTime; }
        }

        public string FailedRecordIndex
        {
            set { _strFailedRecordIndex = value; }
            get { return _strFailedRecordIndex; }
        }
    }
}
