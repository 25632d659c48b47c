/*
 * Holds one shipment record as a serializable object that tracks its own edit state and reports
 * each property change. Every public property keeps its value in a private field, and its setter
 * does nothing when the new value equals the stored one. Otherwise the setter calls
 * OnPropertyChanged, which moves the shared ObjectChangeTracker to Modified, unless the object is
 * Added or Deleted, and then raises PropertyChanged. Shipment_ID and Reference_No form the key and
 * refuse changes while tracking is on and the object is not Added. Deserialization callbacks turn
 * tracking on once all members are read, and a tracker moving to Deleted triggers
 * ClearNavigationProperties.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace EzLabel
{
    /// <summary>
    /// IsReference = true makes DataContractSerializer write each instance once and refer to it by
    /// id after that. The same object reached twice in a graph comes back as one instance, not two
    /// copies, and cycles do not recurse forever. PropertyChanged is implemented explicitly below,
    /// so callers see it only through an INotifyPropertyChanged reference.
    /// </summary>
    [DataContract(IsReference = true)]
    public class vw_bus_shipments_BWPS : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// Shipment_ID is one of the two key properties, with Reference_No. Guid values are
        /// compared with !=, so assigning the value already stored is silent and never reaches the
        /// key check below.
        /// </summary>
        [DataMember]
        public System.Guid Shipment_ID
        {
            get { return _shipment_ID; }
            set
            {
                if (_shipment_ID != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists yet. The key may
                    // change only while ChangeTrackingEnabled is false, as between the
                    // deserialization callbacks, or while the state is Added. Otherwise the
                    // exception is thrown before the field is written, so the old value, the state
                    // and the subscribers are all left untouched.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Shipment_ID' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so a handler that reads
                    // Shipment_ID inside the event already sees the new value.
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private System.Guid _shipment_ID;
    
        /// <summary>
        /// Nullable DateTime is compared with the lifted != operator. Null to null is no change and
        /// raises no event, while null to a date, or a date to null, counts as a change. DateTime
        /// equality compares ticks only, so a value that differs only in Kind counts as equal, and
        /// the stored Kind is kept.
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
        /// String properties use the string != operator, which is ordinal and case-sensitive. "abc"
        /// to "ABC" is a change, but assigning an equal string held in a different instance is not.
        /// Null and "" are different values, so swapping one for the other marks the object
        /// Modified.
        /// </summary>
        [DataMember]
        public string Company_Code
        {
            get { return _company_Code; }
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
        /// Nullable int compares null as unequal to every number: stored null, then setting 0, is a
        /// change and raises "Total_Pieces". No range check is made, so a negative count is stored
        /// as given.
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
        /// Decimal equality ignores scale. If 2.5m is stored and 2.50m is assigned, the two compare
        /// equal, so the field keeps 2.5m and no event fires. This property is stored on its own
        /// and is not recomputed from Weight_Height, Weight_Width or Weight_Length.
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
        /// Shipment_Value and Currency_Code are independent properties. Setting both raises two
        /// events and calls OnPropertyChanged twice, though the state is already Modified after the
        /// first call.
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
        /// Is_Submitted holds text, so any string is accepted. It follows the same ordinal equality
        /// and Modified rule as the other string properties.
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
        /// No_PrintCopy takes any int or null with no bounds check. Assigning the stored number
        /// again raises nothing.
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
        /// The S_ group below holds one address and contact block per field. Copying a whole block
        /// raises one event for each field whose value actually differs, and none for fields that
        /// already match.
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
        /// The C_ group mirrors the S_ group field for field and follows the same equality and
        /// event rules, so each of its properties changes independently of the others.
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
        /// The audit properties are ordinary tracked properties. Writing Inserted_By, Updated_By or
        /// either date marks the object Modified, just like any other field, because the setter
        /// does not treat them differently.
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
        /// The three dimension properties are plain decimals. Nothing in this class derives a value
        /// from them, so changing one raises only its own event.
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
        /// Reference_No is the second key property and follows the same guard as Shipment_ID. A key
        /// check happens only when the new string differs from the stored one.
        /// </summary>
        [DataMember]
        public string Reference_No
        {
            get { return _reference_No; }
            set
            {
                if (_reference_No != value)
                {
                    // Because string != is ordinal, changing only the letter case, for example
                    // "ab1" to "AB1", counts as a key change. While tracked outside Added, that
                    // change throws.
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
        /// The properties from here to the end of the region have no key guard. Each one marks the
        /// object Modified through OnPropertyChanged only when its new value differs.
        /// </summary>
        [DataMember]
        public string Product_ID
        {
            get { return _product_ID; }
            set
            {
                if (_product_ID != value)
                {
                    _product_ID = value;
                    OnPropertyChanged("Product_ID");
                }
            }
        }
        private string _product_ID;
    
        [DataMember]
        public string Service_ID
        {
            get { return _service_ID; }
            set
            {
                if (_service_ID != value)
                {
                    _service_ID = value;
                    OnPropertyChanged("Service_ID");
                }
            }
        }
        private string _service_ID;
    
        [DataMember]
        public string Sort_Code
        {
            get { return _sort_Code; }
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
            get { return _indicia_Class; }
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
        /// IMPB_Service_Code is the last primitive property. Its backing field keeps the
        /// lowercase-i spelling _iMPB_Service_Code, which differs from the property name, so search
        /// by property name when tracing it.
        /// </summary>
        [DataMember]
        public string IMPB_Service_Code
        {
            get { return _iMPB_Service_Code; }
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

        #region ChangeTracking
    
        /// <summary>
        /// Added and Deleted states are left as they are, so an object waiting to be inserted or
        /// removed keeps that state after an edit. Any other state becomes Modified. For example,
        /// an Unchanged object that gets a new Remarks value moves to Modified first, and then the
        /// event fires with "Remarks". Handlers therefore already see the new state.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            // _propertyChanged is null when nobody has subscribed, so this check avoids invoking a
            // null delegate. With no subscribers, only the state change above takes effect.
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state. A derived class can call it
        /// for reference changes that should notify bindings but not mark this object Modified.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// The add and remove accessors forward to the private delegate. Subscribers attached
        /// through the interface are exactly the ones that the two raise methods invoke.
        /// </summary>
        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        /// <summary>
        /// Backing tracker. It stays null until ChangeTracker is first read, is assigned, or is
        /// filled in by deserialization.
        /// </summary>
        private ObjectChangeTracker _changeTracker;
    
        /// <summary>
        /// Marked DataMember so the tracker and its state travel with the entity when it is
        /// serialized and are restored with it.
        /// </summary>
        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // On first read, a new tracker is created and HandleObjectStateChanging is
                // subscribed at once. The returned tracker therefore always has the handler
                // attached, and a later read does not attach it again.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // The handler is detached from the old tracker before the swap, so the replaced
                // tracker can no longer clear this object's navigation properties. Assigning null
                // leaves the field null, and the next read creates a fresh tracker. Assigning the
                // same instance detaches and then reattaches it, which still leaves one
                // subscription.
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
        /// Runs while the state is changing. Only a move to Deleted has an effect here; every other
        /// transition is ignored.
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion
        #region Association Fixup

        #endregion

        /// <summary>
        /// True only between OnDeserializingMethod and OnDeserializedMethod. Its setter is private,
        /// so only those two callbacks change it, while derived classes can read it.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// The serializer calls this before any member of the instance is read, so IsDeserializing
        /// is already true while the property setters run during deserialization.
        /// </summary>
        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }
    
        /// <summary>
        /// Called after every member, including ChangeTracker, has been read. Tracking is switched
        /// on only here, so key setters that run during deserialization are not blocked, and key
        /// edits made later are checked. If no tracker was serialized, reading ChangeTracker
        /// creates one, and tracking is enabled on it.
        /// </summary>
        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This class declares no navigation properties, so the base body does nothing when the
        /// state moves to Deleted. A derived class can override it to drop references to related
        /// objects at that point.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    }
}
