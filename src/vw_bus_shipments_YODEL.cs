/*
 * A serializable, change-tracked record of shipment, address, depot and service fields. Each
 * setter stores a value only when it differs from the current one, then calls OnPropertyChanged.
 * That call marks the shared ObjectChangeTracker Modified unless the object is Added or Deleted,
 * and raises PropertyChanged. Shipment_ID and Reference_No are guarded as key members and refuse a
 * new value once tracking is on and the object is not Added. The tracker is created on first read
 * and wired to HandleObjectStateChanging, and the OnDeserialized callback switches tracking on
 * after loading.
 */
namespace EzLabel
{
    using System;
    using System.Runtime.Serialization;
    using System.ComponentModel;
    
    /// <summary>
    /// IsReference=true has the data contract serializer preserve object identity, so one instance
    /// referenced twice in a graph is serialized once and comes back as a single shared object.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_bus_shipments_YODEL: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields for the data members below; in this class they are written only by the
        /// property setters, so every stored change passes through the equality test and
        /// OnPropertyChanged. A new instance reports their default values until they are set.
        /// </summary>
        private System.Guid _shipment_ID;
        private Nullable<System.DateTime> _shipment_Date;
        private string _hawb_No;
        private string _tos_Mode;
        private Nullable<decimal> _total_Weight;
        private string _weight_Type;
        private string _remarks;
        private string _s_Contact_Person;
        private string _s_Address1;
        private string _s_Address2;
        private string _s_Address3;
        private string _s_PostCode;
        private string _c_Contact_Person;
        private string _c_Address1;
        private string _c_Address2;
        private string _c_Address3;
        private string _c_PostCode;
        private string _c_City;
        private string _c_State;
        private string _c_Country_Code;
        private string _country_Name;
        private string _c_Phone1;
        private string _c_MobilePhone;
        private string _c_Email;
        private string _reference_No;
        private string _nat_Goods;
        private string _service_Acct_No;
        private string _depot_Code;
        private string _route_Sector;
        private string _depot;
        private string _depot_Mnemonic;
        private string _carrier_Service_Code;
        private string _critical_ID;
        private string _signature;
        private string _is_Submitted;
        private string _status;

        /// <summary>
        /// Guid comparison is by value, so assigning an equal Guid is ignored. A differing Guid
        /// throws InvalidOperationException when tracking is on and the state is not Added, for
        /// example on a record whose tracking OnDeserialized has enabled. An Added record accepts
        /// the new value and stays Added.
        /// </summary>
        [DataMember]
        public System.Guid Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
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

        /// <summary>
        /// Lifted != treats null and any date as different, so null to a date counts as a change.
        /// DateTime equality compares ticks only and ignores Kind, so the same ticks with a
        /// different Kind is not a change.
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

        /// <summary>
        /// Decimal equality is numeric: assigning 2.50m over 2.5m is skipped and the earlier scale
        /// is kept, and null to 0 counts as a change.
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

        /// <summary>
        /// String comparisons in these setters are ordinal and case-sensitive: changing "abc" to
        /// "ABC" is a change that raises PropertyChanged and marks the object Modified, while a
        /// different string instance with identical characters is not.
        /// </summary>
        [DataMember]
        public string S_Contact_Person
        {
            get { return _s_Contact_Person; }
            set
            {
                if (_s_Contact_Person != value)
                {
                    _s_Contact_Person = value;
                    OnPropertyChanged("S_Contact_Person");
                }
            }
        }

        [DataMember]
        public string S_Address1
        {
            get { return _s_Address1; }
            set
            {
                if (_s_Address1 != value)
                {
                    _s_Address1 = value;
                    OnPropertyChanged("S_Address1");
                }
            }
        }

        [DataMember]
        public string S_Address2
        {
            get { return _s_Address2; }
            set
            {
                if (_s_Address2 != value)
                {
                    _s_Address2 = value;
                    OnPropertyChanged("S_Address2");
                }
            }
        }

        [DataMember]
        public string S_Address3
        {
            get { return _s_Address3; }
            set
            {
                if (_s_Address3 != value)
                {
                    _s_Address3 = value;
                    OnPropertyChanged("S_Address3");
                }
            }
        }

