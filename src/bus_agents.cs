/*
 * Holds one agent record as a self-tracking, serializable entity. Each property setter stores only
 * a changed value and then calls OnPropertyChanged, which moves the attached ObjectChangeTracker
 * to Modified (unless it is Added or Deleted) and raises PropertyChanged. The tracker is created
 * lazily on first read, and whichever tracker is attached has HandleObjectStateChanging
 * subscribed, so a move to Deleted calls ClearNavigationProperties. The deserialization callbacks
 * set and clear IsDeserializing and switch tracking on once the object is rebuilt; from then on,
 * Agent_ID can change only while the state is Added.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
	
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// referenced twice in a graph is written once and restored as one shared object.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class bus_agents : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Guid Agent_ID
        {
            get
            {
                return _agent_ID;
            }
            set
            {
                // The equality check comes first, so assigning the current key again never throws
                // and never marks the entity Modified.
                if (_agent_ID != value)
                {
                    // With tracking on, a key change is allowed only in the Added state. For
                    // example, a Modified agent given a new ID throws and keeps its old ID,
                    // because the throw happens before the field is written.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Agent_ID" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _agent_ID = value;
                    OnPropertyChanged("Agent_ID");
                }
            }
        }
        private global::System.Guid _agent_ID;
    
        [DataMemberAttribute()]
        public string Agent_Code
        {
            get
            {
                return _agent_Code;
            }
            set
            {
                // Strings compare by ordinal value, so changing "a1" to "A1" counts as a change,
                // and so does going from null to any string.
                if (_agent_Code != value)
                {
                    _agent_Code = value;
                    OnPropertyChanged("Agent_Code");
                }
            }
        }
        private string _agent_Code;
    
        [DataMemberAttribute()]
        public string Agent_Name
        {
            get
            {
                return _agent_Name;
            }
            set
            {
                if (_agent_Name != value)
                {
                    _agent_Name = value;
                    OnPropertyChanged("Agent_Name");
                }
            }
        }
        private string _agent_Name;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Company_ID
        {
            get
            {
                return _company_ID;
            }
            set
            {
                // Nullable comparison: null to null is equal and does nothing, while null to a
                // value, or one GUID to another, raises the event and can mark the entity
                // Modified.
                if (_company_ID != value)
                {
                    _company_ID = value;
                    OnPropertyChanged("Company_ID");
                }
            }
        }
        private Nullable<global::System.Guid> _company_ID;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Addr_ID
        {
            get
            {
                return _addr_ID;
            }
            set
            {
                if (_addr_ID != value)
                {
                    _addr_ID = value;
                    OnPropertyChanged("Addr_ID");
                }
            }
        }
        private Nullable<global::System.Guid> _addr_ID;
    
        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept, so editing a new agent leaves it pending insert and
            // editing a deleted one does not revive it; any other state becomes Modified. Reading
            // ChangeTracker here creates a tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises the same notification but leaves the tracker state untouched, so a navigation
        /// change alone never marks the entity Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
        #region INotifyPropertyChanged
        
        /// <summary>
        /// Explicit implementation: callers must subscribe through an INotifyPropertyChanged
        /// reference.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region ChangeTracking methods
        
        /// <summary>
        /// Gets or sets the <see cref="ObjectChangeTracker" /> for this entity. It records changes made to the
        ///             entity so they can be accepted or rejected later; a new tracker is created on first access.
        /// </summary>
        /// <value>
        /// The change tracker.
        /// </value>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops a detached tracker from still triggering
                // this entity's delete handling. Assigning null leaves no tracker until the getter
                // next creates a fresh one.
                if (_changeTracker  != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if (_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
        
        /// <summary>
        /// Handles the object state changing event.
        /// </summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="ObjectStateChangingEventArgs"/> instance containing the event data.</param>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // ClearNavigationProperties has no statements in this class, so a delete clears
                // nothing here unless a derived class overrides it.
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// Gets a value indicating whether this instance is deserializing.
        /// </summary>
        /// <value>
        /// 	<c>true</c> if this instance is deserializing; otherwise, <c>false</c>.
        /// </value>
        protected bool IsDeserializing { get; private set; }
        
        /// <summary>
        /// Called when [deserializing].
        /// </summary>
        /// <param name="context">The context.</param>
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called when [deserialized].
        /// </summary>
        /// <param name="context">The context.</param>
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is enabled only after the whole object is rebuilt; from then on, the
            // Agent_ID key guard applies.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Clears the navigation properties.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    
    }
}
