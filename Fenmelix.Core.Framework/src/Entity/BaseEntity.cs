/*
 * Keeps an entity's id, OCA value and pending ActionEntity behind the IBase properties. Each
 * property reads and writes its own field with no checks, and the constructors only preset the id
 * and action.
 */
using System;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Base of every entity: the id, the OCA counter and the pending action of IBase.
    /// </summary>
    [Serializable()]
    public class BaseEntity : IBase
    {
        #region Class Variables

        private Int32 _intId;
        private Int32 _intOCA;
        private ActionEntity _action;

        #endregion

        #region Constructors

        public BaseEntity()
        {
        }

        public BaseEntity(int Id)
        {
            _intId = Id;
        }

        /// <summary>
        /// Chains to the id constructor, so the id is set before the action; OCA stays 0 until it
        /// is assigned.
        /// </summary>
        public BaseEntity(int Id, ActionEntity Action)
            : this(Id)
        {
            _action = Action;
        }

        #endregion

        #region IBase Members

        public Int32 Id
        {
            get { return _intId; }
            set { _intId = value; }
        }

        public Int32 OCA
        {
            get { return _intOCA; }
            set { _intOCA = value; }
        }

        public ActionEntity Action
        {
            get { return _action; }
            set { _action = value; }
        }

        #endregion
    }
}