        [DataMember]
        public string S_PostCode
        {
            get { return _s_PostCode; }
            set
            {
                if (_s_PostCode != value)
                {
                    _s_PostCode = value;
                    OnPropertyChanged("S_PostCode");
                }
            }
        }

        /// <summary>
        /// Each address field notifies on its own, so filling all of these raises one
        /// PropertyChanged per field whose value actually differs. The first such change moves the
        /// tracker to Modified, and later ones re-assign Modified, leaving the state as it is.
        /// </summary>
        [DataMember]
        public string C_Contact_Person
        {
            get { return _c_Contact_Person; }
            set
            {
                if (_c_Contact_Person != value)
                {
                    _c_Contact_Person = value;
                    OnPropertyChanged("C_Contact_Person");
                }
            }
        }

        [DataMember]
        public string C_Address1
        {
            get { return _c_Address1; }
            set
            {
                if (_c_Address1 != value)
                {
                    _c_Address1 = value;
                    OnPropertyChanged("C_Address1");
                }
            }
        }

        [DataMember]
        public string C_Address2
        {
            get { return _c_Address2; }
            set
            {
                if (_c_Address2 != value)
                {
                    _c_Address2 = value;
                    OnPropertyChanged("C_Address2");
                }
            }
        }

        [DataMember]
        public string C_Address3
        {
            get { return _c_Address3; }
            set
            {
                if (_c_Address3 != value)
                {
                    _c_Address3 = value;
                    OnPropertyChanged("C_Address3");
                }
            }
        }

        [DataMember]
        public string C_PostCode
        {
            get { return _c_PostCode; }
            set
            {
                if (_c_PostCode != value)
                {
                    _c_PostCode = value;
                    OnPropertyChanged("C_PostCode");
                }
            }
        }

        [DataMember]
        public string C_City
        {
            get { return _c_City; }
            set
            {
                if (_c_City != value)
                {
                    _c_City = value;
                    OnPropertyChanged("C_City");
                }
            }
        }

        [DataMember]
        public string C_State
        {
            get { return _c_State; }
            set
            {
                if (_c_State != value)
                {
                    _c_State = value;
                    OnPropertyChanged("C_State");
                }
            }
        }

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

        [DataMember]
        public string Country_Name
        {
            get { return _country_Name; }
            set
            {
                if (_country_Name != value)
                {
                    _country_Name = value;
                    OnPropertyChanged("Country_Name");
                }
            }
        }

        [DataMember]
        public string C_Phone1
        {
            get { return _c_Phone1; }
            set
            {
                if (_c_Phone1 != value)
                {
                    _c_Phone1 = value;
                    OnPropertyChanged("C_Phone1");
                }
            }
        }

        [DataMember]
        public string C_MobilePhone
        {
            get { return _c_MobilePhone; }
            set
            {
                if (_c_MobilePhone != value)
                {
                    _c_MobilePhone = value;
                    OnPropertyChanged("C_MobilePhone");
                }
            }
        }

        [DataMember]
        public string C_Email
        {
            get { return _c_Email; }
            set
            {
                if (_c_Email != value)
                {
                    _c_Email = value;
                    OnPropertyChanged("C_Email");
                }
            }
        }

        /// <summary>
        /// Second key member, guarded exactly like Shipment_ID, so once tracking is on a record
        /// that is not Added can change neither part of its key. The guard sits inside the
        /// inequality test, so re-assigning the same reference never throws.
        /// </summary>
        [DataMember]
        public string Reference_No
        {
            get { return _reference_No; }
            set
            {
                if (_reference_No != value)
                {
                    // Both conditions must hold to refuse the change. With tracking off, for
                    // example before OnDeserialized has run, the key can be set freely, and an
                    // Added object accepts new key values. With tracking on and state Modified,
                    // changing null to "X" throws and the field stays null.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Reference_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _reference_No = value;
                    OnPropertyChanged("Reference_No");
                }
            }
        }

        [DataMember]
        public string Nat_Goods
        {
            get { return _nat_Goods; }
            set
            {
                if (_nat_Goods != value)
                {
                    _nat_Goods = value;
                    OnPropertyChanged("Nat_Goods");
                }
            }
        }

