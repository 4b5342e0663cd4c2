/*
 * Holds one sampled data point of a recorded test: time, delivered volume, average and
 * instantaneous flow, pressure, a flag string and bubble information. RecordTestEntity keeps a
 * list of these in its RecordData property. Each value is stored as given; nothing here derives
 * one field from another.
 */
namespace Fenmelix.IDA5.Entity
{
    public class RecordDataEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        double _doubleTime;
        double _doubleDeliveredVolume;
        double _doublePressureIn_mmHg;
        string _strFlag;
        double _doubleAvgFlow;
        double _doubleInstFlow;
        double _doubleBubblePoint;

        /// <summary>
        /// Pressure is kept in three units as independent fields. Setting Pressure_mmHg does not
        /// update Pressure_kPa or Pressure_psi, so a caller that changes one must set the others
        /// itself to keep them consistent. The same applies to the three peak pressure fields
        /// below.
        /// </summary>
        double _doublePressureIn_kPa;
        double _doublePressureIn_psi;
        /// <summary>
        /// Text form of the time, held apart from the numeric Time field and not derived from it.
        /// </summary>
        string _strTimeInHours;
        double _doublePeakPressure_InmmHg;
        double _doublePeakPressure_Inpsi;
        double _doublePeakPressure_InkPa;
        
        /// <summary>
        /// A true/false bubble flag here, whereas RecordEntity exposes IsBubbleDetected as a
        /// string.
        /// </summary>
        bool _blnBubbleDetected;
        double _doubleBubbleTime;
        double _doubleBubbleAmplitude;

        /// <summary>
        /// The parameterless constructor uses the base default; the other passes the given id on.
        /// </summary>
        public RecordDataEntity() { }
        public RecordDataEntity(int intId) : base(intId) { }

        public double InstFlow
        {
            get { return _doubleInstFlow; }
            set { _doubleInstFlow = value; }
        }

        public double AvgFlow
        {
            get { return _doubleAvgFlow; }
            set { _doubleAvgFlow = value; }
        }

        public double BubblePoint
        {
            get { return _doubleBubblePoint; }
            set { _doubleBubblePoint = value; }
        }

        public double Time
        {
            get { return _doubleTime; }
            set { _doubleTime = value; }
        }
        public double DeliveredVolume
        {
            get { return _doubleDeliveredVolume; }
            set { _doubleDeliveredVolume = value; }
        }
        public double Pressure_mmHg
        {
            get { return _doublePressureIn_mmHg; }
            set { _doublePressureIn_mmHg = value; }
        }
        public string Flag
        {
            get { return _strFlag; }
            set { _strFlag = value; }
        }
        
        public double Pressure_kPa
        {
            get { return _doublePressureIn_kPa; }
            set { _doublePressureIn_kPa = value; }
        }
        public double Pressure_psi
        {
            get { return _doublePressureIn_psi; }
            set { _doublePressureIn_psi = value; }
        }
        public string TimeInHours
        {
            get { return _strTimeInHours; }
            set { _strTimeInHours = value; }
        }

        public double mmHgPeakPressure
        {
            get { return _doublePeakPressure_InmmHg; }
            set { _doublePeakPressure_InmmHg = value; }
        }

        public double psiPeakPressure
        {
            get { return _doublePeakPressure_Inpsi; }
            set { _doublePeakPressure_Inpsi = value; }
        }

        public double kPaPeakPressure
        {
            get { return _doublePeakPressure_InkPa; }
            set { _doublePeakPressure_InkPa = value; }
        }

        public bool IsBubbleDetected
        {
            set { _blnBubbleDetected = value; }
            get { return _blnBubbleDetected; }
        }

        public double BubbleTime
        {
            get { return _doubleBubbleTime; }
            set { _doubleBubbleTime = value; }
        }

        public double BubbleAmplitude
        {
            get { return _doubleBubbleAmplitude; }
            set { _doubleBubbleAmplitude = value; }
        }
    }
}
