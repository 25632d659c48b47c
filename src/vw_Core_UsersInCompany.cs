/*
 * Carries one record linking a user (UserId, UserName, FullName) to a company (Company_ID,
 * Company_Code, Company_Name) as a serializable, change-tracked entity. Its key is made of three
 * members: UserId, UserName and Company_ID. Setters compare before writing and report real changes
 * through OnPropertyChanged, which promotes the tracker state to Modified and notifies listeners.
 * The ChangeTracker is built on demand and wired to HandleObjectStateChanging, and deserialization
 * finishes by enabling tracking.
 */
namespace EzLabel {
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true keeps object identity when serializing, so a shared instance is written
    /// once and referenced elsewhere in the graph.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class vw_Core_UsersInCompany : IObjectWithChangeTracker, INotifyPropertyChanged {
        private System.Guid _userId;
        private string _userName;
        private string _fullName;
        private System.Guid _company_ID;
        private string _company_Code;
        private string _company_Name;
        [DataMemberAttribute()]
        public global::System.Guid UserId {
            get {
                return this._userId;
            }
            set {
                // The three key members share this guard. Once tracking is on and the state is not
                // Added, none of UserId, UserName or Company_ID can be reassigned, so a different
                // user and company pairing cannot come from editing a tracked, non-Added instance.
                if ((this._userId != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'UserId\' is part of the object\'s key and cannot be changed. Change" +
                                "s to key properties can only be made when the object is not being tracked or is " +
                                "in the Added state.");
                    }
                    this._userId = value;
                    this.OnPropertyChanged("UserId");
                }
            }
        }
        [DataMemberAttribute()]
        public string UserName {
            get {
                return this._userName;
            }
            set {
                // UserName is a string key. An equal string fails the != check and never reaches
                // the guard, so reassigning the same name is allowed even on a tracked entity,
                // while a different name throws.
                if ((this._userName != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'UserName\' is part of the object\'s key and cannot be changed. Cha" +
                                "nges to key properties can only be made when the object is not being tracked or" +
                                " is in the Added state.");
                    }
                    this._userName = value;
                    this.OnPropertyChanged("UserName");
                }
            }
        }
        [DataMemberAttribute()]
        public string FullName {
            get {
                return this._fullName;
            }
            set {
                // FullName is not part of the key and can change in any state. On an Unchanged
                // entity a new value sets Modified.
                if ((this._fullName != value)) {
                    this._fullName = value;
                    this.OnPropertyChanged("FullName");
                }
            }
        }
        [DataMemberAttribute()]
        public global::System.Guid Company_ID {
            get {
                return this._company_ID;
            }
            set {
                // Guid != compares values, so assigning the same company ID again is a no-op
                // rather than a guarded key change.
                if ((this._company_ID != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'Company_ID\' is part of the object\'s key and cannot be changed." +
                                " Changes to key properties can only be made when the object is not being track" +
                                "ed or is in the Added state.");
                    }
                    this._company_ID = value;
                    this.OnPropertyChanged("Company_ID");
                }
            }
        }
        [DataMemberAttribute()]
        public string Company_Code {
            get {
                return this._company_Code;
            }
            set {
                // Company_Code and Company_Name are not key members. For example, renaming
                // Company_Name on an Unchanged entity sets Modified and raises PropertyChanged
                // with "Company_Name".
                if ((this._company_Code != value)) {
                    this._company_Code = value;
                    this.OnPropertyChanged("Company_Code");
                }
            }
        }
        [DataMemberAttribute()]
        public string Company_Name {
            get {
                return this._company_Name;
            }
            set {
                if ((this._company_Name != value)) {
                    this._company_Name = value;
                    this.OnPropertyChanged("Company_Name");
                }
            }
        }
        protected virtual void OnPropertyChanged(string propertyName) {
            // Worked cases: an Unchanged entity becomes Modified, an Added one stays Added, and a
            // Deleted one stays Deleted. In all three cases the event below still fires if anyone
            // has subscribed.
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raises the event only; the tracker state is left as it is.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Explicit implementation: subscribers must go through INotifyPropertyChanged, and both
        /// notification methods raise the same private event.
        /// </summary>
        event System.ComponentModel.PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged {
            add {
                this._propertyChanged += value;
            }
            remove {
                this._propertyChanged -= value;
            }
        }
        private event System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;
        [DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker {
            get {
                // The tracker is built on first read and hooked to HandleObjectStateChanging, so
                // OnPropertyChanged and the key guards can read it without a null check.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                // The handler is removed from the outgoing tracker before the new one is stored,
                // so a replaced tracker no longer calls back into this entity. A null value is
                // accepted, and the next read creates a fresh tracker.
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging -= new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                this._changeTracker = value;
                if ((this._changeTracker != null)) {
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
            }
        }
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e) {
            // Reacts only when the new state is Deleted, by calling ClearNavigationProperties.
            if ((e.NewState == ObjectState.Deleted)) {
                this.ClearNavigationProperties();
            }
        }
        private bool _isDeserializing;
        protected bool IsDeserializing {
            get {
                return this._isDeserializing;
            }
            private set {
                this._isDeserializing = value;
            }
        }
        /// <summary>
        /// Set before members are read, so derived code can tell serializer-driven assignments
        /// apart from ordinary edits by checking IsDeserializing.
        /// </summary>
        [OnDeserializingAttribute()]
        public void OnDeserializingMethod(StreamingContext context) {
            this.IsDeserializing = true;
        }
        [OnDeserializedAttribute()]
        public void OnDeserializedMethod(StreamingContext context) {
            this.IsDeserializing = false;
            this.ChangeTracker.ChangeTrackingEnabled = true;
        }
        /// <summary>
        /// Has no body here; derived classes can override it to respond when the entity moves to
        /// Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
    }
}
