/*
 * Holds one shipment record as a serializable, self-tracking entity: shipment figures, an
 * S_-prefixed and a C_-prefixed block of party contact fields, and audit fields, all exposed as
 * DataMember properties. Each setter ignores an assignment equal to the current value; otherwise
 * it stores the value and calls OnPropertyChanged, which marks the lazily created
 * ObjectChangeTracker as Modified and raises PropertyChanged. Shipment_ID and Reference_No act as
 * key fields and refuse new values once tracking is enabled, unless the tracker's state is Added.
 * The deserialization callbacks turn tracking on once the graph is rebuilt. A tracker moving to
 * Deleted calls ClearNavigationProperties.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    [DataContract(IsReference=true)]
    public partial class vw_bus_shipments_DHL : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Key field. Before a new Guid is stored, the setter checks the tracker, so its state
        /// decides whether the identity may still change. The default value is Guid.Empty until
        /// something assigns it.
        /// </summary>
        [DataMember()]
        public global::System.Guid Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                // Guid equality compares the 128-bit value, so assigning an equal Guid is a no-op:
                // it passes no key check, raises no event and leaves the tracker state unchanged.
                if (_shipment_ID != value)
                {
                    // Both conditions must hold to block the change. With tracking off, or on a
                    // new object in the Added state, the key may still be set freely. Reading
                    // ChangeTracker here creates a tracker if none exists yet.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected key change leaves
                        // the old Guid in place and raises no PropertyChanged.
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is stored before OnPropertyChanged runs, so PropertyChanged
                    // handlers that read Shipment_ID back already see the new value.
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private global::System.Guid _shipment_ID;
    
        /// <summary>
        /// Nullable DateTime: null and a value always count as different, and two nulls count as
        /// equal. Clearing an already-null date therefore does nothing.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<global::System.DateTime> Shipment_Date
        {
            get
            {
                return _shipment_Date;
            }
            set
            {
                // DateTime equality compares ticks only, so replacing a value with the same
                // instant in a different DateTimeKind is treated as no change and is not marked
                // Modified.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _shipment_Date;
    
        /// <summary>
        /// String comparison with != is ordinal and value-based, not reference-based. Two
        /// separately built strings with the same characters count as equal.
        /// </summary>
        [DataMember()]
        public string Company_Code
        {
            get
            {
                return _company_Code;
            }
            set
            {
                // Null and the empty string differ here. Setting "" over a null Company_Code
                // counts as a change and marks the entity Modified.
                if (_company_Code != value)
                {
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private string _company_Code;
    
        /// <summary>
        /// Stored as given. The setter does no trimming, no length check and no format check.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
        public string Profit_Centre_Code
        {
            get
            {
                return _profit_Centre_Code;
            }
            set
            {
                // Case matters in this comparison: changing "abc" to "ABC" is a real change and
                // raises PropertyChanged.
                if (_profit_Centre_Code != value)
                {
                    _profit_Centre_Code = value;
                    OnPropertyChanged("Profit_Centre_Code");
                }
            }
        }
        private string _profit_Centre_Code;
    
        /// <summary>
        /// Unlike Shipment_ID and Reference_No, this setter has no key guard, so Hawb_No can be
        /// changed at any tracker state.
        /// </summary>
        [DataMember()]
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
        /// Ordinary tracked string field. It is independent of X_Ref_Agent, and no setter here
        /// keeps the two in step.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Plain string with no validation; any text, including null, is accepted.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Stored as free text. The setter does not check it against a list of allowed package
        /// types.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Same change-detection pattern as the other strings: assigning the current text again
        /// does not mark the entity Modified.
        /// </summary>
        [DataMember()]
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
        /// Nullable int with no range check, so zero and negative counts are stored as given. Null
        /// and 0 are different values, so 0 replacing null raises a change.
        /// </summary>
        [DataMember()]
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
        /// Decimal equality ignores scale: 1.0m and 1.00m compare equal, so replacing one with the
        /// other raises no event and keeps the stored scale.
        /// </summary>
        [DataMember()]
        public global::System.Nullable<decimal> Volumetric_Weight
        {
            get
            {
                return _volumetric_Weight;
            }
            set
            {
                // No setter in this class computes this value from Weight_Height, Weight_Width or
                // Weight_Length; it changes only when assigned directly.
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private global::System.Nullable<decimal> _volumetric_Weight;
    
        /// <summary>
        /// Independent of Volumetric_Weight: setting one never updates the other, and any choice
        /// between them is made outside this setter.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Free-text unit or kind marker kept beside the weight figures. It is not checked against
        /// the decimal values.
        /// </summary>
        [DataMember()]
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
        /// Nullable decimal amount. It is not tied to Currency_Code in this code, so either can
        /// change without the other.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Text field with no length or format check; it is stored as given.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
        /// Held as a string rather than a bool, so any text is accepted. Comparison is ordinal, so
        /// values differing only in case count as a change.
        /// </summary>
        [DataMember()]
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
        /// No setter links this date to Is_Submitted; each must be assigned separately.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Free-text field with the same no-op-on-equal rule as the other strings.
        /// </summary>
        [DataMember()]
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
        /// Nullable int without bounds. Zero or negative values are stored unchanged, and null
        /// stays distinct from 0.
        /// </summary>
        [DataMember()]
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
        /// Distinct from ChangeTracker.State: writing Status is itself a tracked change and, from
        /// Unchanged, moves the entity to Modified.
        /// </summary>
        [DataMember()]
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
        /// First of the S_-prefixed block; each of its fields is tracked independently.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// S_Address1 to S_Address3 are separate fields. Changing one never shifts or clears the
        /// others.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Kept as text, so leading zeros and letters survive; no postcode format is enforced.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Not synchronised with S_Country_Name, so the two can disagree if only one is assigned.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Phone and fax fields are unparsed strings; no number format is checked.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// No address-format validation is done; any string, including empty, is stored.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
        /// Start of the C_-prefixed block, which repeats the S_ field layout with the same setter
        /// behavior.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Like the S_ address lines, C_Address1 to C_Address3 are independent and unvalidated.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Not kept in step with C_Country_Name; each changes only when assigned.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Stored verbatim with ordinal change detection, like the other contact strings.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
        /// Audit field, but nothing here fills it in automatically. Assigning it is an ordinary
        /// tracked change that can move the entity to Modified.
        /// </summary>
        [DataMember()]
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
        /// Not stamped by this class. No setter writes the current time into it.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Like Inserted_By, it must be set by the caller. Setting it is itself a change that marks
        /// the entity Modified.
        /// </summary>
        [DataMember()]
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
    
        /// <summary>
        /// Not set automatically when other properties change; OnPropertyChanged only updates the
        /// tracker state.
        /// </summary>
        [DataMember()]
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
        /// Plain tracked string, separate from Pkg_Type; no setter copies one into the other.
        /// </summary>
        [DataMember()]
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
        /// Dimension fields with no check on sign or magnitude. Assigning one does not touch
        /// Volumetric_Weight or Total_Weight.
        /// </summary>
        [DataMember()]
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
    
        [DataMember()]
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
    
        /// <summary>
        /// Last of the three dimensions. Each of Weight_Height, Weight_Width and Weight_Length
        /// raises its own PropertyChanged independently.
        /// </summary>
        [DataMember()]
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
        /// Second field guarded as part of the key. It follows the same rule as Shipment_ID, so
        /// once tracking is on, both are fixed except in the Added state.
        /// </summary>
        [DataMember()]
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
                    // Example: tracking enabled, state Unchanged, value "A" set to "B" gives the
                    // exception, the field keeps "A" and no event fires. The same assignment in
                    // the Added state succeeds.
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
        #region INotifyPropertyChanged
        /// <summary>
        /// Single hook used by every scalar setter. It updates the tracker state first, then
        /// notifies listeners, so handlers already see the entity as Modified.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Trace: Unchanged becomes Modified and Modified stays Modified. Added stays Added, so
            // the entity is still treated as new, and Deleted stays Deleted, so the delete is not
            // undone by an edit. This check reads ChangeTracker.State only, not
            // ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the private event is null, so only the state update happens.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged for a navigation member but leaves the tracker state alone,
        /// unlike OnPropertyChanged.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit interface implementation: callers must treat the entity as
        /// INotifyPropertyChanged to subscribe, and every subscription goes to the private
        /// _propertyChanged event.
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
        /// Backing event shared by OnPropertyChanged and OnNavigationPropertyChanged. Subscribers
        /// added through the interface accessors land here.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        #endregion
        
        /// <summary>
        /// Marked DataMember, so the tracker is serialized with the entity. Its state and settings
        /// travel with the data instead of being rebuilt empty.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Created on first read. Any setter call, even one for an untouched field, reaches
                // this through OnPropertyChanged or the key guards, so a tracker always exists
                // after the first change.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Hooks the new tracker at once, so a later move to Deleted on it reaches
                    // HandleObjectStateChanging.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Detaches from the outgoing tracker so it no longer drives
                // ClearNavigationProperties on this entity after being replaced.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted. The next getter read then creates and hooks a fresh tracker,
                // with whatever initial state ObjectChangeTracker gives it.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Runs while the tracker's state is changing, as raised by its ObjectStateChanging event,
        /// and reacts to only one target state.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted triggers the clearing. Moves to Added, Modified or Unchanged
            // pass through with no effect here.
            if (e.NewState == ObjectState.Deleted)
            {
                // Calls the virtual hook, which is empty in this class, so deleting clears nothing
                // unless an override supplies the behavior.
                ClearNavigationProperties();
            }
        }
        #endregion

        #region Serialization Methods
    
        /// <summary>
        /// True while the object graph is being deserialized.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// This method is called before the object graph is deserialized.
        /// </summary>
        /// <param name="context">A StreamingContext object.</param>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Set before any member is read from the stream, so the flag is already true while the
            // DataMember setters run.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// This method is called after the object graph has been deserialized.
        /// </summary>
        /// <param name="context">A StreamingContext object.</param>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Cleared once every member, including ChangeTracker, has been restored.
            IsDeserializing = false;
            
            // Tracking is enabled only after all members are populated. From this point, changes
            // to Shipment_ID or Reference_No throw unless the state is Added. The ChangeTracker
            // read creates a tracker if none was deserialized.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
        #endregion
    
        #region Helper Methods
        /// <summary>
        /// Empty and virtual. It is the only work done when the state becomes Deleted, and an
        /// override is where navigation members would be reset.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
