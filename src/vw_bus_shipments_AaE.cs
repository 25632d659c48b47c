/*
 * Holds one shipment row as a self-tracking entity that the DataContract serializer can carry,
 * with shipper and consignee contact fields, weights, dimensions, submission state and audit
 * fields. Every property setter compares the incoming value with the stored one and, only on a
 * real change, stores it and calls OnPropertyChanged. OnPropertyChanged moves the shared
 * ObjectChangeTracker to Modified, unless it is Added or Deleted, and raises PropertyChanged.
 * Shipment_ID and Reference_No are guarded as key values: while tracking is enabled and the state
 * is anything but Added, changing them throws. The tracker is created on first read and wired to
 * HandleObjectStateChanging, which clears navigation properties when the entity turns Deleted. The
 * serialization callbacks enable tracking only after all data members have been restored.
 */
namespace EzLabel
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
[DataContract(IsReference=true)]
public partial class vw_bus_shipments_AaE : IObjectWithChangeTracker, INotifyPropertyChanged
{
    #region Primitive Properties
    /// <summary>
    /// Shipment_ID is one of the two key-guarded properties. Its setter throws rather than silently
    /// re-keying an entity that the tracker already knows as Unchanged, Modified or Deleted.
    /// </summary>
    [DataMember]
    public global::System.Guid Shipment_ID
    {
        get { return _shipment_ID; }
        set
        {
            // Guid equality compares the value. Assigning the same id again skips the guard, so it
            // never throws and never marks the entity Modified, even while tracked.
            if (_shipment_ID != value)
            {
                // A change is allowed only when tracking is off or the entity is still Added. For
                // example, a tracked entity in Unchanged state throws on a new Guid, while a newly
                // added one can be given a different id.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
                // The throw comes before the assignment, so a rejected change leaves the old id in
                // place and raises no event.
                _shipment_ID = value;
                OnPropertyChanged("Shipment_ID");
            }
        }
    }
    /// <summary>
    /// This field holds Guid.Empty until a value is assigned. Assigning Guid.Empty to a fresh
    /// entity counts as no change and raises nothing.
    /// </summary>
    private global::System.Guid _shipment_ID;
    
    /// <summary>
    /// The lifted != on Nullable&lt;DateTime&gt; treats null-to-null as equal and null-to-value as
    /// a change. A value that differs only in Kind but has the same ticks compares equal and is not
    /// stored.
    /// </summary>
    [DataMember]
    public Nullable<global::System.DateTime> Shipment_Date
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
    private Nullable<global::System.DateTime> _shipment_Date;
    
