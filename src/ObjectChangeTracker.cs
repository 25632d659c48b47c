namespace EzLabel
{
    using System;
    using System.Collections.Generic;
    using System.Data.Entity.Core;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// An entity that carries its own change tracker.
    /// </summary>
    public interface IObjectWithChangeTracker
    {
        ObjectChangeTracker ChangeTracker { get; }
    }

    public enum ObjectState
    {
        Unchanged,
        Added,
        Modified,
        Deleted
    }

    public class ObjectStateChangingEventArgs : EventArgs
    {
        public ObjectState NewState { get; set; }
    }

    /// <summary>
    /// Records the state of one entity. A new tracker is Added with tracking off; while tracking
    /// is off the state does not move. The state travels with the entity, so it comes back from
    /// deserialization as it was sent; tracking stays off while the entity's members are restored
    /// and the entity turns it on when it is done.
    /// </summary>
    [DataContract(IsReference = true)]
    public class ObjectChangeTracker
    {
        [DataMember(Name = "State")]
        private ObjectState _objectState = ObjectState.Added;

        [DataMember(Name = "ReferenceKeys")]
        private Dictionary<string, EntityKey> _referenceKeys = new Dictionary<string, EntityKey>();

        public event EventHandler<ObjectStateChangingEventArgs> ObjectStateChanging;

        public bool ChangeTrackingEnabled { get; set; }

        public ObjectState State
        {
            get { return _objectState; }
            set
            {
                if (ChangeTrackingEnabled)
                {
                    if (ObjectStateChanging != null)
                    {
                        ObjectStateChanging(this, new ObjectStateChangingEventArgs { NewState = value });
                    }
                    _objectState = value;
                }
            }
        }

        /// <summary>
        /// The key of the entity each reference (navigation property to a One or ZeroOrOne end)
        /// pointed to when the entity was loaded.
        /// </summary>
        public IDictionary<string, EntityKey> ReferenceKeys
        {
            get { return _referenceKeys; }
        }
    }

    public static class ObjectWithChangeTrackerExtensions
    {
        /// <summary>
        /// Turns tracking on and marks the entity Unchanged.
        /// </summary>
        public static void MarkAsUnchanged(this IObjectWithChangeTracker trackingItem)
        {
            trackingItem.ChangeTracker.ChangeTrackingEnabled = true;
            trackingItem.ChangeTracker.State = ObjectState.Unchanged;
        }

        /// <summary>
        /// Records in the entity's tracker the key of each entity that its references (navigation
        /// properties to a One or ZeroOrOne end) point to in this context.
        /// </summary>
        public static void StoreReferenceKeyValues(this ObjectContext context, IObjectWithChangeTracker entity)
        {
            ObjectStateEntry entry;
            if (!context.ObjectStateManager.TryGetObjectStateEntry(entity, out entry))
            {
                return;
            }
            foreach (var navigationProperty in ((EntityType)entry.EntitySet.ElementType).NavigationProperties)
            {
                if (navigationProperty.ToEndMember.RelationshipMultiplicity == RelationshipMultiplicity.Many)
                {
                    continue;
                }
                var reference = (EntityReference)entry.RelationshipManager.GetRelatedEnd(
                    navigationProperty.RelationshipType.FullName, navigationProperty.ToEndMember.Name);
                if (reference.EntityKey != null)
                {
                    entity.ChangeTracker.ReferenceKeys[navigationProperty.Name] = reference.EntityKey;
                }
            }
        }
    }
}
