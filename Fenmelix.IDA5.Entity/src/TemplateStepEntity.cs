/*
 * Holds one template step: a type string, a rate, one value used for volume or pressure, its unit,
 * a duration in hours and minutes, and a tolerance, each stored as given.
 */
using System;

namespace Fenmelix.IDA5.Entity
{
    public class TemplateStepEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        string _strType;
        double _dblRate;
        double _dblVolumePressure;
        string _strUnit;
        /// <summary>
        /// Hours and minutes are unsigned, so negative values cannot be stored, but minutes are not
        /// limited to 0 to 59 here.
        /// </summary>
        uint _uintHour;
        uint _uintMinute;
        /// <summary>
        /// Tolerance is text, not a number, so no range applies.
        /// </summary>
        string _strTolerance;

        public TemplateStepEntity() { }
        public TemplateStepEntity(int intId) : base(intId) { }

        public string Tolerance
        {
            set { _strTolerance = value; }
            get { return _strTolerance; }
        }
        public uint Minute
        {
            set { _uintMinute = value; }
            get { return _uintMinute; }
        }
        public uint Hour
        {
            set { _uintHour = value; }
            get { return _uintHour; }
        }
        public string Unit
        {
            set { _strUnit = value; }
            get { return _strUnit; }
        }
        public double VolumePressure
        {
            set { _dblVolumePressure = value; }
            get { return _dblVolumePressure; }
        }
        
        public double Rate
        {
            set { _dblRate = value; }
            get { return _dblRate; }
        }
        
        public string Type
        {
            set { _strType = value; }
            get { return _strType; }
        }
    }
}
