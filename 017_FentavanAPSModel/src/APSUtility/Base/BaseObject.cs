/*
 * Gives every model object a name, a few descriptive strings, change tracking and a freeze lock,
 * and keeps one static name-to-object registry shared by all subclasses. Assigning Name through
 * the property moves the object's registry entry, Find looks objects up by that name, and Delete
 * or ClearAll remove entries. Each property setter refuses changes while frozen and then calls
 * SetChanged, which sets the changed flag, stamps the UTC modification time and bumps the sequence
 * counter. Equality and hashing follow the name, so renaming an object changes both.
 */
using Fentavan.APSModel.APSUtility.Exceptions;
using System;
using System.Collections.Generic;

namespace Fentavan.APSModel.APSUtility.Base
{
    /// <summary>
    /// æä¾åºç¡åè½çæ¨¡åç±»
    /// </summary>
    public abstract class BaseObject : IEquatable<BaseObject>, ICloneable
    {
        /// <summary>
        /// Shared by every instance of every subclass in the process and keyed by name with the
        /// default ordinal, case-sensitive comparer. Only the Name setter adds entries; with
        /// duplicate names the object assigned last holds the key.
        /// </summary>
        private static Dictionary<string, BaseObject> allObjects = new Dictionary<string, BaseObject>();

        public BaseObject()
        {
        }

        /// <summary>
        /// Assigns the field directly, so an object built this way is neither registered for Find
        /// nor marked changed until Name is set through the property.
        /// </summary>
        public BaseObject(string _name)
        {
            name = _name;
        }

        private string name;

        /// <summary>
        /// å¤é¨ID
        /// </summary>
        private string externalId;

        /// <summary>
        /// æ¤å¯¹è±¡çæå±å¯¹è±¡
        /// </summary>
        private string owner;

        private string source;

        /// <summary>
        /// æè¿°ä¿¡æ¯
        /// </summary>
        private string description;

        private bool changed = false;

        private bool frozen = false;

        private int sequenceNumber = 0;

        /// <summary>
        /// å¯¹è±¡åå»ºæ¥æ
        /// </summary>
        private DateTime creationDate = DateTime.UtcNow;

        /// <summary>
        /// å½åå¯¹è±¡çæåæ¹åæ¶é´
        /// </summary>
        private DateTime modificationDate = DateTime.UtcNow;

        public virtual string Name
        {
            get => name;
            set
            {
                // Assigning the current value does nothing, and it does not throw even when the
                // object is frozen.
                if (name != value)
                {
                    if (frozen)
                        throw new LogicException("Cannot modify a frozen object");

                    // Drops whatever object is stored under the old name before the new name is
                    // registered. Null or empty names are never registered.
                    if (!string.IsNullOrEmpty(name) && allObjects.ContainsKey(name))
                        allObjects.Remove(name);

                    name = value;

                    if (!string.IsNullOrEmpty(name))
                        allObjects[name] = this;

                    SetChanged();
                }
            }
        }

        /// <summary>
        /// å¤é¨ç»ä»¶çid
        /// </summary>
        public string ExternalId
        {
            get => externalId;
            set
            {
                if (externalId != value)
                {
                    if (frozen)
                        throw new LogicException("Cannot modify a frozen object");

                    externalId = value;
                    SetChanged();
                }
            }
        }

        /// <summary>
        /// å¯¹è±¡çå·è½¬(èªåæå±)
        /// </summary>
        public string Owner
        {
            get => owner;
            set
            {
                if (owner != value)
                {
                    if (frozen)
                        throw new LogicException("Cannot modify a frozen object");

                    owner = value;
                    SetChanged();
                }
            }
        }

        public string Source
        {
            get => source;
            set
            {
                if (source != value)
                {
                    if (frozen)
                        throw new LogicException("Cannot modify a frozen object");

                    source = value;
                    SetChanged();
                }
            }
        }

        public string Description
        {
            get => description;
            set
            {
                if (description != value)
                {
                    if (frozen)
                        throw new LogicException("Cannot modify a frozen object");

                    description = value;
                    SetChanged();
                }
            }
        }

        /// <summary>
        /// This setter and those of Frozen, SequenceNumber and the two dates skip both the frozen
        /// check and SetChanged.
        /// </summary>
        public bool Changed
        {
            get => changed;
            set => changed = value;
        }

        /// <summary>
        /// è¯¥å­æ®µè¡¨ç¤ºæ­¤å¯¹è±¡æ¯å¦å·²è¢«åå»
        /// </summary>
        public bool Frozen
        {
            get => frozen;
            set => frozen = value;
        }

        public int SequenceNumber
        {
            get => sequenceNumber;
            set => sequenceNumber = value;
        }