        [DataMember]
        public string Service_Acct_No
        {
            get { return _service_Acct_No; }
            set
            {
                if (_service_Acct_No != value)
                {
                    _service_Acct_No = value;
                    OnPropertyChanged("Service_Acct_No");
                }
            }
        }

        [DataMember]
        public string Depot_Code
        {
            get { return _depot_Code; }
            set
            {
                if (_depot_Code != value)
                {
                    _depot_Code = value;
                    OnPropertyChanged("Depot_Code");
                }
            }
        }

        [DataMember]
        public string Route_Sector
        {
            get { return _route_Sector; }
            set
            {
                if (_route_Sector != value)
                {
                    _route_Sector = value;
                    OnPropertyChanged("Route_Sector");
                }
            }
        }

        [DataMember]
        public string Depot
        {
            get { return _depot; }
            set
            {
                if (_depot != value)
                {
                    _depot = value;
                    OnPropertyChanged("Depot");
                }
            }
        }

        [DataMember]
        public string Depot_Mnemonic
        {
            get { return _depot_Mnemonic; }
            set
            {
                if (_depot_Mnemonic != value)
                {
                    _depot_Mnemonic = value;
                    OnPropertyChanged("Depot_Mnemonic");
                }
            }
        }

        [DataMember]
        public string Carrier_Service_Code
        {
            get { return _carrier_Service_Code; }
            set
            {
                if (_carrier_Service_Code != value)
                {
                    _carrier_Service_Code = value;
                    OnPropertyChanged("Carrier_Service_Code");
                }
            }
        }

        [DataMember]
        public string Critical_ID
        {
            get { return _critical_ID; }
            set
            {
                if (_critical_ID != value)
                {
                    _critical_ID = value;
                    OnPropertyChanged("Critical_ID");
                }
            }
        }

        [DataMember]
        public string Signature
        {
            get { return _signature; }
            set
            {
                if (_signature != value)
                {
                    _signature = value;
                    OnPropertyChanged("Signature");
                }
            }
        }

        /// <summary>
        /// Held as a string, so any text is accepted and compared ordinally; "Y" and "y" would be
        /// two different values, and switching between them marks the object Modified.
        /// </summary>
        [DataMember]
        public string Is_Submitted
        {
            get { return _is_Submitted; }
            set
            {
                if (_is_Submitted != value)
                {
                    _is_Submitted = value;
                    OnPropertyChanged("Is_Submitted");
                }
            }
        }

        [DataMember]
        public string Status
        {
            get { return _status; }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }

        /// <summary>
        /// Leaves Added and Deleted unchanged and sets Modified from any other state, so editing a
        /// deleted record keeps it Deleted. Reading ChangeTracker here builds the tracker on first
        /// use, so this method never dereferences a null tracker.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
              ChangeTracker.State = ObjectState.Modified;
            }
            // The event field is null when nobody has subscribed, so invoking it without this
            // check would throw NullReferenceException.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Notifies listeners without touching the tracker state, so a change reported through here
        /// does not mark the record Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Explicit interface implementation: handlers can be added or removed only through an
        /// INotifyPropertyChanged reference, and they are stored in the private _propertyChanged
        /// event.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }

        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// As a data member, the tracker is serialized with the record, so its state travels with
        /// it and is restored through this setter on load. The getter creates one on demand and
        /// subscribes HandleObjectStateChanging. The setter unsubscribes from the old tracker
        /// before replacing it, so it stops calling into this object, then subscribes to the new
        /// one. Setting null is allowed, and the next read creates a fresh tracker.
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
        /// Receives every state change the tracker announces but reacts only to Deleted, calling
        /// ClearNavigationProperties before the change takes effect.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        /// <summary>
        /// True only between the OnDeserializing and OnDeserialized callbacks; exposed as protected
        /// so derived classes can tell whether a setter call comes from loading.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Runs after all data members, including ChangeTracker, have been set. Enabling tracking
        /// here makes the key guards in Shipment_ID and Reference_No apply to every later change to
        /// the loaded record.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty virtual hook invoked on a move to Deleted; this class declares no navigation
        /// properties, so any clearing comes from an override.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

    }
}
