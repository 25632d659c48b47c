/*
 * Holds one shipment row, made of string, date, number and key members, as a serializable object
 * that tracks its own edits. Every property setter compares the new value with the current one,
 * and only on a difference stores it and calls OnPropertyChanged. That method marks the
 * ChangeTracker Modified unless the object is Added or Deleted, then raises PropertyChanged.
 * Shipment_ID and Reference_No are the guarded key members and throw if changed while tracking is
 * on outside Added. The tracker is created lazily, the deserialization callbacks switch tracking
 * on after a load, and a move to Deleted calls the empty ClearNavigationProperties hook.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;

namespace EzLabel
{
    /// <summary>
    /// IsReference = true tells the data contract serializer to keep object identity, so one
    /// instance reached twice in a graph is written once and then referenced, not duplicated.
    /// </summary>
    [DataContract(IsReference = true)]
    public class vw_bus_shipments_BPost: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public global::System.Guid Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                if (_shipment_ID != value)
                {
                    // The key guard is checked before the field is written, so a rejected change
                    // leaves the old Guid and raises nothing. Example: with tracking on and State
                    // Unchanged, assigning a different Guid throws; in Added it is stored.
                    // Assigning an equal Guid never reaches this check.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _shipment_ID = value;
                    // After an allowed key change in the Added state, OnPropertyChanged leaves the
                    // state as Added. With tracking off and State Unchanged, the change goes
                    // through and the state becomes Modified.
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private global::System.Guid _shipment_ID;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Shipment_Date
        {
            get
            {
                return _shipment_Date;
            }
            set
            {
                // Nullable DateTime comparison uses DateTime equality, which compares ticks and
                // ignores Kind. Assigning the same ticks with a different Kind counts as no
                // change, so the old Kind is kept. Null to a date, or a date to null, counts as a
                // change.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _shipment_Date;
    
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
                    // String != compares by value, ordinal and case-sensitive: "ab" to "AB" is a
                    // change and marks the object Modified. Assigning an equal string from another
                    // instance is not a change.
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private string _company_Code;
    
        [DataMember]
        public string Acct_No
        {
            get
            {
                return _acct_No;
            }
            set
            {
                // Unlike Acct_No on the account row, this Acct_No has no key guard, so it can be
                // changed on a tracked object in any state and only leads to OnPropertyChanged.
                if (_acct_No != value)
                {
                    // Example: with tracking on and State Unchanged, "A1" to "A2" is stored and
                    // the state becomes Modified.
                    _acct_No = value;
                    OnPropertyChanged("Acct_No");
                }
            }
        }
        private string _acct_No;
    
        [DataMember]
        public string Profit_Centre_Code
        {
            get
            {
                return _profit_Centre_Code;
            }
            set
            {
                if (_profit_Centre_Code != value)
                {
                    _profit_Centre_Code = value;
                    OnPropertyChanged("Profit_Centre_Code");
                }
            }
        }
        private string _profit_Centre_Code;
    
        [DataMember]
        public string Hawb_No
        {
            get
            {
                return _hawb_No;
            }
            set
            {
                if (_hawb_No != value)
                {
                    // The field is written before OnPropertyChanged runs, so PropertyChanged
                    // handlers that read the property back see the new value.
                    _hawb_No = value;
                    OnPropertyChanged("Hawb_No");
                }
            }
        }
        private string _hawb_No;
    
        [DataMember]
        public string X_Ref
        {
            get
            {
                return _x_Ref;
            }
            set
            {
                if (_x_Ref != value)
                {
                    // Null and "" are different strings here, so setting "" where the value was
                    // null counts as a change and raises an event.
                    _x_Ref = value;
                    OnPropertyChanged("X_Ref");
                }
            }
        }
        private string _x_Ref;
    
        [DataMember]
        public string X_Ref_Agent
        {
            get
            {
                return _x_Ref_Agent;
            }
            set
            {
                if (_x_Ref_Agent != value)
                {
                    _x_Ref_Agent = value;
                    OnPropertyChanged("X_Ref_Agent");
                }
            }
        }
        private string _x_Ref_Agent;
    
        [DataMember]
        public string Tos_Mode
        {
            get
            {
                return _tos_Mode;
            }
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
        public string Pkg_Type
        {
            get
            {
                return _pkg_Type;
            }
            set
            {
                if (_pkg_Type != value)
                {
                    _pkg_Type = value;
                    OnPropertyChanged("Pkg_Type");
                }
            }
        }
        private string _pkg_Type;
    
        [DataMember]
        public string Nat_Goods
        {
            get
            {
                return _nat_Goods;
            }
            set
            {
                if (_nat_Goods != value)
                {
                    _nat_Goods = value;
                    OnPropertyChanged("Nat_Goods");
                }
            }
        }
        private string _nat_Goods;
    
        [DataMember]
        public global::System.Nullable<int> Total_Pieces
        {
            get
            {
                return _total_Pieces;
            }
            set
            {
                // Nullable int comparison: null to 0 is a change, but 0 to 0 is not. No range is
                // checked, so negative counts are stored as given.
                if (_total_Pieces != value)
                {
                    _total_Pieces = value;
                    OnPropertyChanged("Total_Pieces");
                }
            }
        }
        private global::System.Nullable<int> _total_Pieces;
    
        [DataMember]
        public global::System.Nullable<decimal> Volumetric_Weight
        {
            get
            {
                return _volumetric_Weight;
            }
            set
            {
                // Decimal equality ignores scale. With 1.0m stored, assigning 1.00m is no change,
                // so the field keeps 1.0m and no event fires; 1.0m to 1.1m does fire.
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private global::System.Nullable<decimal> _volumetric_Weight;
    
        [DataMember]
        public global::System.Nullable<decimal> Total_Weight
        {
            get
            {
                return _total_Weight;
            }
            set
            {
                if (_total_Weight != value)
                {
                    // Each setter acts alone: setting Total_Weight and Weight_Type together raises
                    // two separate events, and nothing here checks that the two agree.
                    _total_Weight = value;
                    OnPropertyChanged("Total_Weight");
                }
            }
        }
        private global::System.Nullable<decimal> _total_Weight;
    
        [DataMember]
        public string Weight_Type
        {
            get
            {
                return _weight_Type;
            }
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
        public global::System.Nullable<decimal> Shipment_Value
        {
            get
            {
                return _shipment_Value;
            }
            set
            {
                if (_shipment_Value != value)
                {
                    // There is no sign or range check. Shipment_Value and Currency_Code are stored
                    // independently, so one may be set while the other stays null.
                    _shipment_Value = value;
                    OnPropertyChanged("Shipment_Value");
                }
            }
        }
        private global::System.Nullable<decimal> _shipment_Value;
    
        [DataMember]
        public string Currency_Code
        {
            get
            {
                return _currency_Code;
            }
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
            get
            {
                return _remarks;
            }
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
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Submitted_Date
        {
            get
            {
                return _submitted_Date;
            }
            set
            {
                if (_submitted_Date != value)
                {
                    // Submitted_Date and the string Is_Submitted are separate members; setting one
                    // does not update the other.
                    _submitted_Date = value;
                    OnPropertyChanged("Submitted_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _submitted_Date;
    
        [DataMember]
        public string Entry_Type
        {
            get
            {
                return _entry_Type;
            }
            set
            {
                if (_entry_Type != value)
                {
                    _entry_Type = value;
                    OnPropertyChanged("Entry_Type");
                }
            }
        }
        private string _entry_Type;
    
        [DataMember]
        public global::System.Nullable<int> No_PrintCopy
        {
            get
            {
                return _no_PrintCopy;
            }
            set
            {
                if (_no_PrintCopy != value)
                {
                    // Any int is stored, including zero and negatives. Null and zero are different
                    // values, so going from one to the other raises an event.
                    _no_PrintCopy = value;
                    OnPropertyChanged("No_PrintCopy");
                }
            }
        }
        private global::System.Nullable<int> _no_PrintCopy;
    
        [DataMember]
        public string Shipper_Name
        {
            get
            {
                return _shipper_Name;
            }
            set
            {
                if (_shipper_Name != value)
                {
                    _shipper_Name = value;
                    OnPropertyChanged("Shipper_Name");
                }
            }
        }
        private string _shipper_Name;
    
        [DataMember]
        public string S_Contact_Person
        {
            get
            {
                return _s_Contact_Person;
            }
            set
            {
                if (_s_Contact_Person != value)
                {
                    _s_Contact_Person = value;
                    OnPropertyChanged("S_Contact_Person");
                }
            }
        }
        private string _s_Contact_Person;
    
        [DataMember]
        public string S_Address1
        {
            get
            {
                return _s_Address1;
            }
            set
            {
                // The S_ and C_ members are independent strings. A caller filling several of them
                // sets each one, and each set that changes a value raises its own event and state
                // update.
                if (_s_Address1 != value)
                {
                    _s_Address1 = value;
                    OnPropertyChanged("S_Address1");
                }
            }
        }
        private string _s_Address1;
    
        [DataMember]
        public string S_Address2
        {
            get
            {
                return _s_Address2;
            }
            set
            {
                if (_s_Address2 != value)
                {
                    _s_Address2 = value;
                    OnPropertyChanged("S_Address2");
                }
            }
        }
        private string _s_Address2;
    
        [DataMember]
        public string S_PostCode
        {
            get
            {
                return _s_PostCode;
            }
            set
            {
                if (_s_PostCode != value)
                {
                    _s_PostCode = value;
                    OnPropertyChanged("S_PostCode");
                }
            }
        }
        private string _s_PostCode;
    
        [DataMember]
        public string S_City
        {
            get
            {
                return _s_City;
            }
            set
            {
                if (_s_City != value)
                {
                    _s_City = value;
                    OnPropertyChanged("S_City");
                }
            }
        }
        private string _s_City;
    
        [DataMember]
        public string S_Country_Code
        {
            get
            {
                return _s_Country_Code;
            }
            set
            {
                if (_s_Country_Code != value)
                {
                    _s_Country_Code = value;
                    // S_Country_Code is stored as given, with no length or format check.
                    OnPropertyChanged("S_Country_Code");
                }
            }
        }
        private string _s_Country_Code;
    
        [DataMember]
        public string S_Phone1
        {
            get
            {
                return _s_Phone1;
            }
            set
            {
                if (_s_Phone1 != value)
                {
                    _s_Phone1 = value;
                    OnPropertyChanged("S_Phone1");
                }
            }
        }
        private string _s_Phone1;
    
        [DataMember]
        public string S_Email
        {
            get
            {
                return _s_Email;
            }
            set
            {
                if (_s_Email != value)
                {
                    _s_Email = value;
                    OnPropertyChanged("S_Email");
                }
            }
        }
        private string _s_Email;
    
        [DataMember]
        public string Consignee_Name
        {
            get
            {
                return _consignee_Name;
            }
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
        public string C_Contact_Person
        {
            get
            {
                return _c_Contact_Person;
            }
            set
            {
                if (_c_Contact_Person != value)
                {
                    _c_Contact_Person = value;
                    OnPropertyChanged("C_Contact_Person");
                }
            }
        }
        private string _c_Contact_Person;
    
        [DataMember]
        public string C_Address1
        {
            get
            {
                return _c_Address1;
            }
            set
            {
                if (_c_Address1 != value)
                {
                    _c_Address1 = value;
                    OnPropertyChanged("C_Address1");
                }
            }
        }
        private string _c_Address1;
    
        [DataMember]
        public string C_Address2
        {
            get
            {
                return _c_Address2;
            }
            set
            {
                if (_c_Address2 != value)
                {
                    _c_Address2 = value;
                    OnPropertyChanged("C_Address2");
                }
            }
        }
        private string _c_Address2;
    
        [DataMember]
        public string C_Address3
        {
            get
            {
                return _c_Address3;
            }
            set
            {
                if (_c_Address3 != value)
                {
                    // C_Address3 has no S_ counterpart in this class, and nothing requires it to
                    // be set, so it may stay null.
                    _c_Address3 = value;
                    OnPropertyChanged("C_Address3");
                }
            }
        }
        private string _c_Address3;
    
        [DataMember]
        public string C_PostCode
        {
            get
            {
                return _c_PostCode;
            }
            set
            {
                if (_c_PostCode != value)
                {
                    _c_PostCode = value;
                    OnPropertyChanged("C_PostCode");
                }
            }
        }
        private string _c_PostCode;
    
        [DataMember]
        public string C_City
        {
            get
            {
                return _c_City;
            }
            set
            {
                if (_c_City != value)
                {
                    _c_City = value;
                    OnPropertyChanged("C_City");
                }
            }
        }
        private string _c_City;
    
        [DataMember]
        public string C_State
        {
            get
            {
                return _c_State;
            }
            set
            {
                if (_c_State != value)
                {
                    _c_State = value;
                    OnPropertyChanged("C_State");
                }
            }
        }
        private string _c_State;
    
        [DataMember]
        public string C_Country_Code
        {
            get
            {
                return _c_Country_Code;
            }
            set
            {
                if (_c_Country_Code != value)
                {
                    _c_Country_Code = value;
                    // C_Country_Code and C_COUNTRY_NAME are stored independently, so nothing here
                    // keeps the code and the name in step.
                    OnPropertyChanged("C_Country_Code");
                }
            }
        }
        private string _c_Country_Code;
    
        [DataMember]
        public string C_COUNTRY_NAME
        {
            get
            {
                return _c_COUNTRY_NAME;
            }
            set
            {
                if (_c_COUNTRY_NAME != value)
                {
                    _c_COUNTRY_NAME = value;
                    // The name passed on matches the property name exactly, upper case included,
                    // so listeners keyed on "C_COUNTRY_NAME" are notified.
                    OnPropertyChanged("C_COUNTRY_NAME");
                }
            }
        }
        private string _c_COUNTRY_NAME;
    
        [DataMember]
        public string C_Phone1
        {
            get
            {
                return _c_Phone1;
            }
            set
            {
                if (_c_Phone1 != value)
                {
                    _c_Phone1 = value;
                    // C_Phone1 and C_MobilePhone are separate strings with no format check; either
                    // may be set without the other.
                    OnPropertyChanged("C_Phone1");
                }
            }
        }
        private string _c_Phone1;
    
        [DataMember]
        public string C_MobilePhone
        {
            get
            {
                return _c_MobilePhone;
            }
            set
            {
                if (_c_MobilePhone != value)
                {
                    _c_MobilePhone = value;
                    OnPropertyChanged("C_MobilePhone");
                }
            }
        }
        private string _c_MobilePhone;
    
        [DataMember]
        public string C_Email
        {
            get
            {
                return _c_Email;
            }
            set
            {
                if (_c_Email != value)
                {
                    _c_Email = value;
                    // The text is stored as given, without validation. Because comparison is
                    // case-sensitive, changing only the case still raises an event.
                    OnPropertyChanged("C_Email");
                }
            }
        }
        private string _c_Email;
    
        [DataMember]
        public string Reference_No
        {
            get
            {
                return _reference_No;
            }
            set
            {
                if (_reference_No != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // Reference_No is the second guarded key member, with the same rule as
                        // Shipment_ID. Both must get their values while tracking is off or while
                        // the object is Added; after that, a different value throws and the old
                        // one stays.
                        throw new InvalidOperationException("The property 'Reference_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _reference_No = value;
                    OnPropertyChanged("Reference_No");
                }
            }
        }
        private string _reference_No;
    
        [DataMember]
        public string Is_Submitted
        {
            get
            {
                return _is_Submitted;
            }
            set
            {
                // Is_Submitted is a string, not a bool, and is compared ordinally like the others,
                // so values differing only in case count as different.
                if (_is_Submitted != value)
                {
                    _is_Submitted = value;
                    OnPropertyChanged("Is_Submitted");
                }
            }
        }
        private string _is_Submitted;
    
        [DataMember]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Status takes any string; no set of allowed values is enforced here.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private string _status;

        #endregion

    
        #region Change Tracking
    
        /// <summary>
        /// Shared by every primitive setter after the field has been written. Reading ChangeTracker
        /// here creates a tracker if none exists yet, so the state check never runs against null.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Any state other than Added or Deleted becomes Modified; Added stays Added and
            // Deleted stays Deleted. Example: Unchanged plus one edit gives Modified, and a second
            // edit keeps Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers run synchronously after the state update, so a handler that reads
            // ChangeTracker.State already sees Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state, unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// The event is implemented explicitly, so handlers attach only through an
        /// INotifyPropertyChanged reference; add and remove forward to the private backing event.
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
        /// <summary>
        /// This field is null until ChangeTracker is first read or set. Code outside the property
        /// reaches the tracker only through ChangeTracker, which creates it on demand.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // No constructor or field initializer sets the tracker, and a deserialized
                // instance may arrive without one. The getter therefore creates it on first read
                // and subscribes the state handler once.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unsubscribing from the old tracker before the swap stops it from calling back
                // into this object. Null is accepted, and the next read then creates a new
                // tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // A tracker supplied by the serializer or a caller is subscribed here, so a
                    // Deleted transition on it still reaches HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted triggers the cleanup; all other state changes are ignored
            // here.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Marks the load as in progress; IsDeserializing stays true until OnDeserializedMethod
            // runs.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Clears the flag first, then turns tracking on through the getter, which creates a
            // tracker if the data held none. This puts the key guards in force for edits made
            // after the load.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// True only between the two serialization callbacks. Its setter is private, so derived
        /// classes can read it but not change it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Empty hook called from HandleObjectStateChanging on a move to Deleted; a derived class
        /// can override it to release related objects.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
