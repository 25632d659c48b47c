/*
 * Holds one shipment record as a serializable entity that reports every edit through
 * INotifyPropertyChanged and an ObjectChangeTracker. Shipment_ID and Reference_No are key values:
 * their setters refuse a new value while tracking is enabled and the state is not Added. Every
 * other property only skips an equal value, stores the new one and notifies. Each change passes
 * through OnPropertyChanged, which moves the tracker to Modified unless it is Added or Deleted,
 * then raises PropertyChanged. The tracker is built on first read, and OnDeserializedMethod
 * enables tracking once data-contract deserialization finishes, which locks both keys from then on
 * unless the state is Added.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EzLabel
{
    /// <summary>
    /// With IsReference=true the data-contract serializer keeps object identity, writing a shared
    /// instance once and linking later occurrences to it. Only the DataMember properties, including
    /// ChangeTracker, are serialized.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_bus_shipments_LBC: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// First of the two key members. It and Reference_No carry the key check, while every
        /// property between them accepts changes in any tracker state.
        /// </summary>
        [DataMember]
        public System.Guid Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
                // Guid equality compares the whole value, so re-assigning the same Guid returns
                // here without the key check, a state change or an event.
                if (_shipment_ID != value)
                {
                    // Example: on a tracked object in Modified state, a different Guid throws
                    // InvalidOperationException. Because the throw comes first, _shipment_ID, the
                    // tracker state and subscribers are all left untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private System.Guid _shipment_ID;
    
        /// <summary>
        /// Nullable&lt;DateTime&gt; comparison treats null and null as equal, while null to a date,
        /// or a date to null, counts as a change and notifies.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Shipment_Date
        {
            get { return _shipment_Date; }
            set
            {
                // DateTime equality compares ticks only, so a value that differs just in its Kind
                // is treated as equal and is neither stored nor reported.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private Nullable<System.DateTime> _shipment_Date;
    
        /// <summary>
        /// No key check: this setter changes the value even on a tracked object, which
        /// OnPropertyChanged then marks Modified unless it is Added or Deleted.
        /// </summary>
        [DataMember]
        public string Company_Code
        {
            get { return _company_Code; }
            set
            {
                // String != compares contents ordinally and case-sensitively. A fresh string with
                // the same characters is skipped, while a case-only difference is stored and
                // notified.
                if (_company_Code != value)
                {
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private string _company_Code;
    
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
        public string Profit_Centre_Code
        {
            get { return _profit_Centre_Code; }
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
    
        /// <summary>
        /// Like the other plain string members, this accepts null and any text; no length, format
        /// or trimming rule is applied before the value is stored.
        /// </summary>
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
        public string X_Ref
        {
            get { return _x_Ref; }
            set
            {
                if (_x_Ref != value)
                {
                    _x_Ref = value;
                    OnPropertyChanged("X_Ref");
                }
            }
        }
        private string _x_Ref;
    
        [DataMember]
        public string X_Ref_Agent
        {
            get { return _x_Ref_Agent; }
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
        public string Pkg_Type
        {
            get { return _pkg_Type; }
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
    
        /// <summary>
        /// Each assignment raises PropertyChanged with the literal property name, so a renamed
        /// property must have its string changed too, or bound handlers will watch the wrong name.
        /// </summary>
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
        private string _nat_Goods;
    
        /// <summary>
        /// Nullable&lt;int&gt; compares by value: 3 to 3 is skipped, while 3 to 4 or 3 to null
        /// raises PropertyChanged with "Total_Pieces". There is no range check, so zero or negative
        /// counts are stored as given.
        /// </summary>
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
        /// Decimal equality ignores scale, so assigning 1.00 over a stored 1.0 counts as no change,
        /// and the field keeps the 1.0 form.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Volumetric_Weight
        {
            get { return _volumetric_Weight; }
            set
            {
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private Nullable<decimal> _volumetric_Weight;
    
        /// <summary>
        /// Stored independently of Volumetric_Weight and Total_Pieces; no setter here derives,
        /// compares or checks one weight against another.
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
    
        /// <summary>
        /// Weight_Type is a free string, and nothing ties its value to the numeric weight members
        /// above it.
        /// </summary>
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
    
        /// <summary>
        /// Shipment_Value and Currency_Code are separate members, so changing one neither clears
        /// nor validates the other, and each raises its own event.
        /// </summary>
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
    
        /// <summary>
        /// Is_Submitted is a string rather than a bool, and Submitted_Date is not set alongside it;
        /// each needs its own assignment, and each assignment notifies separately.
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
        private string _is_Submitted;
    
        [DataMember]
        public Nullable<System.DateTime> Submitted_Date
        {
            get { return _submitted_Date; }
            set
            {
                if (_submitted_Date != value)
                {
                    _submitted_Date = value;
                    OnPropertyChanged("Submitted_Date");
                }
            }
        }
        private Nullable<System.DateTime> _submitted_Date;
    
        [DataMember]
        public string Entry_Type
        {
            get { return _entry_Type; }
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
    
        /// <summary>
        /// Nullable&lt;int&gt; with no range check; null, zero and negative values are all stored
        /// as given.
        /// </summary>
        [DataMember]
        public Nullable<int> No_PrintCopy
        {
            get { return _no_PrintCopy; }
            set
            {
                if (_no_PrintCopy != value)
                {
                    _no_PrintCopy = value;
                    OnPropertyChanged("No_PrintCopy");
                }
            }
        }
        private Nullable<int> _no_PrintCopy;
    
        [DataMember]
        public string Shipper_Name
        {
            get { return _shipper_Name; }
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
        private string _s_Contact_Person;
    
        /// <summary>
        /// The address, contact, phone and mail members that follow are independent strings with no
        /// cross-checks, and each raises PropertyChanged under its own name.
        /// </summary>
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
        private string _s_Address1;
    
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
        private string _s_Address2;
    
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
        private string _s_Address3;
    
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
        private string _s_PostCode;
    
        [DataMember]
        public string S_City
        {
            get { return _s_City; }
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
        public string S_State
        {
            get { return _s_State; }
            set
            {
                if (_s_State != value)
                {
                    _s_State = value;
                    OnPropertyChanged("S_State");
                }
            }
        }
        private string _s_State;
    
        /// <summary>
        /// S_Country_Code and S_Country_Name are not kept in step; setting one leaves the other as
        /// it was.
        /// </summary>
        [DataMember]
        public string S_Country_Code
        {
            get { return _s_Country_Code; }
            set
            {
                if (_s_Country_Code != value)
                {
                    _s_Country_Code = value;
                    OnPropertyChanged("S_Country_Code");
                }
            }
        }
        private string _s_Country_Code;
    
        [DataMember]
        public string S_Country_Name
        {
            get { return _s_Country_Name; }
            set
            {
                if (_s_Country_Name != value)
                {
                    _s_Country_Name = value;
                    OnPropertyChanged("S_Country_Name");
                }
            }
        }
        private string _s_Country_Name;
    
        [DataMember]
        public string S_Station
        {
            get { return _s_Station; }
            set
            {
                if (_s_Station != value)
                {
                    _s_Station = value;
                    OnPropertyChanged("S_Station");
                }
            }
        }
        private string _s_Station;
    
        [DataMember]
        public string S_Phone1
        {
            get { return _s_Phone1; }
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
        public string S_Phone2
        {
            get { return _s_Phone2; }
            set
            {
                if (_s_Phone2 != value)
                {
                    _s_Phone2 = value;
                    OnPropertyChanged("S_Phone2");
                }
            }
        }
        private string _s_Phone2;
    
        [DataMember]
        public string S_MobilePhone
        {
            get { return _s_MobilePhone; }
            set
            {
                if (_s_MobilePhone != value)
                {
                    _s_MobilePhone = value;
                    OnPropertyChanged("S_MobilePhone");
                }
            }
        }
        private string _s_MobilePhone;
    
        [DataMember]
        public string S_Fax
        {
            get { return _s_Fax; }
            set
            {
                if (_s_Fax != value)
                {
                    _s_Fax = value;
                    OnPropertyChanged("S_Fax");
                }
            }
        }
        private string _s_Fax;
    
        [DataMember]
        public string S_Email
        {
            get { return _s_Email; }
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
        public string S_Url
        {
            get { return _s_Url; }
            set
            {
                if (_s_Url != value)
                {
                    _s_Url = value;
                    OnPropertyChanged("S_Url");
                }
            }
        }
        private string _s_Url;
    
        /// <summary>
        /// Starts a second group of members whose suffixes mirror the S_ group. Each is stored in
        /// its own field and is never copied from, or compared with, its S_ counterpart.
        /// </summary>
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
        private string _c_Contact_Person;
    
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
        private string _c_Address1;
    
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
        private string _c_Address2;
    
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
        private string _c_Address3;
    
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
        private string _c_PostCode;
    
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
        private string _c_City;
    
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
        private string _c_State;
    
        /// <summary>
        /// As with the S_ pair, C_Country_Code and C_Country_Name are assigned separately and never
        /// checked against each other.
        /// </summary>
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
        public string C_Station
        {
            get { return _c_Station; }
            set
            {
                if (_c_Station != value)
                {
                    _c_Station = value;
                    OnPropertyChanged("C_Station");
                }
            }
        }
        private string _c_Station;
    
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
        private string _c_Phone1;
    
        [DataMember]
        public string C_Phone2
        {
            get { return _c_Phone2; }
            set
            {
                if (_c_Phone2 != value)
                {
                    _c_Phone2 = value;
                    OnPropertyChanged("C_Phone2");
                }
            }
        }
        private string _c_Phone2;
    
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
        private string _c_MobilePhone;
    
        [DataMember]
        public string C_Fax
        {
            get { return _c_Fax; }
            set
            {
                if (_c_Fax != value)
                {
                    _c_Fax = value;
                    OnPropertyChanged("C_Fax");
                }
            }
        }
        private string _c_Fax;
    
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
        private string _c_Email;
    
        [DataMember]
        public string C_Url
        {
            get { return _c_Url; }
            set
            {
                if (_c_Url != value)
                {
                    _c_Url = value;
                    OnPropertyChanged("C_Url");
                }
            }
        }
        private string _c_Url;
    
        /// <summary>
        /// Inserted_By, Inserted_Date, Updated_By and Updated_Date are ordinary members: the class
        /// does not fill them in, so editing any other property leaves them as they were.
        /// </summary>
        [DataMember]
        public string Inserted_By
        {
            get { return _inserted_By; }
            set
            {
                if (_inserted_By != value)
                {
                    _inserted_By = value;
                    OnPropertyChanged("Inserted_By");
                }
            }
        }
        private string _inserted_By;
    
        [DataMember]
        public Nullable<System.DateTime> Inserted_Date
        {
            get { return _inserted_Date; }
            set
            {
                if (_inserted_Date != value)
                {
                    _inserted_Date = value;
                    OnPropertyChanged("Inserted_Date");
                }
            }
        }
        private Nullable<System.DateTime> _inserted_Date;
    
        [DataMember]
        public string Updated_By
        {
            get { return _updated_By; }
            set
            {
                if (_updated_By != value)
                {
                    _updated_By = value;
                    OnPropertyChanged("Updated_By");
                }
            }
        }
        private string _updated_By;
    
        [DataMember]
        public Nullable<System.DateTime> Updated_Date
        {
            get { return _updated_Date; }
            set
            {
                if (_updated_Date != value)
                {
                    _updated_Date = value;
                    OnPropertyChanged("Updated_Date");
                }
            }
        }
        private Nullable<System.DateTime> _updated_Date;
    
        /// <summary>
        /// Second key member. Because it is a string, a case-only edit such as "ab" to "AB" counts
        /// as a change and is refused on a tracked object that is not Added.
        /// </summary>
        [DataMember]
        public string Reference_No
        {
            get { return _reference_No; }
            set
            {
                if (_reference_No != value)
                {
                    // An equal value has already returned above, so this check only ever sees a
                    // real change. With tracking disabled, a new reference is accepted in any
                    // state.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Reference_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _reference_No = value;
                    OnPropertyChanged("Reference_No");
                }
            }
        }
        private string _reference_No;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// State trace: Added stays Added, Deleted stays Deleted, and every other state becomes
        /// Modified. Because ChangeTrackingEnabled is not consulted, edits made before tracking is
        /// enabled still set Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state update, so a handler reading ChangeTracker.State
            // already sees the new state.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanged like OnPropertyChanged but leaves the tracker state unchanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Implemented explicitly, so subscribers attach through an INotifyPropertyChanged
        /// reference; both raise methods invoke the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation guarantees a tracker for the setters' checks and for
                // OnPropertyChanged. The new tracker is hooked up immediately so that deletion is
                // observed.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detach from the outgoing tracker so it no longer calls this object's handler. A
                // null assignment is allowed, and the getter builds a fresh tracker on the next
                // read.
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
            // Only a change to Deleted triggers clearing; other new states are ignored by this
            // handler.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod; it is protected so
        /// derived classes can tell whether a data-contract deserialization is in progress.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // Enabling tracking here locks Shipment_ID and Reference_No on the deserialized object
            // unless its state is Added. This read also creates a tracker if none was
            // deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here, so a move to Deleted clears nothing; as a protected virtual method, it can
        /// be overridden.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

    }
}