    /// <summary>
    /// String != compares content, not reference. An equal string from another source raises no
    /// event, but null and an empty string differ, so switching between them marks the entity
    /// Modified.
    /// </summary>
    [DataMember]
    public string Company_Code
    {
        get { return _company_Code; }
        set
        {
            // This is the same change gate used by every string property below. Only the
            // key-guarded setters add anything beyond store-and-notify.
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
    /// Hawb_No is a plain string with no key guard, so it can be changed freely after tracking
    /// starts, unlike Reference_No.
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
    /// No range check is applied. Zero or negative piece counts are stored and reported like any
    /// other value.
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
    /// Decimal equality ignores scale. After storing 1.0, assigning 1.00 compares equal, so the
    /// field keeps 1.0 and no event fires.
    /// </summary>
    [DataMember]
    public Nullable<decimal> Volumetric_Weight
    {
        get { return _volumetric_Weight; }
        set
        {
            // Because of the scale rule above, a caller cannot change only the number of decimal
            // places shown for this value through the setter.
            if (_volumetric_Weight != value)
            {
                _volumetric_Weight = value;
                OnPropertyChanged("Volumetric_Weight");
            }
        }
    }
    private Nullable<decimal> _volumetric_Weight;
    
    /// <summary>
    /// Total_Weight and Volumetric_Weight are independent here. Neither setter reads or updates the
    /// other.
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
    /// Weight_Type is free text. Nothing in this class checks it against Total_Weight or the
    /// dimension fields.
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
    /// Shipment_Value and Currency_Code are set separately. Each change raises its own
    /// PropertyChanged, so a listener may see the new amount before the new currency.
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
    /// Is_Submitted is a string rather than a bool, and its content is not validated. Any text,
    /// including null, is accepted.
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
    /// Submitted_Date is not linked to Is_Submitted by this code. Setting one never changes the
    /// other.
    /// </summary>
    [DataMember]
    public Nullable<global::System.DateTime> Submitted_Date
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
    private Nullable<global::System.DateTime> _submitted_Date;
    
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
    /// No_PrintCopy accepts null, zero or negative counts without checks.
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
    /// Status is free text, and changing it has no effect on ChangeTracker.State beyond the usual
    /// Modified marking.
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
    /// Shipper_Name starts the block of S_-prefixed contact fields, which all follow the same
    /// store-and-notify pattern.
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
    
    /// <summary>
    /// Each S_ field raises its own event. Filling in a full address fires one PropertyChanged per
    /// changed line.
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
    private string _s_Contact_Person;
    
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
    /// Consignee_Name starts the parallel block of C_-prefixed contact fields. These mirror the S_
    /// block one to one through C_Url.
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
    /// Country code and country name are stored separately. Neither setter keeps the other in step.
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
    /// The audit fields behave like any other column. This class never fills them, and setting them
    /// marks the entity Modified.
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
    
    /// <summary>
    /// Inserted_Date is nullable, so an entity can exist with no insert time. That is the state
    /// until a caller assigns one.
    /// </summary>
    [DataMember]
    public Nullable<global::System.DateTime> Inserted_Date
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
    private Nullable<global::System.DateTime> _inserted_Date;
    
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
    /// Updated_Date is not refreshed when other properties change. Only an explicit assignment
    /// changes it.
    /// </summary>
    [DataMember]
    public Nullable<global::System.DateTime> Updated_Date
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
    private Nullable<global::System.DateTime> _updated_Date;
    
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
    /// The three dimension properties are not combined anywhere here. Volumetric_Weight must be set
    /// by the caller if it depends on them.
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
    
    /// <summary>
    /// Reference_No is the second key-guarded property. Both it and Shipment_ID must be settled
    /// before tracking is enabled, or while the entity is Added.
    /// </summary>
    [DataMember]
    public string Reference_No
    {
        get { return _reference_No; }
        set
        {
            if (_reference_No != value)
            {
                // The string comparison above lets a null-to-value assignment reach this guard
                // too. Filling in a missing reference on a tracked, non-Added entity therefore
                // throws.
                if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                {
                    throw new InvalidOperationException("The property 'Reference_No' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                }
                // The assignment and notification run only after the guard passes, the same order
                // as in Shipment_ID.
                _reference_No = value;
                OnPropertyChanged("Reference_No");
            }
        }
    }
    private string _reference_No;
    
    /// <summary>
    /// The port and zone fields that follow have no key guard and can be edited at any time.
    /// </summary>
    [DataMember]
    public string C_Primary_Port
    {
        get { return _c_Primary_Port; }
        set
        {
            if (_c_Primary_Port != value)
            {
                _c_Primary_Port = value;
                OnPropertyChanged("C_Primary_Port");
            }
        }
    }
    private string _c_Primary_Port;
    
    [DataMember]
    public string C_Secondary_Port
    {
        get { return _c_Secondary_Port; }
        set
        {
            if (_c_Secondary_Port != value)
            {
                _c_Secondary_Port = value;
                OnPropertyChanged("C_Secondary_Port");
            }
        }
    }
    private string _c_Secondary_Port;
    
    [DataMember]
    public string C_Zone
    {
        get { return _c_Zone; }
        set
        {
            if (_c_Zone != value)
            {
                _c_Zone = value;
                OnPropertyChanged("C_Zone");
            }
        }
    }
    private string _c_Zone;
    
    /// <summary>
    /// C_State_au is kept apart from C_State. Neither setter reads the other.
    /// </summary>
    [DataMember]
    public string C_State_au
    {
        get { return _c_State_au; }
        set
        {
            if (_c_State_au != value)
            {
                _c_State_au = value;
                OnPropertyChanged("C_State_au");
            }
        }
    }
    private string _c_State_au;
    
    /// <summary>
    /// Carrier_Service_Code is the last primitive property. Like the others, a real change here
    /// marks an Unchanged or Modified entity as Modified.
    /// </summary>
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
    private string _carrier_Service_Code;

    #endregion
    #region Change Tracking
    
    /// <summary>
    /// Reading ChangeTracker here creates a tracker if none exists yet, so the first property
    /// change always leaves one in place. State moves Unchanged to Modified and leaves Modified,
    /// Added and Deleted as they are. This method does not look at ChangeTrackingEnabled itself.
    /// </summary>
    protected virtual void OnPropertyChanged(String propertyName)
    {
        // Added and Deleted are left alone so that an edit does not turn a pending insert or
        // delete into an update.
        if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
        {
            ChangeTracker.State = ObjectState.Modified;
        }
        // The state update runs before the event, so handlers already see the new
        // ChangeTracker.State.
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// Unlike OnPropertyChanged, this only raises PropertyChanged and leaves ChangeTracker.State
    /// unchanged.
    /// </summary>
    protected virtual void OnNavigationPropertyChanged(String propertyName)
    {
        if (_propertyChanged != null)
        {
            _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

    /// <summary>
    /// The event is implemented explicitly, so callers must subscribe through an
    /// INotifyPropertyChanged reference. Handlers are stored in _propertyChanged.
    /// </summary>
    event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
    {
        add { _propertyChanged += value; }
        remove { _propertyChanged -= value; }
    }
    /// <summary>
    /// The private event backs both raise methods. It stays null until the first subscriber is
    /// added.
    /// </summary>
    private event PropertyChangedEventHandler _propertyChanged;
    /// <summary>
    /// Null until ChangeTracker is first read or assigned. The getter and setter keep its
    /// ObjectStateChanging subscription in step with whichever instance is stored.
    /// </summary>
    private ObjectChangeTracker _changeTracker;
    
    /// <summary>
    /// Marked DataMember so the tracker and its state travel with the entity when it is serialized.
    /// </summary>
    [DataMember]
    public ObjectChangeTracker ChangeTracker
    {
        get
        {
            // Lazy creation means every reader gets a tracker wired to HandleObjectStateChanging.
            // Code never needs to null-check ChangeTracker.
            if (_changeTracker == null)
            {
                _changeTracker = new ObjectChangeTracker();
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
         
            return _changeTracker;
        }
        set
        {
            // Unsubscribing first stops a replaced tracker from clearing this entity's navigation
            // properties when that old tracker later moves to Deleted.
            if(_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
            }
            // Assigning null is allowed. The next read of ChangeTracker then builds a fresh
            // tracker with a new subscription.
            _changeTracker = value;
            if(_changeTracker != null)
            {
                _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
            }
        }
    }

    /// <summary>
    /// Only a move to Deleted matters here. Every other state change passes through with no effect
    /// on this entity.
    /// </summary>
    private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
    {
        if (e.NewState == ObjectState.Deleted)
        {
            // ClearNavigationProperties has an empty body in this class, so this call does nothing
            // unless a derived class overrides it.
            ClearNavigationProperties();
        }
    }

    /// <summary>
    /// True only between OnDeserializingMethod and OnDeserializedMethod. The private setter leaves
    /// those two callbacks as the only code in this class that changes it.
    /// </summary>
    protected bool IsDeserializing { get; private set; }

    /// <summary>
    /// The serializer invokes this before it restores any data member. That lets code check
    /// IsDeserializing while property setters run during deserialization.
    /// </summary>
    [global::System.Runtime.Serialization.OnDeserializingAttribute()]
    public void OnDeserializingMethod(StreamingContext context)
    {
        IsDeserializing = true;
    }

    /// <summary>
    /// The serializer invokes this after all data members, including ChangeTracker, have been
    /// restored.
    /// </summary>
    [global::System.Runtime.Serialization.OnDeserializedAttribute()]
    public void OnDeserializedMethod(StreamingContext context)
    {
        IsDeserializing = false;
        // Tracking is enabled only at this point. After deserialization, key changes throw unless
        // the entity is Added, and edits go through the usual Modified marking.
        ChangeTracker.ChangeTrackingEnabled = true;
    }

    /// <summary>
    /// This is the hook that HandleObjectStateChanging calls on deletion. It is empty here and
    /// virtual so a subclass can supply the clearing logic.
    /// </summary>
    protected virtual void ClearNavigationProperties()
    {
    }

    #endregion

}

}
