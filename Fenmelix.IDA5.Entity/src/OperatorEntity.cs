/*
 * Holds an operator's name; RecordEntity creates one for each record by default.
 */
namespace Fenmelix.IDA5.Entity
{
    public class OperatorEntity
    {
        string _strName;

        public OperatorEntity() { }

        public string Name
        {
            set { _strName = value; }
            get { return _strName; }
        }
    }
}
