/*
 * A serializable record of shipment fields that reports each real change to its properties. Every
 * setter compares the new value with the stored one and, only when they differ, stores it and
 * calls OnPropertyChanged. That call moves the shared ObjectChangeTracker to Modified unless it is
 * Added or Deleted, then raises PropertyChanged. The tracker is created on first read and
 * subscribes this object to its state-change event, so a move to Deleted calls
 * ClearNavigationProperties. The deserialization callbacks switch tracking on once loading ends,
 * and from then on the key property can change only while the object is Added.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an instance
    /// reached twice in one graph is written once and read back as one shared instance.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_bus_shipments_check_list: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key property: a different value is refused with InvalidOperationException while tracking
        /// is enabled and the state is anything but Added. For example, with tracking on and state
        /// Modified, changing 5 to 6 throws and the field stays 5. The same change in Added is
        /// stored, and OnPropertyChanged leaves the state Added.
        /// </summary>
        [DataMember]
        public long Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
                // The early equality test means re-assigning the current value raises no event,
                // never throws and never marks the object Modified; writing 5 over 5 does nothing
                // at all.
                if (_shipment_ID != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private long _shipment_ID;
    
        /// <summary>
        /// Lifted != on a nullable treats null and any date as different, so going from null to a
        /// date, or back to null, counts as a change and marks the object Modified; two nulls
        /// compare equal.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Shipment_Date
        {
            get { return _shipment_Date; }
            set
            {
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private Nullable<System.DateTime> _shipment_Date;
    
        /// <summary>
        /// String != compares contents, not references, so a new string with the same characters is
        /// no change, while null and an empty string are different values.
        /// </summary>
        [DataMember]
        public string Acct_No
        {
            get { return _acct_No; }
            set
            {
                if (_acct_No != value)
                {
                    _acct_No = value;
                    OnPropertyChanged("Acct_No");
                }
            }
        }
        private string _acct_No;
    
        [DataMember]
        public string Acct_Name
        {
            get { return _acct_Name; }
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
            get { return _customer_Code; }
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
    
        [DataMember]
        public string Hawb_No
        {
            get { return _hawb_No; }
            set
            {
                if (_hawb_No != value)
                {
                    _hawb_No = value;
                    OnPropertyChanged("Hawb_No");
                }
            }
        }
        private string _hawb_No;
    
        [DataMember]
        public string Tos_Mode
        {
            get { return _tos_Mode; }
            set
            {
                if (_tos_Mode != value)
                {
                    _tos_Mode = value;
                    OnPropertyChanged("Tos_Mode");
                }
            }
        }
        private string _tos_Mode;
    
        [DataMember]
        public string Tos_Mode_Name
        {
            get { return _tos_Mode_Name; }
            set
            {
                if (_tos_Mode_Name != value)
                {
                    _tos_Mode_Name = value;
                    OnPropertyChanged("Tos_Mode_Name");
                }
            }
        }
        private string _tos_Mode_Name;
    
        [DataMember]
        public string Consignee_Name
        {
            get { return _consignee_Name; }
            set
            {
                if (_consignee_Name != value)
                {
                    _consignee_Name = value;
                    OnPropertyChanged("Consignee_Name");
                }
            }
        }
        private string _consignee_Name;
    
        [DataMember]
        public string C_Country_Code
        {
            get { return _c_Country_Code; }
            set
            {
                if (_c_Country_Code != value)
                {
                    _c_Country_Code = value;
                    OnPropertyChanged("C_Country_Code");
                }
            }
        }
        private string _c_Country_Code;
    
        [DataMember]
        public string C_Country_Name
        {
            get { return _c_Country_Name; }
            set
            {
                if (_c_Country_Name != value)
                {
                    _c_Country_Name = value;
                    OnPropertyChanged("C_Country_Name");
                }
            }
        }
        private string _c_Country_Name;
    
        [DataMember]
        public Nullable<int> Total_Pieces
        {
            get { return _total_Pieces; }
            set
            {
                if (_total_Pieces != value)
                {
                    _total_Pieces = value;
                    OnPropertyChanged("Total_Pieces");
                }
            }
        }
        private Nullable<int> _total_Pieces;
    
        /// <summary>
        /// Decimal equality is numeric, so assigning 1.00m over 1.0m is skipped and the stored
        /// value keeps its earlier scale.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Total_Weight
        {
            get { return _total_Weight; }
            set
            {
                if (_total_Weight != value)
                {
                    _total_Weight = value;
                    OnPropertyChanged("Total_Weight");
                }
            }
        }
        private Nullable<decimal> _total_Weight;
    
        [DataMember]
        public string Weight_Type
        {
            get { return _weight_Type; }
            set
            {
                if (_weight_Type != value)
                {
                    _weight_Type = value;
                    OnPropertyChanged("Weight_Type");
                }
            }
        }
        private string _weight_Type;
    
        [DataMember]
        public Nullable<decimal> Shipment_Value
        {
            get { return _shipment_Value; }
            set
            {
                if (_shipment_Value != value)
                {
                    _shipment_Value = value;
                    OnPropertyChanged("Shipment_Value");
                }
            }
        }
        private Nullable<decimal> _shipment_Value;
    
        [DataMember]
        public string Currency_Code
        {
            get { return _currency_Code; }
            set
            {
                if (_currency_Code != value)
                {
                    _currency_Code = value;
                    OnPropertyChanged("Currency_Code");
                }
            }
        }
        private string _currency_Code;
    
        [DataMember]
        public string Remarks
        {
            get { return _remarks; }
            set
            {
                if (_remarks != value)
                {
                    _remarks = value;
                    OnPropertyChanged("Remarks");
                }
            }
        }
        private string _remarks;

        #endregion

        #region Change Tracking
    
        /// <summary>
        /// Marks the object Modified from any state other than Added or Deleted, so a new object
        /// stays Added and a deleted one stays Deleted when a field is edited. Reading
        /// ChangeTracker here creates the tracker if none exists yet, so this method never works on
        /// a null tracker.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
              ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, and invoking it directly would throw
            // NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state, unlike OnPropertyChanged, so
        /// a notification sent through here never marks the object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit interface implementation: subscribers must reach the event through an
        /// INotifyPropertyChanged reference, and their handlers are kept in the private
        /// _propertyChanged event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
    
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The getter creates a tracker on demand and subscribes HandleObjectStateChanging, so
        /// callers never read null. The setter detaches from the old tracker before replacing it,
        /// so that tracker no longer calls into this object, then attaches to the new one.
        /// Assigning null is allowed, and the next read builds a fresh tracker.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Called for every state change the tracker reports, but acts only when the new state is
        /// Deleted.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        #region Deserialization
    
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; protected so derived
        /// classes can test it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after every data member has been set; turning tracking on here makes the
        /// Shipment_ID key guard apply to each later change to the loaded object.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        #endregion

        #region Navigation Property Change Tracking
    
        /// <summary>
        /// Empty virtual hook called when the tracker moves to Deleted; this class has no
        /// navigation properties of its own to clear, so derived classes supply any clearing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
