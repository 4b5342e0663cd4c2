/*
 * Wraps one key/value pair as an entity with an id and an action. The pair is fixed at
 * construction and exposed read-only; ToString shows the pair, while GetHashCode defers to the
 * base entity.
 */
using System;
using System.Collections.Generic;

using Fenmelix.Core.Framework.Entity;

namespace Fenmelix.Core.Framework.Entity
{
    [Serializable()]
    public class KeyValueEntity<TKey, TValue> : BaseEntity
    {
        #region Private Methods

        private KeyValuePair<TKey, TValue> keyValue;

        #endregion

        #region Properties

        public TValue Value
        {
            get { return keyValue.Value; }
        }

        public TKey Key
        {
            get { return keyValue.Key; }
        }

        #endregion

        #region Constructors

        /// <summary>
        /// Leaves the pair at its default, so Key and Value return default(TKey) and
        /// default(TValue).
        /// </summary>
        public KeyValueEntity(int Id)
            : base(Id, ActionEntity.Clean)
        {
        }

        public KeyValueEntity(int Id, TKey key, TValue value)
            : base(Id, ActionEntity.Clean)
        {
            this.keyValue = new KeyValuePair<TKey, TValue>(key, value);
        }

        public KeyValueEntity(int Id, ActionEntity Action, TKey key, TValue value)
            : base(Id, Action)
        {
            this.keyValue = new KeyValuePair<TKey, TValue>(key, value);
        }

        #endregion

        #region Overrides

        public override int  GetHashCode()
        {
 	         return base.GetHashCode();
        }

        public override string ToString()
        {
 	         // KeyValuePair formats as "[key, value]"; for example, key "a" with value 3 gives
 	         // "[a, 3]".
 	         return this.keyValue.ToString();
        }

        #endregion
    }
}
