/*
 * Holds one shipment record, keyed by a Guid, with account, hub, MLID, lodgement description and
 * an optional manifest sequence number, and serializes it as a data contract together with its
 * change tracker. Each scalar setter ignores equal values. Otherwise it stores the value and calls
 * OnPropertyChanged, which moves the tracker to Modified and raises PropertyChanged. The tracker
 * is created on first read and always has HandleObjectStateChanging hooked. Deserialization ends
 * by enabling tracking, which restricts later key changes.
 */
namespace EzLabel {
    
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// IsReference=true makes the data contract serializer preserve object identity, so an entity
    /// reached twice in one graph is written once and referenced after that.
    /// </summary>
    [DataContractAttribute(IsReference=true)]
    public class bus_shipments_AUPost : IObjectWithChangeTracker, INotifyPropertyChanged {
        private System.Guid _shipment_ID;
        private string _account;
        private string _hub;
        private string _mLID;
        private string _lodgement_Desc;
        private System.Nullable<int> _manifest_Seq_ID;
        [DataMemberAttribute()]
        public global::System.Guid Shipment_ID {
            get {
                return this._shipment_ID;
            }
            set {
                // Equal values return early and leave the tracker untouched. A different key is
                // rejected while tracking is enabled unless the state is Added. For example, a
                // deserialized entity in state Modified throws here, while one whose tracker has
                // ChangeTrackingEnabled false can take any Guid.
                if ((this._shipment_ID != value)) {
                    if ((this.ChangeTracker.ChangeTrackingEnabled && (this.ChangeTracker.State != ObjectState.Added))) {
                        throw new System.InvalidOperationException("The property \'Shipment_ID\' is part of the object\'s key and cannot be changed" +
                                ". Changes to key properties can only be made when the object is not being track" +
                                "ed or is in the Added state.");
                    }
                    this._shipment_ID = value;
                    this.OnPropertyChanged("Shipment_ID");
                }
            }
        }
        [DataMemberAttribute()]
        public string Account {
            get {
                return this._account;
            }
            set {
                // String != compares contents, so assigning an equal string from another instance
                // raises no event and keeps the current state.
                if ((this._account != value)) {
                    this._account = value;
                    this.OnPropertyChanged("Account");
                }
            }
        }
        [DataMemberAttribute()]
        public string Hub {
            get {
                return this._hub;
            }
            set {
                if ((this._hub != value)) {
                    this._hub = value;
                    this.OnPropertyChanged("Hub");
                }
            }
        }
        [DataMemberAttribute()]
        public string MLID {
            get {
                return this._mLID;
            }
            set {
                if ((this._mLID != value)) {
                    this._mLID = value;
                    this.OnPropertyChanged("MLID");
                }
            }
        }
        [DataMemberAttribute()]
        public string Lodgement_Desc {
            get {
                return this._lodgement_Desc;
            }
            set {
                if ((this._lodgement_Desc != value)) {
                    this._lodgement_Desc = value;
                    this.OnPropertyChanged("Lodgement_Desc");
                }
            }
        }
        [DataMemberAttribute()]
        public System.Nullable<int> Manifest_Seq_ID {
            get {
                return this._manifest_Seq_ID;
            }
            set {
                // The lifted != treats two nulls as equal, so clearing an already empty sequence
                // ID does nothing, while changing 5 to null marks the entity Modified.
                if ((this._manifest_Seq_ID != value)) {
                    this._manifest_Seq_ID = value;
                    this.OnPropertyChanged("Manifest_Seq_ID");
                }
            }
        }
        /// <summary>
        /// Added and Deleted are left as they are, so a pending insert or delete is never turned
        /// into an update. Any other state, such as Unchanged, becomes Modified. Reading
        /// ChangeTracker here creates a tracker if none exists.
        /// </summary>
        protected virtual void OnPropertyChanged(string propertyName) {
            if (((this.ChangeTracker.State != ObjectState.Added) 
                        && (this.ChangeTracker.State != ObjectState.Deleted))) {
                this.ChangeTracker.State = ObjectState.Modified;
            }
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Raises PropertyChanged without touching the tracker state.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName) {
            if ((this._propertyChanged != null)) {
                this._propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Implemented explicitly, so handlers attach only through an INotifyPropertyChanged
        /// reference and land on the private _propertyChanged event.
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
                // Because of this lazy creation the getter never returns null, even after null was
                // assigned through the setter.
                if ((this._changeTracker == null)) {
                    this._changeTracker = new ObjectChangeTracker();
                    this._changeTracker.ObjectStateChanging += new System.EventHandler<ObjectStateChangingEventArgs>(this.HandleObjectStateChanging);
                }
                return this._changeTracker;
            }
            set {
                // The old tracker is unhooked before it is replaced. Removing a newly created
                // delegate works because delegates with the same target and method compare equal.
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
            // Only a transition to Deleted calls ClearNavigationProperties; other transitions are
            // ignored.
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
        /// Runs before any data member is assigned, so IsDeserializing is true while the serializer
        /// sets properties through their setters.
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
        /// Empty here; it is virtual so a derived class can act when HandleObjectStateChanging sees
        /// a move to Deleted.
        /// </summary>
        protected virtual void ClearNavigationProperties() {
        }
    }
}
