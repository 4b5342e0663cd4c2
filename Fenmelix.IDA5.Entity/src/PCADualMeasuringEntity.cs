/*
 * Holds the bolus measurements of one PCA or dual test: a count, the step time, volume and
 * pressure, a duration and a flow rate. Both constructors require an id. The longer one fills in
 * volume, duration and flow rate through the property setters, while count, step time and step
 * pressure stay at zero until set.
 */
namespace Fenmelix.IDA5.Entity
{
    public class PCADualMeasuringEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        int _bolusCount;
        double _bolusStepTime;
        double _bolusStepVolume;
        double _bolusDuration;
        double _bolusStepPressure;
        double _bolusFlowRate;

        /// <summary>
        /// Leaves every bolus value at zero.
        /// </summary>
        public PCADualMeasuringEntity(int Id) : base(Id) { }
        public PCADualMeasuringEntity(int intId, double dblVolume, double dblDuration, double dblFlowRate) : base(intId) 
        {
            BolusStepVolume = dblVolume;
            BolusDuration = dblDuration;
            BolusFlowRate = dblFlowRate;
        }

        /// <summary>
        /// Kept as an int, while every other bolus value is a double.
        /// </summary>
        public int BolusCount
        {
            set { _bolusCount = value; }
            get { return _bolusCount; }
        }
        /// <summary>
        /// When the bolus step began.
        /// </summary>
        public double BolusStepTime
        {
            set { _bolusStepTime = value; }
            get { return _bolusStepTime; }
        }
        public double BolusStepVolume
        {
            set { _bolusStepVolume = value; }
            get { return _bolusStepVolume; }
        }
        public double BolusDuration
        {
            set { _bolusDuration = value; }
            get { return _bolusDuration; }
        }
        public double BolusStepPressure
        {
            set { _bolusStepPressure = value; }
            get { return _bolusStepPressure; }
        }
        public double BolusFlowRate
        {
            set { _bolusFlowRate = value; }
            get { return _bolusFlowRate; }
        }
    }
}
