/*
 * Defines two self-tracking entity classes. The first holds a flat shipment record: shipper and
 * consignee details, weights, values, and insert and update stamps. The second pairs two Guid
 * keys. In both classes, each property setter compares the new value with its backing field and
 * stores it only when it differs. The setter then calls OnPropertyChanged, which marks the
 * entity's ObjectChangeTracker as Modified unless it is Added or Deleted, and then raises
 * PropertyChanged. Key properties refuse new values while tracking is enabled and the object is
 * not Added. The tracker is created lazily on first read or swapped through its setter, which
 * moves the deletion handler across, and the deserialization callbacks switch tracking on once a
 * serialized copy has been fully read.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class vw_bus_shipments : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid Shipment_ID
        {
            // Returns the backing field as is; until a caller or the serializer assigns it, the
            // key reads as Guid.Empty, the default value of the struct.
            get
            {
                return _shipment_ID;
            }
            set
            {
                // The equality test runs before the key guard, so assigning the current Guid again
                // returns quietly even on a tracked, unchanged object; only a different Guid can
                // reach the throw below.
                if (_shipment_ID != value)
                {
                    // With tracking enabled and any state other than Added, a different key raises
                    // InvalidOperationException and nothing is stored or reported.
                    // OnDeserializedMethod turns tracking on, so an object read back from a
                    // serialized stream cannot have its Shipment_ID changed unless its tracker
                    // says Added; with tracking off, any new key is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property \'Shipment_ID\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so a PropertyChanged
                    // handler that reads Shipment_ID already sees the new key rather than the old
                    // one.
                    _shipment_ID = value;
                    // This literal must match the property name exactly, because listeners receive
                    // it in PropertyChangedEventArgs; renaming the property without changing the
                    // string would report a name that no longer exists.
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        /// <summary>
        /// Assigning this field directly from inside the class skips both the key guard and change
        /// notification, so writes should go through the property.
        /// </summary>
        private global::System.Guid _shipment_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Shipment_Date
        {
            get
            {
                return _shipment_Date;
            }
            set
            {
                // Nullable<DateTime> inequality treats null against any date as a change and two
                // nulls as equal. DateTime equality compares ticks only, so a value with the same
                // ticks but a different Kind, Utc instead of Local for instance, counts as equal
                // and the stored Kind is kept.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private Nullable<global::System.DateTime> _shipment_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Customer_Code
        {
            get
            {
                return _customer_Code;
            }
            set
            {
                // String inequality compares contents ordinally, not references: a new instance
                // holding the same text is ignored, while "abc" replacing "ABC" counts as a
                // change. Null and "" also differ, so setting "" over null marks the object
                // Modified.
                if (_customer_Code != value)
                {
                    _customer_Code = value;
                    OnPropertyChanged("Customer_Code");
                }
            }
        }
        private global::System.String _customer_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Company_Code
        {
            get
            {
                return _company_Code;
            }
            set
            {
                // Nothing here trims, checks or limits the text; empty, whitespace-only or very
                // long codes are stored exactly as given.
                if (_company_Code != value)
                {
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private global::System.String _company_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Acct_No
        {
            get
            {
                return _acct_No;
            }
            set
            {
                // Each setter acts alone; changing Acct_No never touches Customer_Code or
                // Company_Code, so keeping related codes consistent is left to the caller.
                if (_acct_No != value)
                {
                    _acct_No = value;
                    OnPropertyChanged("Acct_No");
                }
            }
        }
        private global::System.String _acct_No;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Profit_Centre_Code
        {
            get
            {
                return _profit_Centre_Code;
            }
            set
            {
                // On an object whose tracker is Deleted, a new value is still stored and
                // PropertyChanged still fires; OnPropertyChanged only declines to move the state
                // away from Deleted.
                if (_profit_Centre_Code != value)
                {
                    _profit_Centre_Code = value;
                    OnPropertyChanged("Profit_Centre_Code");
                }
            }
        }
        private global::System.String _profit_Centre_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Hawb_No
        {
            get
            {
                return _hawb_No;
            }
            set
            {
                // Trace on an unchanged object: "H1" replaced by "H2" stores "H2",
                // OnPropertyChanged moves the state to Modified, and handlers then get "Hawb_No".
                // Setting "H2" a second time stops at this test, so no second event is raised.
                if (_hawb_No != value)
                {
                    _hawb_No = value;
                    OnPropertyChanged("Hawb_No");
                }
            }
        }
        private global::System.String _hawb_No;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String X_Ref
        {
            get
            {
                return _x_Ref;
            }
            set
            {
                // On an Added object, changing X_Ref leaves the state as Added, because
                // OnPropertyChanged never turns a pending addition into Modified; the event is
                // still raised.
                if (_x_Ref != value)
                {
                    _x_Ref = value;
                    OnPropertyChanged("X_Ref");
                }
            }
        }
        private global::System.String _x_Ref;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String X_Ref_Agent
        {
            get
            {
                return _x_Ref_Agent;
            }
            set
            {
                // OnPropertyChanged does not read ChangeTrackingEnabled, so even with tracking
                // switched off, a change here moves an unchanged tracker to Modified.
                if (_x_Ref_Agent != value)
                {
                    _x_Ref_Agent = value;
                    OnPropertyChanged("X_Ref_Agent");
                }
            }
        }
        private global::System.String _x_Ref_Agent;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Tos_Mode
        {
            get
            {
                return _tos_Mode;
            }
            set
            {
                // The state is updated before the event is raised, so a handler that checks
                // ChangeTracker.State during the notification already sees Modified.
                if (_tos_Mode != value)
                {
                    _tos_Mode = value;
                    OnPropertyChanged("Tos_Mode");
                }
            }
        }
        private global::System.String _tos_Mode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Pkg_Type
        {
            get
            {
                return _pkg_Type;
            }
            set
            {
                // Assigning null clears the value and counts as a change when a string was held;
                // null over null is ignored.
                if (_pkg_Type != value)
                {
                    _pkg_Type = value;
                    OnPropertyChanged("Pkg_Type");
                }
            }
        }
        private global::System.String _pkg_Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Nat_Goods
        {
            get
            {
                // The getter does no defaulting, so a value that was never assigned reads as null
                // rather than an empty string.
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
        private global::System.String _nat_Goods;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> Total_Pieces
        {
            get
            {
                return _total_Pieces;
            }
            set
            {
                // A null count and 0 are different values, so setting 0 over null marks the object
                // Modified. No range check is made; a negative count is stored and tracked like
                // any other.
                if (_total_Pieces != value)
                {
                    _total_Pieces = value;
                    OnPropertyChanged("Total_Pieces");
                }
            }
        }
        private Nullable<int> _total_Pieces;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Volumetric_Weight
        {
            get
            {
                return _volumetric_Weight;
            }
            set
            {
                // Decimal equality ignores scale: with 1.0m stored, assigning 1.00m compares
                // equal, so the field keeps 1.0m and no event fires. Text formatted from this
                // property keeps the original number of decimal places.
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private Nullable<decimal> _volumetric_Weight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Total_Weight
        {
            get
            {
                return _total_Weight;
            }
            set
            {
                // Total_Weight is stored as given and is never computed from Volumetric_Weight or
                // Total_Pieces; the class keeps no relation between them.
                if (_total_Weight != value)
                {
                    _total_Weight = value;
                    OnPropertyChanged("Total_Weight");
                }
            }
        }
        private Nullable<decimal> _total_Weight;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Weight_Type
        {
            get
            {
                return _weight_Type;
            }
            set
            {
                // Held as free text next to the two decimal weights; no code in this class reads
                // it to interpret or convert those numbers.
                if (_weight_Type != value)
                {
                    _weight_Type = value;
                    OnPropertyChanged("Weight_Type");
                }
            }
        }
        private global::System.String _weight_Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<decimal> Shipment_Value
        {
            get
            {
                return _shipment_Value;
            }
            set
            {
                // No sign or range check: a negative or zero value is stored, and moving from null
                // to 0m counts as a change.
                if (_shipment_Value != value)
                {
                    _shipment_Value = value;
                    OnPropertyChanged("Shipment_Value");
                }
            }
        }
        private Nullable<decimal> _shipment_Value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Currency_Code
        {
            get
            {
                return _currency_Code;
            }
            set
            {
                // The currency text and Shipment_Value are independent members; changing one never
                // rescales or clears the other.
                if (_currency_Code != value)
                {
                    _currency_Code = value;
                    OnPropertyChanged("Currency_Code");
                }
            }
        }
        private global::System.String _currency_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Remarks
        {
            get
            {
                return _remarks;
            }
            set
            {
                // Free text of any length is stored without truncation; only an ordinal difference
                // from the current text triggers the update.
                if (_remarks != value)
                {
                    _remarks = value;
                    OnPropertyChanged("Remarks");
                }
            }
        }
        private global::System.String _remarks;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Is_Submitted
        {
            get
            {
                return _is_Submitted;
            }
            set
            {
                // Typed as a string, not a bool, so any text is accepted and case differences
                // count as changes. Setting it does not touch Submitted_Date.
                if (_is_Submitted != value)
                {
                    _is_Submitted = value;
                    OnPropertyChanged("Is_Submitted");
                }
            }
        }
        private global::System.String _is_Submitted;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Submitted_Date
        {
            get
            {
                return _submitted_Date;
            }
            set
            {
                // Setting the date does not change Is_Submitted or Status; callers that treat
                // these together must set each one.
                if (_submitted_Date != value)
                {
                    _submitted_Date = value;
                    OnPropertyChanged("Submitted_Date");
                }
            }
        }
        private Nullable<global::System.DateTime> _submitted_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Entry_Type
        {
            get
            {
                return _entry_Type;
            }
            set
            {
                // A plain string member with the same compare, store and notify steps as the other
                // text columns; no list of allowed values is enforced here.
                if (_entry_Type != value)
                {
                    _entry_Type = value;
                    OnPropertyChanged("Entry_Type");
                }
            }
        }
        private global::System.String _entry_Type;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<int> No_PrintCopy
        {
            get
            {
                return _no_PrintCopy;
            }
            set
            {
                // No range check: 0 or a negative copy count is stored, and null differs from 0
                // for change detection.
                if (_no_PrintCopy != value)
                {
                    _no_PrintCopy = value;
                    OnPropertyChanged("No_PrintCopy");
                }
            }
        }
        private Nullable<int> _no_PrintCopy;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Shipper_Name
        {
            get
            {
                return _shipper_Name;
            }
            set
            {
                // Shipper and consignee details are kept in separate, parallel members; nothing
                // copies a value from one side to the other.
                if (_shipper_Name != value)
                {
                    _shipper_Name = value;
                    OnPropertyChanged("Shipper_Name");
                }
            }
        }
        private global::System.String _shipper_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Contact_Person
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
        private global::System.String _s_Contact_Person;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Address1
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
        private global::System.String _s_Address1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Address2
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
        private global::System.String _s_Address2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Address3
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
        private global::System.String _s_Address3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_PostCode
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
        private global::System.String _s_PostCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_City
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
        private global::System.String _s_City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_State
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
        private global::System.String _s_State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Country_Code
        {
            get
            {
                return _s_Country_Code;
            }
            set
            {
                // The country code and S_Country_Name are set separately; changing the code does
                // not look up or clear the name.
                if (_s_Country_Code != value)
                {
                    _s_Country_Code = value;
                    OnPropertyChanged("S_Country_Code");
                }
            }
        }
        private global::System.String _s_Country_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Country_Name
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
        private global::System.String _s_Country_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Station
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
        private global::System.String _s_Station;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Phone1
        {
            get
            {
                return _s_Phone1;
            }
            set
            {
                // Phone numbers are kept as text, so leading zeros, spaces and plus signs survive
                // exactly as entered; no format check is made.
                if (_s_Phone1 != value)
                {
                    _s_Phone1 = value;
                    OnPropertyChanged("S_Phone1");
                }
            }
        }
        private global::System.String _s_Phone1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Phone2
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
        private global::System.String _s_Phone2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_MobilePhone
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
        private global::System.String _s_MobilePhone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Fax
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
        private global::System.String _s_Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Email
        {
            get
            {
                return _s_Email;
            }
            set
            {
                // No address-format check is done; any text, including an empty string, is stored
                // and tracked.
                if (_s_Email != value)
                {
                    _s_Email = value;
                    OnPropertyChanged("S_Email");
                }
            }
        }
        private global::System.String _s_Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String S_Url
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
        private global::System.String _s_Url;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Consignee_Name
        {
            get
            {
                return _consignee_Name;
            }
            set
            {
                // The consignee block mirrors the shipper block member for member under the C_
                // prefix, with the same compare, store and notify behaviour.
                if (_consignee_Name != value)
                {
                    _consignee_Name = value;
                    OnPropertyChanged("Consignee_Name");
                }
            }
        }
        private global::System.String _consignee_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Contact_Person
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
        private global::System.String _c_Contact_Person;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Address1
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
        private global::System.String _c_Address1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Address2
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
        private global::System.String _c_Address2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Address3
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
        private global::System.String _c_Address3;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_PostCode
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
        private global::System.String _c_PostCode;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_City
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
        private global::System.String _c_City;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_State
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
        private global::System.String _c_State;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Country_Code
        {
            get
            {
                return _c_Country_Code;
            }
            set
            {
                // As on the shipper side, the country code and C_Country_Name are independent, so
                // updating one leaves the other as it was.
                if (_c_Country_Code != value)
                {
                    _c_Country_Code = value;
                    OnPropertyChanged("C_Country_Code");
                }
            }
        }
        private global::System.String _c_Country_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Country_Name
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
        private global::System.String _c_Country_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Station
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
        private global::System.String _c_Station;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Phone1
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
        private global::System.String _c_Phone1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Phone2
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
        private global::System.String _c_Phone2;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_MobilePhone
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
        private global::System.String _c_MobilePhone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Fax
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
        private global::System.String _c_Fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Email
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
        private global::System.String _c_Email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String C_Url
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
        private global::System.String _c_Url;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Inserted_By
        {
            get
            {
                return _inserted_By;
            }
            set
            {
                // Nothing in the class stamps this value on insert; it holds whatever the caller
                // or the serializer assigns.
                if (_inserted_By != value)
                {
                    _inserted_By = value;
                    OnPropertyChanged("Inserted_By");
                }
            }
        }
        private global::System.String _inserted_By;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Inserted_Date
        {
            get
            {
                return _inserted_Date;
            }
            set
            {
                // Unlike the key, this stamp is not guarded, so it can be rewritten on a tracked
                // object, and doing so marks that object Modified.
                if (_inserted_Date != value)
                {
                    _inserted_Date = value;
                    OnPropertyChanged("Inserted_Date");
                }
            }
        }
        private Nullable<global::System.DateTime> _inserted_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Updated_By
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
        private global::System.String _updated_By;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> Updated_Date
        {
            get
            {
                return _updated_Date;
            }
            set
            {
                // Changing other properties does not refresh this date; it changes only when
                // assigned, and that assignment is itself tracked as a modification.
                if (_updated_Date != value)
                {
                    _updated_Date = value;
                    OnPropertyChanged("Updated_Date");
                }
            }
        }
        private Nullable<global::System.DateTime> _updated_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Status
        {
            get
            {
                return _status;
            }
            set
            {
                // Status is free text with no transition rules; any new value, including null, is
                // accepted as long as it differs ordinally.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private global::System.String _status;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.String Expr1
        {
            get
            {
                return _expr1;
            }
            set
            {
                if (_expr1 != value)
                {
                    _expr1 = value;
                    OnPropertyChanged("Expr1");
                }
            }
        }
        private global::System.String _expr1;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public Nullable<bool> RequireRemoteCharges
        {
            get
            {
                return _requireRemoteCharges;
            }
            set
            {
                // Three states, null, true and false, are all distinct here; replacing null with
                // false counts as a change and raises the event.
                if (_requireRemoteCharges != value)
                {
                    _requireRemoteCharges = value;
                    OnPropertyChanged("RequireRemoteCharges");
                }
            }
        }
        private Nullable<bool> _requireRemoteCharges;

        #endregion

        #region Change Tracking

        #region INotifyPropertyChanged
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // The first access here may create the tracker lazily. Any state other than Added or
            // Deleted becomes Modified; Added and Deleted are left alone, so a property change
            // never turns a pending addition or deletion into a plain modification.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // Handlers are invoked only when at least one is attached. They run synchronously on
            // the calling thread, after the state update above.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Unlike OnPropertyChanged, this only raises the event and leaves the tracker state
            // untouched.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: the event is reachable only through an
        /// INotifyPropertyChanged reference, as in ((INotifyPropertyChanged)entity).PropertyChanged
        /// += handler, and subscriptions are forwarded to the private event.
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
        /// <summary>
        /// Being an event field, it holds the combined delegate of all subscribers and is null
        /// while nobody is subscribed, which is why both raisers test it first.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region IObjectWithChangeTracker
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation means the getter never returns null. The first read, whether from
                // code outside or from a setter or OnPropertyChanged, builds a tracker and hooks
                // HandleObjectStateChanging to it.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker first, so that tracker no longer
                // calls back into this entity after it has been replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is allowed here; the next read of the getter then builds a fresh tracker,
                // so any earlier state is lost.
                _changeTracker = value;
                // A non-null replacement, such as one read during deserialization, gets the same
                // deletion handler that a lazily created tracker would get.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a change to Deleted triggers the clearing; every other transition passes
            // through. ClearNavigationProperties has an empty body in this class, so the call has
            // no effect unless a derived class overrides it.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The serializer calls this before any members are read, so IsDeserializing stays true
            // while the property setters run for incoming values, and derived classes can tell
            // those writes from ordinary ones.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Runs after all members are read. The flag is cleared and tracking is enabled on
            // whichever tracker the entity now holds, either the deserialized one or one created
            // lazily, so from here on the key setter throws unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class Core_Pages_assignment : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid RoleId
        {
            // Returns Guid.Empty until assigned. RoleId and PageId are the two key members of this
            // class, and both are guarded the same way.
            get
            {
                return _roleId;
            }
            set
            {
                if (_roleId != value)
                {
                    // A tracked, non-Added pairing cannot have its RoleId changed; the exception
                    // fires before the field or the state is touched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new System.InvalidOperationException("The property \'RoleId\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _roleId = value;
                    OnPropertyChanged("RoleId");
                }
            }
        }
        private global::System.Guid _roleId;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public global::System.Guid PageId
        {
            get
            {
                return _pageId;
            }
            set
            {
                // As with RoleId, reassigning the same PageId returns before the guard, so it
                // never throws.
                if (_pageId != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The guard covers either half of the key, so neither RoleId nor PageId of
                        // an existing tracked pairing can be altered in place.
                        throw new System.InvalidOperationException("The property \'PageId\' is part of the object\'s key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _pageId = value;
                    OnPropertyChanged("PageId");
                }
            }
        }
        private global::System.Guid _pageId;

        #endregion

        #region Change Tracking

        #region INotifyPropertyChanged
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // This class has only key properties, so when tracking is enabled, only an Added
            // object can reach this method, and it stays Added. Modified can result only with
            // tracking off: setting a new PageId on an unchanged tracker then stores it and sets
            // Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // The event is raised after the state change, mirroring the shipment class, and only
            // when a subscriber is attached.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            // Raises the event without marking the object Modified; this is the only difference
            // from OnPropertyChanged.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Because this is explicit, code holding a Core_Pages_assignment reference must cast to
        /// INotifyPropertyChanged to subscribe.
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
        /// <summary>
        /// Stays null until the first subscription through the interface event.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        #region IObjectWithChangeTracker
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // A missing tracker is created on demand with the deletion hook attached, so the
                // key guards can always read ChangeTrackingEnabled and State.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaching before the swap keeps an old tracker from invoking this entity's
                // handler after it has been replaced.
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
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Deletion is the only state change acted on; with the empty ClearNavigationProperties
            // in this class, it currently changes nothing on the entity.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        #endregion
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserializing()]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // The flag is set before member values arrive, so it is already true while RoleId and
            // PageId are being assigned by the serializer.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [OnDeserialized()]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Once both keys are read, tracking is switched on, so later attempts to change RoleId
            // or PageId throw unless the state is Added.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }
}