        public DateTime CreationDate
        {
            get => creationDate;
            set => creationDate = value;
        }

        /// <summary>
        /// å½åå¯¹è±¡çæåæ¹åæ¶é´
        /// </summary>
        public DateTime ModificationDate
        {
            get => modificationDate;
            set => modificationDate = value;
        }

        /// <summary>
        /// å½å¯¹è±¡å±æ§è¢«æ¹åæ¶ï¼æ ç¾ä¸ºå·²æ¹å
        /// </summary>
        protected virtual void SetChanged()
        {
            // Changes are not counted while frozen. For example, a new object whose Name and then
            // Description are set ends with SequenceNumber 2.
            if (!frozen)
            {
                changed = true;
                modificationDate = DateTime.UtcNow;
                sequenceNumber++;
            }
        }

        public static BaseObject Find(string name)
        {
            if (string.IsNullOrEmpty(name)) return null;
            // Unnamed objects and objects created only through the name constructor return null
            // here.
            return allObjects.TryGetValue(name, out var obj) ? obj : null;
        }

        /// <summary>
        /// å°å¯¹è±¡è®¾ç½®ä¸ºå·²åå»ç¶æ
        /// </summary>
        public virtual void Freeze()
        {
            frozen = true;
        }

        /// <summary>
        /// è½¬æ¢å¯¹è±¡ä¸ºå¯åºç¨ç¶æ
        /// </summary>
        public virtual void Thaw()
        {
            frozen = false;
        }

        public virtual void Validate()
        {
            // Only the name is checked at this level; WorkWeekPattern calls this first and then
            // checks its own buckets.
            if (string.IsNullOrEmpty(name))
            {
                throw new DataException("Object name cannot be empty");
            }
        }

        public virtual void Delete()
        {
            if (frozen)
                throw new LogicException("Cannot delete a frozen object");

            // Only the registry entry is removed; the object's name and other fields stay as they
            // were.
            if (!string.IsNullOrEmpty(name) && allObjects.ContainsKey(name))
                allObjects.Remove(name);
        }

        public virtual object Clone()
        {
            // MemberwiseClone is shallow, so the frozen flag, owner, source and description carry
            // over. Clearing name keeps the copy out of the registry and unequal by name to a
            // named original.
            BaseObject copy = (BaseObject)MemberwiseClone();
            // éç½® nameã æ¶é´æ³ ãåºåå·å æ¹åç´¢å¼
            copy.name = null;
            copy.creationDate = DateTime.UtcNow;
            copy.modificationDate = DateTime.UtcNow;
            copy.sequenceNumber = 0;
            copy.changed = false;
            return copy;
        }

        /// <summary>
        /// æ£æ¥å¯¹è±¡æ¯å¦è¢«å»ºç«ï¼å¦æå·²å»ºç«æåºå¼å¸¸
        /// </summary>
        protected void CheckFrozen()
        {
            if (frozen)
            {
                throw new LogicException($"Cannot modify frozen object '{name ?? "unnamed"}'");
            }
        }

        public bool Equals(BaseObject other)
        {
            if (other is null)
                return false;
            // Distinct objects with the same name are equal, and so are two objects whose names
            // are both null.
            return ReferenceEquals(this, other) || name == other.name;
        }

        public override int GetHashCode()
        {
            // Agrees with Equals because it hashes only the name; all unnamed objects hash to 0. A
            // renamed object gets a new hash, so it must not be renamed while it is a key in a
            // hash-based collection.
            return name?.GetHashCode() ?? 0;
        }

        public static bool operator ==(BaseObject left, BaseObject right)
        {
            // object.Equals handles nulls and identical references, then calls the Equals(object)
            // overload, which this class does not override, not the name-based Equals(BaseObject).
            return object.Equals(left, right);
        }

        public static bool operator !=(BaseObject left, BaseObject right)
        {
            return !(left == right);
        }

        /// <summary>
        /// A live view of the dictionary: renaming or deleting an object while enumerating it
        /// throws InvalidOperationException.
        /// </summary>
        public static IEnumerable<BaseObject> AllObjects => allObjects.Values;

        /// <summary>
        /// æ¸é¤ææä¸­çå¯¹è±¡
        /// </summary>
        public static void ClearAll()
        {
            // Object names are left intact, so cleared objects stay invisible to Find until their
            // Name is set to a different value.
            allObjects.Clear();
        }

        /// <summary>
        /// è¿åå½åç®¡ççä¸­çå¯¹è±¡æ°é?
        /// </summary>
        public static int Count => allObjects.Count;

        public override string ToString()
        {
            // For example, a pattern with no name renders as "WorkWeekPattern: unnamed".
            return $"{GetType().Name}: {name ?? "unnamed"}";
        }

    }
}
