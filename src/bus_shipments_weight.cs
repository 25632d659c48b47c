/*
 * Stores one package's weight and dimensions as a change-tracked, serializable entity, keyed by
 * Weight_ID and optionally linked to a shipment through a nullable Shipment_ID. The setters store
 * a value only when it differs from the current one and then report through OnPropertyChanged,
 * which marks the ObjectChangeTracker Modified unless the entity is Added or Deleted, and raises
 * PropertyChanged. The tracker is created on first read, and whichever tracker is assigned routes
 * its Deleted transitions to ClearNavigationProperties. Once deserialization completes, tracking
 * is turned on, and only an Added entity can then take a new Weight_ID.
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
    /// With IsReference=true, repeated references to the same weight object in a serialized graph
    /// are restored as one shared instance.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class bus_shipments_weight : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMemberAttribute()]
        public global::System.Guid Weight_ID
        {
            get
            {
                return _weight_ID;
            }
            set
            {
                // Same value in, nothing happens: the key guard, the state change and the event
                // all sit behind this inequality test.
                if (_weight_ID != value)
                {
                    // Guard on the key: for example, with tracking on and state Unchanged, setting
                    // a different Weight_ID throws InvalidOperationException before the field is
                    // written.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property '" + "Weight_ID" + "' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _weight_ID = value;
                    OnPropertyChanged("Weight_ID");
                }
            }
        }
        private global::System.Guid _weight_ID;
    
        [DataMemberAttribute()]
        public Nullable<global::System.Guid> Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                // Shipment_ID here is an ordinary nullable value, not part of this entity's key,
                // so it can be changed or set to null in any state without the guard; null to null
                // raises nothing.
                if (_shipment_ID != value)
                {
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private Nullable<global::System.Guid> _shipment_ID;
    
        [DataMemberAttribute()]
        public string Package_Name
        {
            get
            {
                return _package_Name;
            }
            set
            {
                if (_package_Name != value)
                {
                    _package_Name = value;
                    OnPropertyChanged("Package_Name");
                }
            }
        }
        private string _package_Name;
    
        [DataMemberAttribute()]
        public Nullable<decimal> Weight_Height
        {
            get
            {
                return _weight_Height;
            }
            set
            {
                // Decimal equality compares numeric value, not scale, so replacing 1.0 with 1.00
                // is treated as no change and the stored 1.0 is kept, while null to 0 is a change.
                if (_weight_Height != value)
                {
                    _weight_Height = value;
                    OnPropertyChanged("Weight_Height");
                }
            }
        }
        private Nullable<decimal> _weight_Height;
    
        [DataMemberAttribute()]
        public Nullable<decimal> Weight_Width
        {
            get
            {
                return _weight_Width;
            }
            set
            {
                // No range check is made: negative, zero or null widths are stored as given.
                if (_weight_Width != value)
                {
                    _weight_Width = value;
                    OnPropertyChanged("Weight_Width");
                }
            }
        }
        private Nullable<decimal> _weight_Width;
    
        [DataMemberAttribute()]
        public Nullable<decimal> Weight_Length
        {
            get
            {
                return _weight_Length;
            }
            set
            {
                if (_weight_Length != value)
                {
                    _weight_Length = value;
                    OnPropertyChanged("Weight_Length");
                }
            }
        }
        private Nullable<decimal> _weight_Length;
    
        [DataMemberAttribute()]
        public Nullable<decimal> Actual_Weight
        {
            get
            {
                return _actual_Weight;
            }
            set
            {
                // Actual_Weight is stored independently; nothing in this class derives it from, or
                // checks it against, the three dimensions.
                if (_actual_Weight != value)
                {
                    _actual_Weight = value;
                    OnPropertyChanged("Actual_Weight");
                }
            }
        }
        private Nullable<decimal> _actual_Weight;
    
        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Keeps Added and Deleted as they are, so a new row is still inserted and a deleted
            // row stays deleted; any other state turns into Modified. The ChangeTracker getter
            // creates a tracker first if needed.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The state is already updated when listeners run.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker, so a navigation change leaves the
        /// entity's state as it was.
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
        /// The event is exposed only via the interface; the add and remove accessors forward to the
        /// private delegate.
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
                // Removing the handler from the outgoing tracker keeps delete handling tied to the
                // current tracker only. A null value is accepted and replaced lazily by the
                // getter.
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
                // The base ClearNavigationProperties is empty, so a delete here has no extra
                // effect unless a subclass overrides it.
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
            // The getter ensures a tracker exists before tracking is enabled, so later edits and
            // the Weight_ID guard take effect.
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
