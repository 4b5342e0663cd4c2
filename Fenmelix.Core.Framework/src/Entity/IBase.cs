using System;
using System.Xml.Serialization;

namespace Fenmelix.Core.Framework.Entity
{
    #region Enums

    /// <summary>
    /// Type of command to perform
    /// </summary>
    public enum ActionEntity
    {
        Clean = 0,
        Add = 1,
        Update = 2,
        Remove = 3,
    };
    #endregion

    /// <summary>
    /// It represents the base attributes of a Entity Record from WSF tables.
    /// This is template for serialization of the object and transporting trough Http protocol
    /// </summary>
    /// <seealso cref="BaseEntity"/>
    public interface IBase
    {
        /// <summary>
        /// Automatic generated identifier of the object
        /// </summary>
        Int32 Id
        {
            get;
            set;
        }

        Int32 OCA
        {
            get;
            set;
        }



        /// <summary>
        /// Action belonging to the reference. 
        /// </summary>
        ActionEntity Action
        {
            get;
            set;
        }
    }
}
