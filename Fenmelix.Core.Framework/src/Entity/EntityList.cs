/*
 * Keeps a list of entities whose ids are unique, mirroring each stored id in a hashtable so that
 * duplicate checks and ContainsEntityId are single lookups. Every adding member rejects an id
 * already present. Add, Insert and the index setter also reject null items and zero ids. Every
 * removing member drops ids from the table along with the list items. These members hide List<T>'s
 * members rather than override them, so calls made through a base-type reference reach List<T>
 * directly and leave the table untouched.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Fenmelix.Core.Framework.Entity
{
    /// <summary>
    /// Summary description for EntityList.
    /// </summary>
    [Serializable()]
    public class EntityList<TBaseEntity> : List<TBaseEntity> where TBaseEntity : IBase
    {
        #region Class Variables

        /// <summary>
        /// hash table of list items 
        /// </summary>
        private Hashtable m_hashTable = new Hashtable();

        #endregion

        #region Helper Methods

        /// <summary>
        /// Check if an entity is in the list using the hashtable
        /// </summary>
        /// <param name="intId"></param>
        /// <returns></returns>
        private bool EntityInList(int intId)
        {
            return m_hashTable.ContainsKey(intId);
        }

        /// <summary>
        /// Add to the hashtable
        /// </summary>
        /// <param name="intId"></param>
        private void AddToHashTable(int intId)
        {
            m_hashTable.Add(intId, intId);
        }

        /// <summary>
        /// Remove from the hashtable
        /// </summary>
        /// <param name="intId"></param>
        private void RemoveFromHashTable(int intId)
        {
            m_hashTable.Remove(intId);
        }

        #endregion

        #region Override Methods

        /// <summary>
        /// Checks run before base.Add, so a rejected item leaves both the list and the table
        /// unchanged.
        /// </summary>
        public new void Add(TBaseEntity item)
        {
            if (item == null)
            {
                throw new System.NotSupportedException("Can't add a null item to EntityList.");
            }

            if (item.Id == 0)
            {
                throw new System.NotSupportedException("Can't add an item with a 0 id to EntityList.");
            }

            if (EntityInList(item.Id))
            {
                throw new System.ArgumentException(string.Format("An item is already in the EntityList with the id {0}", item.Id.ToString()));
            }

            base.Add(item);
            AddToHashTable(item.Id);
        }

        public new void AddRange(IEnumerable<TBaseEntity> collection)
        {
            // Validates the whole batch before adding anything, against both the stored ids and
            // earlier ids in the same batch. For example, with id 5 stored, adding ids [7, 5]
            // throws at 5, and [7, 7] throws at the second 7; in both cases nothing is added.
            List<int> newIds = new List<int>();
            foreach (TBaseEntity entity in collection)
            {
                if (EntityInList(entity.Id) || newIds.Contains(entity.Id))
                {
                    throw new System.ArgumentException(string.Format("An item is already in the EntityList with the id {0}", entity.Id.ToString()));
                }
                newIds.Add(entity.Id);
            }

            base.AddRange(collection);

            // Ids are registered only after base.AddRange succeeds, so the table never holds ids
            // for items that were not added.
            foreach (TBaseEntity entity in collection)
            {
                AddToHashTable(entity.Id);
            }
        }

        /// <summary>
        /// Finds the stored entity by id, so a different instance with the same id removes the
        /// stored one; with no such id, nothing is removed and the result is false.
        /// </summary>
        public new bool Remove(TBaseEntity item)
        {
            TBaseEntity entity = this[item];
            if (entity == null)
            {
                return false;
            }
            this.RemoveFromHashTable(entity.Id);
            return base.Remove(entity);
        }

        public new int RemoveAll(Predicate<TBaseEntity> match)
        {
            // Clears matching ids before the list removal. match is called once here and again
            // inside base.RemoveAll, and the returned count comes from the list.
            foreach (TBaseEntity entity in this)
            {
                if (match(entity))
                {
                    this.RemoveFromHashTable(entity.Id);
                }
            }

            return base.RemoveAll(match);
        }

        public new void RemoveAt(int intIndex)
        {
            // The entity is read before removal because afterwards the index refers to the next
            // item. An out-of-range index throws here, before the table changes.
            TBaseEntity entity = this[intIndex];
            RemoveFromHashTable(entity.Id);
            base.RemoveAt(intIndex);
        }

        public new void RemoveRange(int intIndex, int intCount)
        {
            // Clears the ids at positions intIndex through intIndex + intCount - 1; for example,
            // RemoveRange(2, 3) drops the ids at positions 2, 3 and 4.
            for (int intLoop = intIndex; intLoop < intIndex + intCount; intLoop++)
            {
                RemoveFromHashTable(this[intLoop].Id);
            }

            base.RemoveRange(intIndex, intCount);
        }

        public new void Clear()
        {
            // Both stores are emptied, keeping the table in step with the list.
            m_hashTable.Clear();
            base.Clear();
        }

        public new void Insert(int intIndex, TBaseEntity item)
        {
            if (item == null)
            {
                throw new System.NotSupportedException("Can't add a null item to EntityList.");
            }

            if (item.Id == 0)
            {
                throw new System.NotSupportedException("Can't add an item with a 0 id to EntityList.");
            }

            if (EntityInList(item.Id))
            {
                throw new System.ArgumentException(string.Format("An item is already in the EntityList with the id {0}", item.Id.ToString()));
            }

            // Same checks as Add; only the position differs.
            base.Insert(intIndex, item);

            AddToHashTable(item.Id);
        }

        public new void InsertRange(int intIndex, IEnumerable<TBaseEntity> collection)
        {
            // Like AddRange, the batch is validated in full before base.InsertRange, so a repeated
            // id inserts nothing.
            List<int> newIds = new List<int>();
            foreach (TBaseEntity entity in collection)
            {
                if (EntityInList(entity.Id) || newIds.Contains(entity.Id))
                {
                    throw new System.ArgumentException(string.Format("An item is already in the EntityList with the id {0}", entity.Id.ToString()));
                }
                newIds.Add(entity.Id);
            }

            base.InsertRange(intIndex, collection);

            foreach (TBaseEntity entity in collection)
            {
                AddToHashTable(entity.Id);
            }
        }

        #endregion

        #region Indexers
                
        /// <summary>
        /// Indexer method based on index value
        /// </summary>
        /// <param name="intIndex"></param>
        /// <returns></returns>
        public new TBaseEntity this[int intIndex]
        {
            get
            {
                return base[intIndex];
                
            }

            set
            {
                if (value == null)
                {
                    throw new System.NotSupportedException("Can't add a null item to EntityList.");
                }

                if (value.Id == 0)
                {
                    throw new System.NotSupportedException("Can't add an item with a 0 id to EntityList.");
                }

                // Reads the current occupant through the index getter; an out-of-range index
                // throws before anything changes.
                TBaseEntity item = this[intIndex];

                // Re-setting a slot with an entity of the same id frees that id first so the
                // duplicate check passes. For example, replacing id 4 with another id-4 entity
                // succeeds, while putting id 9 into a slot when id 9 is stored elsewhere throws
                // and leaves the table unchanged.
                if (item != null && item.Id == value.Id)
                {
                    this.RemoveFromHashTable(value.Id);
                }

                if (EntityInList(value.Id))
                {
                    throw new System.ArgumentException(string.Format("An item is already in the EntityList with the id {0}", value.Id.ToString()));
                }

                // The old item's id is freed, whatever the new id.
                if (item != null)
                {
                    this.RemoveFromHashTable(item.Id);
                }
                base[intIndex] = value;

                AddToHashTable(value.Id);
            }
        }

        /// <summary>
        /// Indexer method based on entity value. 
        /// It returns the entity from the list which matches the passed entities id.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public TBaseEntity this[TBaseEntity item]
        {
            get
            {
                // A linear scan by id, so the cost grows with the list length, unlike the
                // hashtable lookup used by ContainsEntityId.
                foreach (TBaseEntity previousEntity in this)
                {
                    if (previousEntity.Id.Equals(item.Id))
                    {
                        return previousEntity;
                    }
                }

                // No matching id gives default(TBaseEntity), which is null for reference types;
                // Remove relies on this to return false.
                return default(TBaseEntity);
            }
        }
        #endregion



        #region Class Methods

        public bool ContainsEntityId(int intId)
        {
            // A single hashtable lookup; it does not walk the list.
            return EntityInList(intId);
        }
    
        #endregion

    }
}
