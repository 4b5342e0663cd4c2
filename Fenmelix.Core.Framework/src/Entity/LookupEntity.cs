using System;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// An id with a name, such as the path of a file to read.
    /// </summary>
    [Serializable()]
    public class LookupEntity : BaseEntity
    {
        private string _strName;

        public LookupEntity(int Id, string Name)
            : base(Id)
        {
            _strName = Name;
        }

        public string Name
        {
            get { return _strName; }
            set { _strName = value; }
        }
    }
}
