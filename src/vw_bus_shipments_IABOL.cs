/*
 * Holds one flat record as a serializable data contract, where each value is a property whose
 * setter stores a new value only when it differs from the current one and then calls
 * OnPropertyChanged. OnPropertyChanged moves the shared ObjectChangeTracker to Modified unless the
 * record is Added or Deleted, then raises PropertyChanged for any listener. The tracker is itself
 * a data member, and whenever it is created or assigned, HandleObjectStateChanging is subscribed
 * to its ObjectStateChanging event, so a move to Deleted calls ClearNavigationProperties.
 * Shipment_ID is the one guarded property: while tracking is enabled it can change only in the
 * Added state. Tracking is switched on once deserialization has finished.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace EzLabel
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once and refer back to
    /// it by id, so a record reached twice in one graph comes back as a single object rather than
    /// two copies.
    /// </summary>
    [DataContract(IsReference = true)]
    public class vw_bus_shipments_IABOL : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        #region Primitive Properties
    	
        /// <summary>
        /// No DataMember here sets a Name, so each property is serialized under its own name;
        /// renaming a property changes the wire name and breaks exchange with a peer that still
        /// uses the old one.
        /// </summary>
        [DataMember]
        public global::System.Guid Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
                // The equality check means assigning the same Guid again neither throws nor marks
                // the record Modified, even when tracking is on and the state is Unchanged.
                if (_shipment_ID != value)
                {
                    // A change passes if tracking is disabled or the state is Added. For example,
                    // with tracking on and the state Unchanged or Modified, assigning a new Guid
                    // throws; the same assignment on an Added record succeeds and leaves it Added.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written only after the guard passes, so a rejected change
                    // leaves the old key in place and raises no notification.
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        /// <summary>
        /// Holds Guid.Empty until a value is assigned or deserialized.
        /// </summary>
        private global::System.Guid _shipment_ID;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Shipment_Date
        {
            get { return _shipment_Date; }
            set
            {
                // The comparison uses lifted nullable semantics: null against null counts as
                // equal, so nothing happens, while null against any date, or two different dates,
                // counts as a change.
                if (_shipment_Date != value)
                {
                    _shipment_Date = value;
                    OnPropertyChanged("Shipment_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _shipment_Date;
    
        [DataMember]
        public global::System.String Company_Code
        {
            get { return _company_Code; }
            set
            {
                // String != compares by value, ordinally and case-sensitively, so "abc" replaced
                // by "ABC" is a change, and null replaced by an empty string is also a change that
                // marks the record Modified.
                if (_company_Code != value)
                {
                    _company_Code = value;
                    OnPropertyChanged("Company_Code");
                }
            }
        }
        private global::System.String _company_Code;
    
        [DataMember]
        public global::System.String Acct_No
        {
            get { return _acct_No; }
            set
            {
                // There is no trimming, length or format check; whatever text is assigned is
                // stored and serialized as given.
                if (_acct_No != value)
                {
                    _acct_No = value;
                    OnPropertyChanged("Acct_No");
                }
            }
        }
        private global::System.String _acct_No;
    
        [DataMember]
        public global::System.String Profit_Centre_Code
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
        private global::System.String _profit_Centre_Code;
    
        [DataMember]
        public global::System.String Hawb_No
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
        private global::System.String _hawb_No;
    
        [DataMember]
        public global::System.String X_Ref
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
        private global::System.String _x_Ref;
    
        [DataMember]
        public global::System.String X_Ref_Agent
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
        private global::System.String _x_Ref_Agent;
    
        [DataMember]
        public global::System.String Tos_Mode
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
        private global::System.String _tos_Mode;
    
        [DataMember]
        public global::System.String Pkg_Type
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
        private global::System.String _pkg_Type;
    
        [DataMember]
        public global::System.String Nat_Goods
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
        private global::System.String _nat_Goods;
    
        [DataMember]
        public global::System.Nullable<global::System.Int32> Total_Pieces
        {
            get { return _total_Pieces; }
            set
            {
                // Setting 0 over null counts as a change because a null int? never equals a value;
                // setting null over 0 likewise notifies.
                if (_total_Pieces != value)
                {
                    _total_Pieces = value;
                    OnPropertyChanged("Total_Pieces");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _total_Pieces;
    
        [DataMember]
        public global::System.Nullable<decimal> Volumetric_Weight
        {
            get { return _volumetric_Weight; }
            set
            {
                // Decimal equality ignores scale, so assigning 1.00m over a stored 1.0m compares
                // equal. The old value, with its scale of one digit, is kept and no notification
                // is raised.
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
            get { return _total_Weight; }
            set
            {
                if (_total_Weight != value)
                {
                    // Stored independently of Volumetric_Weight; nothing in this class compares
                    // the two or picks the larger.
                    _total_Weight = value;
                    OnPropertyChanged("Total_Weight");
                }
            }
        }
        private global::System.Nullable<decimal> _total_Weight;
    
        [DataMember]
        public global::System.String Weight_Type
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
        private global::System.String _weight_Type;
    
        [DataMember]
        public global::System.Nullable<decimal> Shipment_Value
        {
            get { return _shipment_Value; }
            set
            {
                // The amount and Currency_Code have separate setters, so changing both raises two
                // notifications, and a listener can observe the new amount with the old code in
                // between.
                if (_shipment_Value != value)
                {
                    _shipment_Value = value;
                    OnPropertyChanged("Shipment_Value");
                }
            }
        }
        private global::System.Nullable<decimal> _shipment_Value;
    
        [DataMember]
        public global::System.String Currency_Code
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
        private global::System.String _currency_Code;
    
        [DataMember]
        public global::System.String Remarks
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
        private global::System.String _remarks;
    
        [DataMember]
        public global::System.String Is_Submitted
        {
            get { return _is_Submitted; }
            set
            {
                // The value is text rather than a bool, so any string is accepted; nothing here
                // ties it to Submitted_Date, and each can be set without the other.
                if (_is_Submitted != value)
                {
                    _is_Submitted = value;
                    OnPropertyChanged("Is_Submitted");
                }
            }
        }
        private global::System.String _is_Submitted;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Submitted_Date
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
        private global::System.Nullable<global::System.DateTime> _submitted_Date;
    
        [DataMember]
        public global::System.String Entry_Type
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
        private global::System.String _entry_Type;
    
        [DataMember]
        public global::System.Nullable<global::System.Int32> No_PrintCopy
        {
            get { return _no_PrintCopy; }
            set
            {
                // No range check: zero or a negative count is stored and serialized as assigned.
                if (_no_PrintCopy != value)
                {
                    _no_PrintCopy = value;
                    OnPropertyChanged("No_PrintCopy");
                }
            }
        }
        private global::System.Nullable<global::System.Int32> _no_PrintCopy;
    
        [DataMember]
        public global::System.String Shipper_Name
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
        private global::System.String _shipper_Name;
    
        [DataMember]
        public global::System.String S_Contact_Person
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
        private global::System.String _s_Contact_Person;
    
        [DataMember]
        public global::System.String S_Address1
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
        private global::System.String _s_Address1;
    
        [DataMember]
        public global::System.String S_Address2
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
        private global::System.String _s_Address2;
    
        [DataMember]
        public global::System.String S_Address3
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
        private global::System.String _s_Address3;
    
        [DataMember]
        public global::System.String S_PostCode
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
        private global::System.String _s_PostCode;
    
        [DataMember]
        public global::System.String S_City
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
        private global::System.String _s_City;
    
        [DataMember]
        public global::System.String S_State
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
        private global::System.String _s_State;
    
        [DataMember]
        public global::System.String S_Country_Code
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
        private global::System.String _s_Country_Code;
    
        [DataMember]
        public global::System.String S_Country_Name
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
        private global::System.String _s_Country_Name;
    
        [DataMember]
        public global::System.String S_Station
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
        private global::System.String _s_Station;
    
        [DataMember]
        public global::System.String S_Phone1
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
        private global::System.String _s_Phone1;
    
        [DataMember]
        public global::System.String S_Phone2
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
        private global::System.String _s_Phone2;
    
        [DataMember]
        public global::System.String S_MobilePhone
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
        private global::System.String _s_MobilePhone;
    
        [DataMember]
        public global::System.String S_Fax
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
        private global::System.String _s_Fax;
    
        [DataMember]
        public global::System.String S_Email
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
        private global::System.String _s_Email;
    
        [DataMember]
        public global::System.String S_Url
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
        private global::System.String _s_Url;
    
        [DataMember]
        public global::System.String Consignee_Name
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
        private global::System.String _consignee_Name;
    
        [DataMember]
        public global::System.String C_Contact_Person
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
        private global::System.String _c_Contact_Person;
    
        [DataMember]
        public global::System.String C_Address1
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
        private global::System.String _c_Address1;
    
        [DataMember]
        public global::System.String C_Address2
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
        private global::System.String _c_Address2;
    
        [DataMember]
        public global::System.String C_Address3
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
        private global::System.String _c_Address3;
    
        [DataMember]
        public global::System.String C_PostCode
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
        private global::System.String _c_PostCode;
    
        [DataMember]
        public global::System.String C_City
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
        private global::System.String _c_City;
    
        [DataMember]
        public global::System.String C_State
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
        private global::System.String _c_State;
    
        [DataMember]
        public global::System.String C_Country_Code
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
        private global::System.String _c_Country_Code;
    
        [DataMember]
        public global::System.String C_Country_Name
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
        private global::System.String _c_Country_Name;
    
        [DataMember]
        public global::System.String C_Station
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
        private global::System.String _c_Station;
    
        [DataMember]
        public global::System.String C_Phone1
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
        private global::System.String _c_Phone1;
    
        [DataMember]
        public global::System.String C_Phone2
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
        private global::System.String _c_Phone2;
    
        [DataMember]
        public global::System.String C_MobilePhone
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
        private global::System.String _c_MobilePhone;
    
        [DataMember]
        public global::System.String C_Fax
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
        private global::System.String _c_Fax;
    
        [DataMember]
        public global::System.String C_Email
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
        private global::System.String _c_Email;
    
        [DataMember]
        public global::System.String C_Url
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
        private global::System.String _c_Url;
    
        [DataMember]
        public global::System.String Inserted_By
        {
            get { return _inserted_By; }
            set
            {
                // Audit values are ordinary settable members; nothing in this class fills them in,
                // and assigning one marks the record Modified like any other edit.
                if (_inserted_By != value)
                {
                    _inserted_By = value;
                    OnPropertyChanged("Inserted_By");
                }
            }
        }
        private global::System.String _inserted_By;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Inserted_Date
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
        private global::System.Nullable<global::System.DateTime> _inserted_Date;
    
        [DataMember]
        public global::System.String Updated_By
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
        private global::System.String _updated_By;
    
        [DataMember]
        public global::System.Nullable<global::System.DateTime> Updated_Date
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
        private global::System.Nullable<global::System.DateTime> _updated_Date;
    
        [DataMember]
        public global::System.String Package_Name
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
        private global::System.String _package_Name;
    
        [DataMember]
        public global::System.Nullable<decimal> Weight_Height
        {
            get { return _weight_Height; }
            set
            {
                // Height, width and length are three independent nullable decimals;
                // Volumetric_Weight is not recomputed when any of them changes.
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
        private global::System.Nullable<decimal> _weight_Width;
    
        [DataMember]
        public global::System.Nullable<decimal> Weight_Length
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
        private global::System.Nullable<decimal> _weight_Length;
    
        [DataMember]
        public global::System.String Reference_No
        {
            get { return _reference_No; }
            set
            {
                if (_reference_No != value)
                {
                    _reference_No = value;
                    OnPropertyChanged("Reference_No");
                }
            }
        }
        private global::System.String _reference_No;
    
        [DataMember]
        public global::System.String Status
        {
            get { return _status; }
            set
            {
                // Status is plain text with no allowed-value check, and changing it goes through
                // the same OnPropertyChanged path, so it affects ChangeTracker.State only by
                // marking the record Modified.
                if (_status != value)
                {
                    _status = value;
                    OnPropertyChanged("Status");
                }
            }
        }
        private global::System.String _status;

        #endregion


        #region Change Tracking
    
        /// <summary>
        /// Each primitive setter funnels through here after storing its value. Reading
        /// ChangeTracker creates a tracker on first use, so this never sees a null tracker. No
        /// ChangeTrackingEnabled check happens at this level.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            // Unchanged or Modified becomes Modified, while Added and Deleted are left alone. An
            // Added record therefore stays Added after edits, and a Deleted one stays Deleted
            // instead of being brought back to Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // With no subscribers the event field is null, so the state update above still happens
            // but no event is raised.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Unlike OnPropertyChanged, this raises the event only and leaves ChangeTracker.State
        /// untouched.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Explicit implementation: callers must go through an INotifyPropertyChanged reference to
        /// subscribe, and every add and remove lands on the private _propertyChanged delegate.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        /// <summary>
        /// The event is not a data member, so subscriptions are not serialized; on a deserialized
        /// copy it starts with no listeners.
        /// </summary>
        private event PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Backing store for ChangeTracker; stays null until the getter or setter fills it.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// The tracker is a data member, so the record's state travels with it between client and
        /// server. The receiving side can then tell whether the record is new, edited or deleted.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            // Lazy creation means a record built in code gets a tracker, with the state-change
            // handler attached, the first time any setter or caller reads this property.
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
                // The handler is detached from the outgoing tracker so it no longer calls back
                // into this record once a new tracker replaces it.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                _changeTracker = value;
                // Assigning null is allowed and leaves nothing attached; the next read of the
                // getter then creates a fresh tracker.
                if(_changeTracker != null)
                {
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// Runs on the tracker's ObjectStateChanging event; only a change whose new state is
        /// Deleted has any effect here.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        /// <summary>
        /// The setter is private, so only the two serialization callbacks below change it; derived
        /// types can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            // Called by the serializer before any member is read, so the flag is true for the
            // whole time setters run during deserialization.
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            // Called after every member, including ChangeTracker, has been assigned, so the flag
            // is cleared only once the record is complete.
            IsDeserializing = false;
            // Enabling tracking last means that from here on the guard in Shipment_ID's setter is
            // active, so changing the key of a record that is not Added throws.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// Empty here and virtual, so a derived class can override it. It is reached only from
        /// HandleObjectStateChanging when the tracker moves to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    }
}
