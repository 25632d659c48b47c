/*
 * Carries the Guid key of a shipment shipper record and a change tracker describing its
 * persistence state. Key assignment flows through OnPropertyChanged, which marks the tracker
 * Modified unless it is Added or Deleted and then notifies listeners. The tracker's
 * ObjectStateChanging event is routed to HandleObjectStateChanging, which calls
 * ClearNavigationProperties on a move to Deleted. Deserialization is bracketed by callbacks that
 * set IsDeserializing and enable tracking at the end.
 */
namespace EzLabel
{
    using System;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Self-tracking record of bus_shipments_shipper; it holds its key members only.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class bus_shipments_shipper : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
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
                // Assigning the same Guid is a no-op, so it does not throw even on a tracked
                // record.
                if (_shipment_ID != value)
                {
                    // Any differing value on a tracked record outside the Added state throws; for
                    // example, a Deleted record with tracking on rejects a new Shipment_ID.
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
    
        #endregion
        #region ChangeTracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // An Unchanged or Modified record ends up Modified, while Added and Deleted keep their
            // state so that a pending insert or delete is preserved.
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
        /// This only raises the event; it never changes the tracker state, so it cannot turn an
        /// Unchanged record into Modified.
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
        
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Creating the tracker on demand keeps it non-null for every caller, including the
                // key setter and OnDeserializedMethod.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Swapping trackers moves the single ObjectStateChanging subscription from the old
                // tracker to the new one. A null value clears the field, and the next read
                // replaces it.
                if (_changeTracker != null)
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
        
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // This reacts only to a move to Deleted, running ClearNavigationProperties, which is
            // empty here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// This is set only by the two serialization callbacks below.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
        
        [global::System.Runtime.Serialization.OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        [global::System.Runtime.Serialization.OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    
    }
}
