/*
 * Holds one shipment record as a self-tracking entity. Each primitive property setter stores a new
 * value only when it differs from the current one, then calls OnPropertyChanged. That call moves
 * the lazily created ObjectChangeTracker to Modified unless the object is Added or Deleted, then
 * raises PropertyChanged. Shipment_ID and Reference_No are key properties, so their setters refuse
 * changes while tracking is enabled and the state is not Added. The tracker is serialized with the
 * values, and OnDeserializedMethod switches tracking on once values are restored. A tracker state
 * change toward Deleted calls ClearNavigationProperties, which is empty here.
 */
namespace EzLabel
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    using System.Runtime.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// IsReference=true makes the data contract serializer write object references. An instance
    /// reached twice in one graph is written once and comes back as one shared instance. Every
    /// public value, plus ChangeTracker, is a DataMember, so the tracker object travels with the
    /// property values.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_bus_shipments_Streamlite: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// First of the two key properties. See the setter for why it can only change before
        /// tracking is enabled or while the entity is Added.
        /// </summary>
        [DataMember]
        public global::System.Guid Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                // Guid equality compares all 128 bits. Assigning an equal Guid skips both the key
                // guard and the notification, so re-assigning the current key to a tracked entity
                // in any state does not throw.
                if (_shipment_ID != value)
                {
                    // The guard runs before the assignment, so a refused change leaves the field
                    // and the tracker untouched and raises no event. Both conditions must hold to
                    // throw: with tracking disabled the key may change in any state, and with
                    // tracking enabled only Added allows it.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _shipment_ID = value;
                    // OnPropertyChanged leaves an Added state alone, so a new entity whose key is
                    // being filled in stays Added rather than turning Modified.
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private global::System.Guid _shipment_ID;
    
        /// <summary>
        /// Nullable DateTime comparison is lifted. Null to null is no change, while null to a date
        /// or a date to null is a change. Two dates are equal when their ticks match, so a value
        /// that differs only in DateTimeKind is not stored and raises no notification.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Shipment_Date
        {
            get
            {
                return _shipment_Date;
            }
            set
            {
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    // The string passed must match the property name exactly, because listeners
                    // match on it. The compiler does not check this literal, so a renamed property
                    // needs its string renamed too.
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _shipment_Date;
    
        /// <summary>
        /// String != compares by value, ordinally and case-sensitively. Replacing "ab" with "AB"
        /// counts as a change, and so does replacing null with an empty string. Assigning an equal
        /// string held in another instance does nothing.
        /// </summary>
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
    
        /// <summary>
        /// Not part of the key, so unlike Reference_No it can change in any tracker state. A change
        /// only marks a non-Added, non-Deleted entity Modified and notifies.
        /// </summary>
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
                    _hawb_No = value;
                    OnPropertyChanged("Hawb_No");
                }
            }
        }
        private string _hawb_No;
    
        /// <summary>
        /// X_Ref and X_Ref_Agent are stored independently. Setting one raises a notification only
        /// under its own name, and this class does not keep them consistent with each other.
        /// </summary>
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
    
        /// <summary>
        /// Setting 0 when the field is null counts as a change, since a null int? does not equal 0.
        /// The count is stored as given, with no range check in this class.
        /// </summary>
        [DataMember]
        public global::System.Nullable<int> Total_Pieces
        {
            get
            {
                return _total_Pieces;
            }
            set
            {
                if (_total_Pieces != value)
                {
                    _total_Pieces = value;
                    OnPropertyChanged("Total_Pieces");
                }
            }
        }
        private global::System.Nullable<int> _total_Pieces;
    
        /// <summary>
        /// Decimal equality ignores scale. If the field holds 2.5 and 2.50 is assigned, the
        /// comparison finds them equal, so the old value with scale one is kept and no notification
        /// fires. Anything that formats the stored value still shows 2.5.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Volumetric_Weight
        {
            get
            {
                return _volumetric_Weight;
            }
            set
            {
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private global::System.Nullable<decimal> _volumetric_Weight;
    
        /// <summary>
        /// Stored independently of Volumetric_Weight and the three dimension properties. Nothing in
        /// this class derives one weight from another, so callers must set each value they need.
        /// </summary>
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
    
        /// <summary>
        /// Held as a bare decimal. Currency_Code below is a separate string that this class does
        /// not tie to it, so changing either one notifies only for that property.
        /// </summary>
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
    
        /// <summary>
        /// Null and an empty string are different values here. Clearing Remarks from null to ""
        /// still marks the entity Modified and raises a notification.
        /// </summary>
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
    
        /// <summary>
        /// Typed as string, not bool, so any text is accepted. Submitted_Date is a separate
        /// property, and the class does not keep the two consistent.
        /// </summary>
        [DataMember]
        public string Is_Submitted
        {
            get
            {
                return _is_Submitted;
            }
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
    
        /// <summary>
        /// Follows the same nullable-date rules as Shipment_Date. Two dates one tick apart are
        /// unequal, so each fresh timestamp assigned here notifies.
        /// </summary>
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
    
        /// <summary>
        /// A nullable int with no bounds check, so zero or negative copy counts are stored as
        /// given. The setter only compares, stores and notifies.
        /// </summary>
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
                    _no_PrintCopy = value;
                    OnPropertyChanged("No_PrintCopy");
                }
            }
        }
        private global::System.Nullable<int> _no_PrintCopy;
    
        /// <summary>
        /// Free text with no list of allowed values enforced here. It is unrelated to
        /// ChangeTracker.State, which OnPropertyChanged maintains on its own.
        /// </summary>
        [DataMember]
        public string Status
        {
            get
            {
                return _status;
            }
            set
            {
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private string _status;
    
        /// <summary>
        /// The properties from here through S_Url share the plain string pattern. A change marks
        /// the tracker Modified, unless Added or Deleted, and raises PropertyChanged with that
        /// property's own name.
        /// </summary>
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
        public string S_Address3
        {
            get
            {
                return _s_Address3;
            }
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
        public string S_State
        {
            get
            {
                return _s_State;
            }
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
                    OnPropertyChanged("S_Country_Code");
                }
            }
        }
        private string _s_Country_Code;
    
        [DataMember]
        public string S_Country_Name
        {
            get
            {
                return _s_Country_Name;
            }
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
            get
            {
                return _s_Station;
            }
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
        public string S_Phone2
        {
            get
            {
                return _s_Phone2;
            }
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
            get
            {
                return _s_MobilePhone;
            }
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
            get
            {
                return _s_Fax;
            }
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
        public string S_Url
        {
            get
            {
                return _s_Url;
            }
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
        /// Consignee_Name and the C_ properties after it repeat the pattern of the S_ group. Each
        /// raises its own property name, so a listener can tell the two groups apart.
        /// </summary>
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
                    OnPropertyChanged("C_Country_Code");
                }
            }
        }
        private string _c_Country_Code;
    
        [DataMember]
        public string C_Country_Name
        {
            get
            {
                return _c_Country_Name;
            }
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
            get
            {
                return _c_Station;
            }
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
            get
            {
                return _c_Phone1;
            }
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
            get
            {
                return _c_Phone2;
            }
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
        public string C_Fax
        {
            get
            {
                return _c_Fax;
            }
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
            get
            {
                return _c_Email;
            }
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
            get
            {
                return _c_Url;
            }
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
        /// This class does not fill Inserted_By, Inserted_Date, Updated_By or Updated_Date itself.
        /// Writing any of them is an ordinary change that marks a non-Added, non-Deleted entity
        /// Modified.
        /// </summary>
        [DataMember]
        public string Inserted_By
        {
            get
            {
                return _inserted_By;
            }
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
    
        /// <summary>
        /// Uses the same lifted nullable-date comparison as Shipment_Date and Submitted_Date.
        /// </summary>
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Inserted_Date
        {
            get
            {
                return _inserted_Date;
            }
            set
            {
                if (_inserted_Date != value)
                {
                    _inserted_Date = value;
                    OnPropertyChanged("Inserted_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _inserted_Date;
    
        [DataMember]
        public string Updated_By
        {
            get
            {
                return _updated_By;
            }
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
        public global::System.Nullable<global::System.DateTime> Updated_Date
        {
            get
            {
                return _updated_Date;
            }
            set
            {
                if (_updated_Date != value)
                {
                    _updated_Date = value;
                    OnPropertyChanged("Updated_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _updated_Date;
    
        /// <summary>
        /// A plain string member. Its value is not checked against Pkg_Type or any other property.
        /// </summary>
        [DataMember]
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
    
        /// <summary>
        /// Uses the same scale-insensitive decimal comparison as the weights above. If the field
        /// holds 10 and 10.0 is assigned, the values count as equal and the assignment is ignored.
        /// </summary>
        [DataMember]
        public global::System.Nullable<decimal> Weight_Height
        {
            get
            {
                return _weight_Height;
            }
            set
            {
                if (_weight_Height != value)
                {
                    _weight_Height = value;
                    OnPropertyChanged("Weight_Height");
                }
            }
        }
        private global::System.Nullable<decimal> _weight_Height;
    
        [DataMember]
        public global::System.Nullable<decimal> Weight_Width
        {
            get
            {
                return _weight_Width;
            }
            set
            {
                if (_weight_Width != value)
                {
                    _weight_Width = value;
                    OnPropertyChanged("Weight_Width");
                }
            }
        }
        private global::System.Nullable<decimal> _weight_Width;
    
        [DataMember]
        public global::System.Nullable<decimal> Weight_Length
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
        private global::System.Nullable<decimal> _weight_Length;
    
        /// <summary>
        /// Second key property, guarded the same way as Shipment_ID.
        /// </summary>
        [DataMember]
        public string Reference_No
        {
            get
            {
                return _reference_No;
            }
            set
            {
                // Value comparison decides whether the key guard runs at all. An equal string
                // skips the throw even when tracking is enabled. A case-only difference, such as
                // "r1" to "R1", counts as a change and throws unless the entity is Added or
                // tracking is off.
                if (_reference_No != value)
                {
                    // Reading ChangeTracker creates a tracker when none exists yet, so this check
                    // does not dereference null.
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
    
        /// <summary>
        /// The remaining string properties are ordinary non-key members. Among the strings, only
        /// Reference_No carries the key guard.
        /// </summary>
        [DataMember]
        public string Processing_Category
        {
            get
            {
                return _processing_Category;
            }
            set
            {
                if (_processing_Category != value)
                {
                    _processing_Category = value;
                    OnPropertyChanged("Processing_Category");
                }
            }
        }
        private string _processing_Category;
    
        [DataMember]
        public string Sort_Code
        {
            get
            {
                return _sort_Code;
            }
            set
            {
                if (_sort_Code != value)
                {
                    _sort_Code = value;
                    OnPropertyChanged("Sort_Code");
                }
            }
        }
        private string _sort_Code;
    
        [DataMember]
        public string Indicia_Class
        {
            get
            {
                return _indicia_Class;
            }
            set
            {
                if (_indicia_Class != value)
                {
                    _indicia_Class = value;
                    OnPropertyChanged("Indicia_Class");
                }
            }
        }
        private string _indicia_Class;
    
        /// <summary>
        /// The backing field lowercases only the first letter, giving _iMPB_Service_Code. The
        /// notification still uses the property name.
        /// </summary>
        [DataMember]
        public string IMPB_Service_Code
        {
            get
            {
                return _iMPB_Service_Code;
            }
            set
            {
                if (_iMPB_Service_Code != value)
                {
                    _iMPB_Service_Code = value;
                    OnPropertyChanged("IMPB_Service_Code");
                }
            }
        }
        private string _iMPB_Service_Code;

        #endregion

        #region Navigation Properties
    
        #endregion

    
        #region ChangeTracking
    
        #region PropertyChanged Event Handler
    
        /// <summary>
        /// This event is raised when a property is changed.
        /// </summary>
        /// <remarks>
        /// Subscribe to this event if you would like to be notified when a property on this object has been
        /// changed so that you can manually mark it as Modified in your change tracker. See this
        /// documentation for more info: http://msdn.microsoft.com/en-us/library/cc807164.aspx
        /// </remarks>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are, so an Added entity stays new and a late
            // property write does not turn a Deleted entity back to Modified. Any other state
            // becomes Modified. ChangeTrackingEnabled is not consulted here, only State is tested.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The delegate is null when nobody has subscribed through INotifyPropertyChanged. The
            // state update above happens regardless, so tracking works without listeners.
            if (_propertyChanged != null)
            {
                // Handlers run synchronously on the setter's thread, after the new value is stored
                // and the state is updated. A handler reading the property or the tracker
                // therefore sees the new values.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This event is raised when a navigation property is changed.
        /// </summary>
        /// <remarks>
        /// Subscribe to this event if you would like to be notified when a navigation property on this object has been
        /// changed so that you can manually mark it as Modified in your change tracker. See this
        /// documentation for more info: http://msdn.microsoft.com/en-us/library/cc807164.aspx
        /// </remarks>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this only raises the event and does not set the tracker
            // state to Modified.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        #endregion
    
        #region ChangeTracking
    
        /// <summary>
        /// This event is raised when a property is changed.
        /// </summary>
        /// <remarks>
        /// Subscribe to this event if you would like to be notified when a property on this object has been
        /// changed so that you can manually mark it as Modified in your change tracker. See this
        /// documentation for more info: http://msdn.microsoft.com/en-us/library/cc807164.aspx
        /// </remarks>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so subscribers must go through an
            // INotifyPropertyChanged reference. Add and remove just forward to the private
            // _propertyChanged delegate.
            add
            {
                _propertyChanged += value;
            }
            remove
            {
                // Removing a handler that was never added leaves the delegate unchanged. Removing
                // the last handler sets it back to null, which OnPropertyChanged checks before
                // invoking.
                _propertyChanged -= value;
            }
        }
    
        /// <summary>
        /// Event to allow subscribers to be notified when a property is changed.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// A DataMember, so the tracker object is carried across serialization with the property
        /// values. IsReference on the class keeps any shared references intact.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Any code path that reads ChangeTracker gets a tracker wired to
                // HandleObjectStateChanging, even if none was assigned or deserialized. This
                // includes each setter's OnPropertyChanged call.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // This subscription lets a state change toward Deleted reach
                    // ClearNavigationProperties, including for a tracker this object created
                    // itself.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The old tracker is unhooked before replacement, so state changes on a tracker
                // this entity no longer uses do not call back into it. For example, if a setter
                // created a fresh tracker and a stored one is then assigned, only the stored one
                // stays subscribed.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null may be assigned. The next read of ChangeTracker builds a new subscribed
                // tracker, so callers reading the property do not get null.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        /// <summary>
        /// Stays null until the property is first read or assigned.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// serves as a sentinel to know when it is being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// Private helper method called when any object state change is heading towards Deleted.
        /// It clears the navigation properties.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted matters here, and other transitions pass through.
            // ClearNavigationProperties is empty in this class, so the call has an effect only
            // through an override.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        /// <summary>
        /// The serializer calls this before it sets any members. IsDeserializing stays true from
        /// here until OnDeserializedMethod runs.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all members, including ChangeTracker, have been set.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
    
            // Tracking is switched on only after values are restored. From this point, the
            // Shipment_ID and Reference_No setters throw on a real change unless the state is
            // Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// Empty in this class, which declares no navigation properties. Being virtual, a derived
        /// type can override it to drop its own references when HandleObjectStateChanging sees a
        /// move to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
        #endregion

    }
}
