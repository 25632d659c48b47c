/*
 * Holds one row of shipment data as a serializable entity that records its own edit state. Every
 * data property setter follows the same path: it ignores a value equal to the current one, stores
 * the new value, and calls OnPropertyChanged. OnPropertyChanged moves the shared ChangeTracker to
 * Modified and raises PropertyChanged to any subscribers. Shipment_ID and Reference_No add a guard
 * that rejects a change while tracking is on, unless the row is in the Added state. The tracker is
 * created lazily on first read, is rewired whenever it is replaced, and is switched on once
 * deserialization completes. When the tracker reports a move to Deleted, the
 * ClearNavigationProperties hook runs.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;

    /// <summary>
    /// IsReference=true makes the data contract serializer write each instance once and refer back
    /// to it by id, so a row reached twice in one graph comes back as one shared object rather than
    /// two copies.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_bus_shipments_AustraliaPost : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Setting this property, even when the guard below passes, reads ChangeTracker, so the
        /// first assignment on a fresh instance also creates and hooks up a tracker.
        /// </summary>
        [DataMember]
        public System.Guid Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
                // Guid equality compares the full value, so assigning the same id again returns
                // here with no exception, no state change and no event, even on a tracked row.
                if (_shipment_ID != value)
                {
                    // The throw needs both conditions. With tracking enabled and the state at
                    // Modified, a new id is rejected. In the Added state it is accepted. With
                    // tracking disabled it is accepted in any state, and OnPropertyChanged may
                    // then still mark the row Modified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The throw comes before the assignment, so a rejected change leaves the
                        // old id in the field and raises no PropertyChanged.
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so handlers that read
                    // Shipment_ID back during the event already see the new value.
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private System.Guid _shipment_ID;
    
        /// <summary>
        /// Nullable properties like this one compare with the lifted != operator. Null against null
        /// counts as equal. Null against any date counts as different, so clearing a set date or
        /// filling an empty one both raise the event.
        /// </summary>
        [DataMember]
        public Nullable<System.DateTime> Shipment_Date
        {
            get { return _shipment_Date; }
            set
            {
                // Example: _shipment_Date is null and a date is assigned, so null != date is true
                // and the value is stored. Assigning the same date again makes the test false, and
                // the row keeps its current tracker state.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private Nullable<System.DateTime> _shipment_Date;
    
        /// <summary>
        /// String properties compare with string !=, which compares the characters, not the
        /// references. A new string with the same text therefore changes nothing. Null and the
        /// empty string count as different, so switching between them marks the row Modified.
        /// </summary>
        [DataMember]
        public string Company_Code
        {
            get { return _company_Code; }
            set
            {
                // This early-exit test is what stops redundant assignments, such as rebinding an
                // unchanged form field, from turning the row Modified.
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
        /// Hawb_No carries no key guard, so unlike Shipment_ID it can be changed in any tracker
        /// state.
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
        /// Example: _total_Pieces is null and 0 is assigned. null != 0 is true, so 0 is stored and
        /// the event fires. Assigning 0 again does nothing, and assigning null afterwards fires the
        /// event again.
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
        /// Decimal equality compares numeric value, not scale. If 1.0m is stored and 1.00m is
        /// assigned, the values are equal, so the field keeps 1.0m and no event fires. Code that
        /// depends on the stored scale must take this into account.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Volumetric_Weight
        {
            get { return _volumetric_Weight; }
            set
            {
                // Both sides are Nullable<decimal>, so a null on either side makes the comparison
                // true only when the other side is not null.
                if (_volumetric_Weight != value)
                {
                    _volumetric_Weight = value;
                    OnPropertyChanged("Volumetric_Weight");
                }
            }
        }
        private Nullable<decimal> _volumetric_Weight;
    
        /// <summary>
        /// Total_Weight, Volumetric_Weight and Actual_Weight are three independent stored values.
        /// None is computed from another here, so each must be set on its own.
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
    
        /// <summary>
        /// Shipment_Value and Currency_Code are separate members with no link between them in this
        /// class. Changing one does not touch or validate the other.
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
        /// Is_Submitted is a string, so it is compared by text like the other string members.
        /// Values that differ only in letter case count as a change.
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
    
        /// <summary>
        /// Submitted_Date is set independently of Is_Submitted. Nothing in this class keeps the two
        /// consistent.
        /// </summary>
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
        /// Like every member here, No_PrintCopy accepts any int or null with no range check. A
        /// negative value is stored as given.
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
    
        /// <summary>
        /// Status is a plain string, unrelated to the ChangeTracker state. Changing it marks the
        /// row Modified like any other member, and no value is interpreted here.
        /// </summary>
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
        private string _status;
    
        /// <summary>
        /// The S_ members that follow and the C_ members further down use the same setter pattern,
        /// with no shared logic between the two groups. Copying one group into the other field by
        /// field raises one PropertyChanged per member that actually differs.
        /// </summary>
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
        /// The three address lines are stored separately and never combined or trimmed here, so an
        /// empty string and null stay distinct values.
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
        /// S_Country_Code and S_Country_Name are independent members. Setting one does not look up
        /// or change the other.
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
        /// Consignee_Name begins the C_ group, which mirrors the S_ group member for member and
        /// behaves identically in the setters.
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
        /// C_Country_Code and C_Country_Name are independent here, just as the S_ pair is.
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
        /// The Inserted_ and Updated_ members have no special handling. Assigning them goes through
        /// OnPropertyChanged like any data member, so stamping them on an unchanged row marks it
        /// Modified.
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
    
        /// <summary>
        /// Updated_Date is not set automatically when other members change. Callers must assign it
        /// themselves if they want it current.
        /// </summary>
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
    
        [DataMember]
        public string Package_Name
        {
            get { return _package_Name; }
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
        /// Weight_Height, Weight_Width and Weight_Length are stored as given. Nothing in this class
        /// derives Volumetric_Weight from them.
        /// </summary>
        [DataMember]
        public Nullable<decimal> Weight_Height
        {
            get { return _weight_Height; }
            set
            {
                if (_weight_Height != value)
                {
                    _weight_Height = value;
                    OnPropertyChanged("Weight_Height");
                }
            }
        }
        private Nullable<decimal> _weight_Height;
    
        [DataMember]
        public Nullable<decimal> Weight_Width
        {
            get { return _weight_Width; }
            set
            {
                if (_weight_Width != value)
                {
                    _weight_Width = value;
                    OnPropertyChanged("Weight_Width");
                }
            }
        }
        private Nullable<decimal> _weight_Width;
    
        [DataMember]
        public Nullable<decimal> Weight_Length
        {
            get { return _weight_Length; }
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
    
        [DataMember]
        public Nullable<decimal> Actual_Weight
        {
            get { return _actual_Weight; }
            set
            {
                if (_actual_Weight != value)
                {
                    _actual_Weight = value;
                    OnPropertyChanged("Actual_Weight");
                }
            }
        }
        private Nullable<decimal> _actual_Weight;
    
        /// <summary>
        /// Reference_No is the only member besides Shipment_ID with the key guard, so the same
        /// rules apply: once the row is tracked and not Added, a new value throws.
        /// </summary>
        [DataMember]
        public string Reference_No
        {
            get { return _reference_No; }
            set
            {
                // The comparison runs before the guard, so reassigning the same reference on a
                // tracked, Modified row is silently ignored rather than rejected.
                if (_reference_No != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        // The exception leaves _reference_No and the tracker state unchanged,
                        // because the assignment and OnPropertyChanged come after this line.
                        throw new InvalidOperationException("The property 'Reference_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _reference_No = value;
                    OnPropertyChanged("Reference_No");
                }
            }
        }
        private string _reference_No;
    
        [DataMember]
        public string Account
        {
            get { return _account; }
            set
            {
                if (_account != value)
                {
                    _account = value;
                    OnPropertyChanged("Account");
                }
            }
        }
        private string _account;
    
        /// <summary>
        /// MLID has no key guard and can change in any tracker state.
        /// </summary>
        [DataMember]
        public string MLID
        {
            get { return _mLID; }
            set
            {
                if (_mLID != value)
                {
                    _mLID = value;
                    OnPropertyChanged("MLID");
                }
            }
        }
        private string _mLID;
    
        /// <summary>
        /// Manifest_Seq_ID is a nullable int with no range check. Null and 0 are distinct values,
        /// and moving between them raises the event.
        /// </summary>
        [DataMember]
        public Nullable<int> Manifest_Seq_ID
        {
            get { return _manifest_Seq_ID; }
            set
            {
                if (_manifest_Seq_ID != value)
                {
                    _manifest_Seq_ID = value;
                    OnPropertyChanged("Manifest_Seq_ID");
                }
            }
        }
        private Nullable<int> _manifest_Seq_ID;
    
        [DataMember]
        public string Hub
        {
            get { return _hub; }
            set
            {
                if (_hub != value)
                {
                    _hub = value;
                    OnPropertyChanged("Hub");
                }
            }
        }
        private string _hub;
    
        [DataMember]
        public string Lodgement_Desc
        {
            get { return _lodgement_Desc; }
            set
            {
                if (_lodgement_Desc != value)
                {
                    _lodgement_Desc = value;
                    OnPropertyChanged("Lodgement_Desc");
                }
            }
        }
        private string _lodgement_Desc;
    
        /// <summary>
        /// IsMetro has three states: null, true and false. Changing null to false counts as a
        /// change and raises the event, while false to false does not.
        /// </summary>
        [DataMember]
        public Nullable<bool> IsMetro
        {
            get { return _isMetro; }
            set
            {
                if (_isMetro != value)
                {
                    _isMetro = value;
                    OnPropertyChanged("IsMetro");
                }
            }
        }
        private Nullable<bool> _isMetro;

        #endregion
        #region ChangeTracking
    
        /// <summary>
        /// Every data member setter runs through this method, and it is the only place in this
        /// class that moves the tracker to Modified. It reads ChangeTracker, which creates a
        /// tracker first if none exists yet.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Added and Deleted are kept as they are. An Added row stays Added so it remains a new
            // row after edits, and a Deleted row is not revived by a late property set. Any other
            // state becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                // This assignment runs whether or not ChangeTrackingEnabled is true. Only the key
                // setters check that flag.
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the backing event is null, so the check skips raising it. The
            // state change above still applies.
            if (_propertyChanged != null)
            {
                // A new PropertyChangedEventArgs carrying the member name is built for each change
                // and passed to all subscribers in one invocation.
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// This raises the same PropertyChanged event but leaves the tracker state alone. It suits
        /// members whose change should be announced without marking the row itself Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// The event is implemented explicitly, so subscribers must reach it through an
        /// INotifyPropertyChanged reference. The accessors forward to the private delegate that the
        /// two On methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add
            {
                // Combining delegates with += keeps every handler that was added, including the
                // same one twice, and each copy is invoked on every change.
                _propertyChanged += value;
            }
            remove
            {
                _propertyChanged -= value;
            }
        }
        /// <summary>
        /// The private delegate has no DataMember attribute, so subscribers are not serialized and
        /// a deserialized row starts with none.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing store for ChangeTracker. It stays null until first read or explicit assignment.
        /// The property code keeps HandleObjectStateChanging attached to whichever tracker is held
        /// here.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is itself a data member, so the recorded state travels with the row between
        /// services.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // The getter never returns null. The first read on an instance with no tracker builds
            // one, so any property setter or OnPropertyChanged call can rely on it.
            get
            {
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribing here, right where the tracker is created, ensures that a lazily
                    // created tracker reports moves to Deleted just as an assigned one does.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            // The handler is detached from the old tracker before the field is replaced. Without
            // that, the old tracker would keep calling into this row after it was swapped out.
            set
            {
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Assigning null is allowed and leaves no handler attached. The next read of
                // ChangeTracker then creates a fresh tracker.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // The handler is reattached to the incoming tracker, so a tracker that arrives
                    // through deserialization or from another row still triggers
                    // ClearNavigationProperties on delete.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Only a move to Deleted is acted on. The handler ignores every other transition,
        /// including Modified set by OnPropertyChanged.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                // This runs while the state is still changing, as the event name suggests, so
                // overrides can still see the row before it settles as Deleted.
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// The flag is true between the two serialization callbacks below. Code in this class sets
        /// it but does not read it, so members that need to skip work during a load must check it
        /// themselves.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before populating members. Because DataMember properties are
        /// filled through their setters, each of those setters runs OnPropertyChanged during the
        /// load.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Setting the flag first lets any setter or override that checks IsDeserializing tell
            // a load apart from a user edit.
            IsDeserializing = true;
        }
    
        /// <summary>
        /// The serializer calls this after all members are populated, including any serialized
        /// ChangeTracker that replaced a lazily created one.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // The flag is cleared before tracking is enabled. From this point on, key changes are
            // checked under the guard rules.
            IsDeserializing = false;
            // Reading ChangeTracker here creates a tracker if none was serialized, so a
            // deserialized row always ends up with tracking on.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This is an empty virtual hook that HandleObjectStateChanging calls on a move to Deleted.
        /// Derived types override it to drop their references, and here it does nothing.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion
    }
}
