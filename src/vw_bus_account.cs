/*
 * Holds one row of account data as a serializable object that records its own edit state. Each
 * property setter stores a new value only when it differs from the current one, then calls
 * OnPropertyChanged. That method marks the lazily created ChangeTracker Modified unless the object
 * is Added or Deleted, and raises PropertyChanged. Acct_No is guarded as a key and cannot change
 * while tracking is on outside the Added state. The deserialization callbacks switch tracking on
 * after a load, and a move to Deleted calls ClearNavigationProperties, which does nothing here.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EzLabel
{
    /// <summary>
    /// IsReference = true keeps object identity in the serialized graph, so a shared instance is
    /// written once and then referenced.
    /// </summary>
    [DataContract(IsReference = true)]
    public class vw_bus_account: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public global::System.Nullable<global::System.Guid> Company_ID
        {
            get
            {
                return _company_ID;
            }
            set
            {
                // The nullable Guid uses lifted comparison: null to null is no change, and null to
                // a value is a change. Only a change reaches OnPropertyChanged.
                if (_company_ID != value)
                {
                    _company_ID = value;
                    OnPropertyChanged("Company_ID");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _company_ID;
    
        [DataMember]
        public string Company_Code
        {
            get
            {
                return _company_Code;
            }
            set
            {
                if (_company_Code != value)
                {
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private string _company_Code;
    
        [DataMember]
        public string Company_Name
        {
            get
            {
                return _company_Name;
            }
            set
            {
                if (_company_Name != value)
                {
                    _company_Name = value;
                    OnPropertyChanged("Company_Name");
                }
            }
        }
        private string _company_Name;
    
        [DataMember]
        public string Acct_No
        {
            get
            {
                return _acct_No;
            }
            set
            {
                if (_acct_No != value)
                {
                    // Acct_No is the guarded key, and the check runs before the write, so a
                    // rejected change keeps the old value and raises nothing. Example: with
                    // tracking on and State Unchanged, changing "A1" to "A2" throws; in Added the
                    // value is stored and the state stays Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Acct_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _acct_No = value;
                    OnPropertyChanged("Acct_No");
                }
            }
        }
        private string _acct_No;
    
        [DataMember]
        public string Acct_Name
        {
            get
            {
                return _acct_Name;
            }
            set
            {
                if (_acct_Name != value)
                {
                    _acct_Name = value;
                    OnPropertyChanged("Acct_Name");
                }
            }
        }
        private string _acct_Name;
    
        [DataMember]
        public string Customer_Code
        {
            get
            {
                return _customer_Code;
            }
            set
            {
                if (_customer_Code != value)
                {
                    _customer_Code = value;
                    OnPropertyChanged("Customer_Code");
                }
            }
        }
        private string _customer_Code;

        #endregion

    
        #region Change Tracking
    
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified, while Added and Deleted are
            // kept. Reading ChangeTracker here creates a tracker if none exists.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers attach only through
        /// INotifyPropertyChanged; the raisers call the private backing event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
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
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // No constructor sets the tracker, so this getter creates it on first read,
                // including after deserialization, and subscribes the state handler once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing before the swap keeps the old tracker from calling back into this
                // object; null is accepted, and the next read makes a new tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members are loaded, so the key guard applies
            // to later edits.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Empty here; it is called when the state turns Deleted, and derived classes can override
        /// it.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
