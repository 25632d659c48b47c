/*
 * Represents one shipment row holding carrier routing details as a change-tracked, serializable
 * entity keyed by Shipment_ID. Every property write flows through a setter that ignores equal
 * values, writes the field and calls OnPropertyChanged. That call updates the lazily created
 * ObjectChangeTracker before notifying PropertyChanged subscribers. The tracker property keeps
 * HandleObjectStateChanging attached to exactly the tracker currently assigned, and a transition
 * to Deleted runs ClearNavigationProperties. After deserialization finishes, OnDeserializedMethod
 * enables tracking, which arms the key guard on Shipment_ID.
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
    /// Reference-preserving contract: a shipment object reached by several paths in one serialized
    /// graph comes back as a single instance, not copies.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class bus_shipments_YODEL : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Guid Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                // Comparing before anything else means re-assigning the same Guid is a no-op: no
                // guard check, no state change and no event.
                if (_shipment_ID != value)
                {
                    // The key may change freely while tracking is off or the entity is Added. In
                    // Unchanged, Modified or Deleted with tracking on, the setter throws and the
                    // stored Shipment_ID stays unchanged.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Shipment_ID" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private global::System.Guid _shipment_ID;
    
        [DataMemberAttribute()]
        public string Service_Acct_No
        {
            get
            {
                return _service_Acct_No;
            }
            set
            {
                // Like the other six string properties, this has no length or format check: any
                // string or null is stored as given, and only an ordinal difference from the
                // current value triggers tracking.
                if (_service_Acct_No != value)
                {
                    _service_Acct_No = value;
                    OnPropertyChanged("Service_Acct_No");
                }
            }
        }
        private string _service_Acct_No;
    
        [DataMemberAttribute()]
        public string Critical_ID
        {
            get
            {
                return _critical_ID;
            }
            set
            {
                if (_critical_ID != value)
                {
                    _critical_ID = value;
                    OnPropertyChanged("Critical_ID");
                }
            }
        }
        private string _critical_ID;
    
        [DataMemberAttribute()]
        public string Signature
        {
            get
            {
                return _signature;
            }
            set
            {
                if (_signature != value)
                {
                    _signature = value;
                    OnPropertyChanged("Signature");
                }
            }
        }
        private string _signature;
    
        [DataMemberAttribute()]
        public string Depot_Code
        {
            get
            {
                return _depot_Code;
            }
            set
            {
                // Depot_Code, Depot and Depot_Mnemonic are three independent fields; setting one
                // never updates or checks the others.
                if (_depot_Code != value)
                {
                    _depot_Code = value;
                    OnPropertyChanged("Depot_Code");
                }
            }
        }
        private string _depot_Code;
    
        [DataMemberAttribute()]
        public string Route_Sector
        {
            get
            {
                return _route_Sector;
            }
            set
            {
                // A write that differs only in case or trailing spaces, such as "A1" versus "A1 ",
                // still counts as a change and marks the entity Modified.
                if (_route_Sector != value)
                {
                    _route_Sector = value;
                    OnPropertyChanged("Route_Sector");
                }
            }
        }
        private string _route_Sector;
    
        [DataMemberAttribute()]
        public string Depot
        {
            get
            {
                return _depot;
            }
            set
            {
                if (_depot != value)
                {
                    _depot = value;
                    OnPropertyChanged("Depot");
                }
            }
        }
        private string _depot;
    
        [DataMemberAttribute()]
        public string Depot_Mnemonic
        {
            get
            {
                return _depot_Mnemonic;
            }
            set
            {
                if (_depot_Mnemonic != value)
                {
                    _depot_Mnemonic = value;
                    OnPropertyChanged("Depot_Mnemonic");
                }
            }
        }
        private string _depot_Mnemonic;
    
        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // State rule traced: Unchanged or Modified becomes Modified; Added stays Added so the
            // row is still inserted, not updated; Deleted stays Deleted so an edit after deletion
            // does not undo it.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Listeners are called after the state update, so any handler that inspects
            // ChangeTracker.State sees the new value.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Notification only: unlike OnPropertyChanged, it never touches ChangeTracker, so it
        /// cannot move the entity into Modified.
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
        /// Only reachable through the INotifyPropertyChanged interface; the private backing event
        /// below holds the subscribers.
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
                // Detaching from the previous tracker prevents the handler from being attached to
                // two trackers at once. A null assignment is allowed, and the getter replaces it
                // with a new tracker on next access.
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
            // Only the move into Deleted reacts here; every other transition passes through
            // without action.
            if (e.NewState == ObjectState.Deleted)
            {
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
            // Set when the serializer starts rebuilding this object and cleared again in
            // OnDeserializedMethod.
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
            // Going through the getter guarantees a tracker exists even if none was serialized,
            // then switches tracking on so later edits are recorded and the key guard applies.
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
