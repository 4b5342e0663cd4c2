/*
 * Holds descriptive details of one device under test: maker, model, serial number and location,
 * each a plain string that stays null until set. RecordEntity creates one instance for each record
 * and exposes it through its DUT property.
 */
namespace BririLin.Service
{
    public class DUTEntity : Fenmelix.Core.Framework.Entity.BaseEntity
    {
        string _strManufacturer;
        string _strModel;
        string _strDUTSerialNumber;
        string _strLocation;
        
        public DUTEntity() { }

        public string Manufacturer
        {
            set { _strManufacturer = value; }
            get { return _strManufacturer; }
        }
        public string Model
        {
            get { return _strModel; }
            set { _strModel = value; }
        }
        public string SerialNumber
        {
            set { _strDUTSerialNumber = value; }
            get { return _strDUTSerialNumber; }
        }
        public string Location
        {
            set { _strLocation = value; }
            get { return _strLocation; }
        }
    }
}
