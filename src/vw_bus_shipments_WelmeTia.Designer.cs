namespace EzLabel {
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public class vw_bus_shipments_WelmeTia: IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged {
        private global::System.Guid _shipment_ID;
        private global::System.Nullable<global::System.DateTime> _shipment_Date;
        private string _company_Code;
        private string _acct_No;
        private string _profit_Centre_Code;
        private string _hawb_No;
        private string _x_Ref;
        private string _x_Ref_Agent;
        private string _tos_Mode;
        private string _pkg_Type;
        private string _nat_Goods;
        private global::System.Nullable<int> _total_Pieces;
        private global::System.Nullable<decimal> _volumetric_Weight;
        private global::System.Nullable<decimal> _total_Weight;
        private string _weight_Type;
        private global::System.Nullable<decimal> _shipment_Value;
        private string _currency_Code;
        private string _remarks;
        private string _is_Submitted;
        private global::System.Nullable<System.DateTime> _submitted_Date;
        private string _entry_Type;
        private global::System.Nullable<int> _no_PrintCopy;
        private string _status;
        private string _shipper_Name;
        private string _s_Contact_Person;
        private string _s_Address1;
        private string _s_Address2;
        private string _s_Address3;
        private string _s_PostCode;
        private string _s_City;
        private string _s_State;
        private string _s_Country_Code;
        private string _s_Country_Name;
        private string _s_Station;
        private string _s_Phone1;
        private string _s_Phone2;
        private string _s_MobilePhone;
        private string _s_Fax;
        private string _s_Email;
        private string _s_Url;
        private string _consignee_Name;
        private string _c_Contact_Person;
        private string _c_Address1;
        private string _c_Address2;
        private string _c_Address3;
        private string _c_PostCode;
        private string _c_City;
        private string _c_State;
        private string _c_Country_Code;
        private string _c_Country_Name;
        private string _c_Station;
        private string _c_Phone1;
        private string _c_Phone2;
        private string _c_MobilePhone;
        private string _c_Fax;
        private string _c_Email;
        private string _c_Url;
        private string _inserted_By;
        private global::System.Nullable<System.DateTime> _inserted_Date;
        private string _updated_By;
        private global::System.Nullable<System.DateTime> _updated_Date;
        private string _package_Name;
        private global::System.Nullable<decimal> _weight_Height;
        private global::System.Nullable<decimal> _weight_Width;
        private global::System.Nullable<decimal> _weight_Length;
        private string _reference_No;
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Shipment_ID {
            get {
                return this._shipment_ID;
            }
            set {
                if ((this._shipment_ID != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'Shipment_ID\' is part of the object\'s key and cannot be changed. Ch" +
                                "anges to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    this._shipment_ID = value;
                    this.OnPropertyChanged("Shipment_ID");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> Shipment_Date {
            get {
                return this._shipment_Date;
            }
            set {
                if ((this._shipment_Date != value)) {
                    this._shipment_Date = value;
                    this.OnPropertyChanged("Shipment_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Company_Code {
            get {
                return this._company_Code;
            }
            set {
                if ((this._company_Code != value)) {
                    this._company_Code = value;
                    this.OnPropertyChanged("Company_Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Acct_No {
            get {
                return this._acct_No;
            }
            set {
                if ((this._acct_No != value)) {
                    this._acct_No = value;
                    this.OnPropertyChanged("Acct_No");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Profit_Centre_Code {
            get {
                return this._profit_Centre_Code;
            }
            set {
                if ((this._profit_Centre_Code != value)) {
                    this._profit_Centre_Code = value;
                    this.OnPropertyChanged("Profit_Centre_Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Hawb_No {
            get {
                return this._hawb_No;
            }
            set {
                if ((this._hawb_No != value)) {
                    this._hawb_No = value;
                    this.OnPropertyChanged("Hawb_No");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string X_Ref {
            get {
                return this._x_Ref;
            }
            set {
                if ((this._x_Ref != value)) {
                    this._x_Ref = value;
                    this.OnPropertyChanged("X_Ref");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string X_Ref_Agent {
            get {
                return this._x_Ref_Agent;
            }
            set {
                if ((this._x_Ref_Agent != value)) {
                    this._x_Ref_Agent = value;
                    this.OnPropertyChanged("X_Ref_Agent");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tos_Mode {
            get {
                return this._tos_Mode;
            }
            set {
                if ((this._tos_Mode != value)) {
                    this._tos_Mode = value;
                    this.OnPropertyChanged("Tos_Mode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Pkg_Type {
            get {
                return this._pkg_Type;
            }
            set {
                if ((this._pkg_Type != value)) {
                    this._pkg_Type = value;
                    this.OnPropertyChanged("Pkg_Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Nat_Goods {
            get {
                return this._nat_Goods;
            }
            set {
                if ((this._nat_Goods != value)) {
                    this._nat_Goods = value;
                    this.OnPropertyChanged("Nat_Goods");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> Total_Pieces {
            get {
                return this._total_Pieces;
            }
            set {
                if ((this._total_Pieces != value)) {
                    this._total_Pieces = value;
                    this.OnPropertyChanged("Total_Pieces");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Volumetric_Weight {
            get {
                return this._volumetric_Weight;
            }
            set {
                if ((this._volumetric_Weight != value)) {
                    this._volumetric_Weight = value;
                    this.OnPropertyChanged("Volumetric_Weight");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Total_Weight {
            get {
                return this._total_Weight;
            }
            set {
                if ((this._total_Weight != value)) {
                    this._total_Weight = value;
                    this.OnPropertyChanged("Total_Weight");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Weight_Type {
            get {
                return this._weight_Type;
            }
            set {
                if ((this._weight_Type != value)) {
                    this._weight_Type = value;
                    this.OnPropertyChanged("Weight_Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Shipment_Value {
            get {
                return this._shipment_Value;
            }
            set {
                if ((this._shipment_Value != value)) {
                    this._shipment_Value = value;
                    this.OnPropertyChanged("Shipment_Value");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Currency_Code {
            get {
                return this._currency_Code;
            }
            set {
                if ((this._currency_Code != value)) {
                    this._currency_Code = value;
                    this.OnPropertyChanged("Currency_Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Remarks {
            get {
                return this._remarks;
            }
            set {
                if ((this._remarks != value)) {
                    this._remarks = value;
                    this.OnPropertyChanged("Remarks");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Is_Submitted {
            get {
                return this._is_Submitted;
            }
            set {
                if ((this._is_Submitted != value)) {
                    this._is_Submitted = value;
                    this.OnPropertyChanged("Is_Submitted");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> Submitted_Date {
            get {
                return this._submitted_Date;
            }
            set {
                if ((this._submitted_Date != value)) {
                    this._submitted_Date = value;
                    this.OnPropertyChanged("Submitted_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Entry_Type {
            get {
                return this._entry_Type;
            }
            set {
                if ((this._entry_Type != value)) {
                    this._entry_Type = value;
                    this.OnPropertyChanged("Entry_Type");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<int> No_PrintCopy {
            get {
                return this._no_PrintCopy;
            }
            set {
                if ((this._no_PrintCopy != value)) {
                    this._no_PrintCopy = value;
                    this.OnPropertyChanged("No_PrintCopy");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Status {
            get {
                return this._status;
            }
            set {
                if ((this._status != value)) {
                    this._status = value;
                    this.OnPropertyChanged("Status");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Shipper_Name {
            get {
                return this._shipper_Name;
            }
            set {
                if ((this._shipper_Name != value)) {
                    this._shipper_Name = value;
                    this.OnPropertyChanged("Shipper_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Contact_Person {
            get {
                return this._s_Contact_Person;
            }
            set {
                if ((this._s_Contact_Person != value)) {
                    this._s_Contact_Person = value;
                    this.OnPropertyChanged("S_Contact_Person");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Address1 {
            get {
                return this._s_Address1;
            }
            set {
                if ((this._s_Address1 != value)) {
                    this._s_Address1 = value;
                    this.OnPropertyChanged("S_Address1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Address2 {
            get {
                return this._s_Address2;
            }
            set {
                if ((this._s_Address2 != value)) {
                    this._s_Address2 = value;
                    this.OnPropertyChanged("S_Address2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Address3 {
            get {
                return this._s_Address3;
            }
            set {
                if ((this._s_Address3 != value)) {
                    this._s_Address3 = value;
                    this.OnPropertyChanged("S_Address3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_PostCode {
            get {
                return this._s_PostCode;
            }
            set {
                if ((this._s_PostCode != value)) {
                    this._s_PostCode = value;
                    this.OnPropertyChanged("S_PostCode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_City {
            get {
                return this._s_City;
            }
            set {
                if ((this._s_City != value)) {
                    this._s_City = value;
                    this.OnPropertyChanged("S_City");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_State {
            get {
                return this._s_State;
            }
            set {
                if ((this._s_State != value)) {
                    this._s_State = value;
                    this.OnPropertyChanged("S_State");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Country_Code {
            get {
                return this._s_Country_Code;
            }
            set {
                if ((this._s_Country_Code != value)) {
                    this._s_Country_Code = value;
                    this.OnPropertyChanged("S_Country_Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Country_Name {
            get {
                return this._s_Country_Name;
            }
            set {
                if ((this._s_Country_Name != value)) {
                    this._s_Country_Name = value;
                    this.OnPropertyChanged("S_Country_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Station {
            get {
                return this._s_Station;
            }
            set {
                if ((this._s_Station != value)) {
                    this._s_Station = value;
                    this.OnPropertyChanged("S_Station");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Phone1 {
            get {
                return this._s_Phone1;
            }
            set {
                if ((this._s_Phone1 != value)) {
                    this._s_Phone1 = value;
                    this.OnPropertyChanged("S_Phone1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Phone2 {
            get {
                return this._s_Phone2;
            }
            set {
                if ((this._s_Phone2 != value)) {
                    this._s_Phone2 = value;
                    this.OnPropertyChanged("S_Phone2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_MobilePhone {
            get {
                return this._s_MobilePhone;
            }
            set {
                if ((this._s_MobilePhone != value)) {
                    this._s_MobilePhone = value;
                    this.OnPropertyChanged("S_MobilePhone");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Fax {
            get {
                return this._s_Fax;
            }
            set {
                if ((this._s_Fax != value)) {
                    this._s_Fax = value;
                    this.OnPropertyChanged("S_Fax");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Email {
            get {
                return this._s_Email;
            }
            set {
                if ((this._s_Email != value)) {
                    this._s_Email = value;
                    this.OnPropertyChanged("S_Email");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string S_Url {
            get {
                return this._s_Url;
            }
            set {
                if ((this._s_Url != value)) {
                    this._s_Url = value;
                    this.OnPropertyChanged("S_Url");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Consignee_Name {
            get {
                return this._consignee_Name;
            }
            set {
                if ((this._consignee_Name != value)) {
                    this._consignee_Name = value;
                    this.OnPropertyChanged("Consignee_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Contact_Person {
            get {
                return this._c_Contact_Person;
            }
            set {
                if ((this._c_Contact_Person != value)) {
                    this._c_Contact_Person = value;
                    this.OnPropertyChanged("C_Contact_Person");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Address1 {
            get {
                return this._c_Address1;
            }
            set {
                if ((this._c_Address1 != value)) {
                    this._c_Address1 = value;
                    this.OnPropertyChanged("C_Address1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Address2 {
            get {
                return this._c_Address2;
            }
            set {
                if ((this._c_Address2 != value)) {
                    this._c_Address2 = value;
                    this.OnPropertyChanged("C_Address2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Address3 {
            get {
                return this._c_Address3;
            }
            set {
                if ((this._c_Address3 != value)) {
                    this._c_Address3 = value;
                    this.OnPropertyChanged("C_Address3");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_PostCode {
            get {
                return this._c_PostCode;
            }
            set {
                if ((this._c_PostCode != value)) {
                    this._c_PostCode = value;
                    this.OnPropertyChanged("C_PostCode");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_City {
            get {
                return this._c_City;
            }
            set {
                if ((this._c_City != value)) {
                    this._c_City = value;
                    this.OnPropertyChanged("C_City");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_State {
            get {
                return this._c_State;
            }
            set {
                if ((this._c_State != value)) {
                    this._c_State = value;
                    this.OnPropertyChanged("C_State");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Country_Code {
            get {
                return this._c_Country_Code;
            }
            set {
                if ((this._c_Country_Code != value)) {
                    this._c_Country_Code = value;
                    this.OnPropertyChanged("C_Country_Code");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Country_Name {
            get {
                return this._c_Country_Name;
            }
            set {
                if ((this._c_Country_Name != value)) {
                    this._c_Country_Name = value;
                    this.OnPropertyChanged("C_Country_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Station {
            get {
                return this._c_Station;
            }
            set {
                if ((this._c_Station != value)) {
                    this._c_Station = value;
                    this.OnPropertyChanged("C_Station");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Phone1 {
            get {
                return this._c_Phone1;
            }
            set {
                if ((this._c_Phone1 != value)) {
                    this._c_Phone1 = value;
                    this.OnPropertyChanged("C_Phone1");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Phone2 {
            get {
                return this._c_Phone2;
            }
            set {
                if ((this._c_Phone2 != value)) {
                    this._c_Phone2 = value;
                    this.OnPropertyChanged("C_Phone2");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_MobilePhone {
            get {
                return this._c_MobilePhone;
            }
            set {
                if ((this._c_MobilePhone != value)) {
                    this._c_MobilePhone = value;
                    this.OnPropertyChanged("C_MobilePhone");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Fax {
            get {
                return this._c_Fax;
            }
            set {
                if ((this._c_Fax != value)) {
                    this._c_Fax = value;
                    this.OnPropertyChanged("C_Fax");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Email {
            get {
                return this._c_Email;
            }
            set {
                if ((this._c_Email != value)) {
                    this._c_Email = value;
                    this.OnPropertyChanged("C_Email");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string C_Url {
            get {
                return this._c_Url;
            }
            set {
                if ((this._c_Url != value)) {
                    this._c_Url = value;
                    this.OnPropertyChanged("C_Url");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Inserted_By {
            get {
                return this._inserted_By;
            }
            set {
                if ((this._inserted_By != value)) {
                    this._inserted_By = value;
                    this.OnPropertyChanged("Inserted_By");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> Inserted_Date {
            get {
                return this._inserted_Date;
            }
            set {
                if ((this._inserted_Date != value)) {
                    this._inserted_Date = value;
                    this.OnPropertyChanged("Inserted_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Updated_By {
            get {
                return this._updated_By;
            }
            set {
                if ((this._updated_By != value)) {
                    this._updated_By = value;
                    this.OnPropertyChanged("Updated_By");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<System.DateTime> Updated_Date {
            get {
                return this._updated_Date;
            }
            set {
                if ((this._updated_Date != value)) {
                    this._updated_Date = value;
                    this.OnPropertyChanged("Updated_Date");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Package_Name {
            get {
                return this._package_Name;
            }
            set {
                if ((this._package_Name != value)) {
                    this._package_Name = value;
                    this.OnPropertyChanged("Package_Name");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Weight_Height {
            get {
                return this._weight_Height;
            }
            set {
                if ((this._weight_Height != value)) {
                    this._weight_Height = value;
                    this.OnPropertyChanged("Weight_Height");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Weight_Width {
            get {
                return this._weight_Width;
            }
            set {
                if ((this._weight_Width != value)) {
                    this._weight_Width = value;
                    this.OnPropertyChanged("Weight_Width");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<decimal> Weight_Length {
            get {
                return this._weight_Length;
            }
            set {
                if ((this._weight_Length != value)) {
                    this._weight_Length = value;
                    this.OnPropertyChanged("Weight_Length");
                }
            }
        }

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Reference_No {
            get {
                return this._reference_No;
            }
            set {
                if ((this._reference_No != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'Reference_No\' is part of the object\'s key and cannot be changed. Ch" +
                                "anges to key properties can only be made when the object is not being tracked" +
                                " or is in the Added state.");
                    }
                    this._reference_No = value;
                    this.OnPropertyChanged("Reference_No");
                }
            }
        }

        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }

        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        private ObjectChangeTracker _changeTracker;

        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return this._changeTracker;
            }
            set {
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing {
            get;
            private set;
        }

        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = true;
        }

        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties() {
        }
    }
}
