namespace EzLabel
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class vw_Core_UsersInRoles : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid UserId
        {
            get
            {
                return _userId;
            }
            set
            {
                if (_userId != value)
                {
                    // A key member may change only while tracking is off or the entity is Added.
                    // Once the entity is tracked in any other state, assigning a different value
                    // throws, and the field and state stay as they were. The equality test above
                    // runs first, so reassigning the current value never throws.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'UserId' is part of the object's key and cannot be changed. Changes to key " +
                            "properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    // The field is written before OnPropertyChanged runs, so handlers reading
                    // UserId see the new value.
                    _userId = value;
                    OnPropertyChanged("UserId");
                }
            }
        }
        private global::System.Guid _userId;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid RoleId
        {
            get
            {
                return _roleId;
            }
            set
            {
                if (_roleId != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'RoleId' is part of the object's key and cannot be changed. Changes to key " +
                            "properties can only be made when the object is not being tracked or is in the Added state.");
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
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string RoleName
        {
            get
            {
                return _roleName;
            }
            set
            {
                if (_roleName != value)
                {
                    // RoleName is guarded as a key member too. Strings compare by ordinal value
                    // here, so changing only letter case, say from "Admin" to "admin", counts as a
                    // change and throws on a tracked instance.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'RoleName' is part of the object's key and cannot be changed. Changes to key" +
                            " properties can only be made when the object is not being tracked or is in the" +
                            " Added state.");
                    }
                    _roleName = value;
                    OnPropertyChanged("RoleName");
                }
            }
        }
        private string _roleName;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string IsSystemRole
        {
            get
            {
                return _isSystemRole;
            }
            set
            {
                if (_isSystemRole != value)
                {
                    // IsSystemRole is a string and is guarded like the other key members, so on a
                    // tracked row none of the four members can be reassigned.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'IsSystemRole' is part of the object's key and cannot be changed. Changes" +
                            " to key properties can only be made when the object is not being tracked or is" +
                            " in the Added state.");
                    }
                    _isSystemRole = value;
                    OnPropertyChanged("IsSystemRole");
                }
            }
        }
        private string _isSystemRole;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged
    
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            // The event is implemented explicitly, so handlers can attach only through an
            // INotifyPropertyChanged reference.
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
    
        /// <summary>
        /// Extension method for processing property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is changing.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Added and Deleted are left alone, so an edit neither turns a pending insert into an
            // update nor revives a pending delete. Any other state, Unchanged included, becomes
            // Modified. This test does not look at ChangeTrackingEnabled.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            // The sender is always this entity. Nothing is raised when no handler is attached, but
            // the state change above still happens.
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
    
        /// <summary>
        /// Extension method for processing navigation property value changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            // Navigation changes only notify listeners. Unlike OnPropertyChanged, they never move
            // the tracker's state.
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        #endregion
    
        #region ObjectChangeTracker

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Object Change Tracker class that keeps track of state of object to determine if it is dirty or not
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // The tracker is made on first read rather than in a constructor. That way every
                // instance gets one with the Deleted handler attached, including instances the
                // serializer builds without a constructor.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    // Subscribed at creation so a lazily built tracker reacts to Deleted just like
                    // an assigned one.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    // Unhook the old tracker first. Its later state changes then no longer clear
                    // this entity's navigation properties. Assigning the same tracker again also
                    // leaves exactly one subscription, not two.
                    _changeTracker.ObjectStateChanging -= HandleObjectStateChanging;
                }
                // Null is accepted here. The next read of ChangeTracker then builds a fresh
                // tracker with the handler attached.
                _changeTracker = value;
                if(_changeTracker != null)
                {
                    // A null assignment leaves nothing subscribed until the getter next builds a
                    // tracker.
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
            }
        }
    
        /// <summary>
        /// This method is called when the Object state is changing
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // Only a move to Deleted acts here. ClearNavigationProperties is empty in this class
            // and virtual, so an override decides what is dropped.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
    
        #endregion
    
        /// <summary>
        /// Since this entity supports DataContract and POCO Proxy generation is turned on, the following properties allow change tracking for POCO proxies created by the DataContractSerializer (DCS).
        /// The DCS does not call your constructors when it creates instances on the client and will not initialize the change tracker property.
        /// IsDeserializing tracks when the entity is being deserialized on the client.
        /// </summary>
        protected bool IsDeserializing { get; private set; }
    
        /// <summary>
        /// This method is called when the entity is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // IsDeserializing is true only between this callback and OnDeserializedMethod.
            IsDeserializing = true;
        }
        /// <summary>
        /// This method is called when the entity is done deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Tracking is switched on only after all members, the key members included, have been
            // restored. This keeps the key guards from firing while the stored values are written
            // back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }
    
        /// <summary>
        /// This method is called when the entity is being marked for delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }
    
        #endregion
    
    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class Core_Country : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Country_ID
        {
            get
            {
                return _country_ID;
            }
            set
            {
                // Assigning the value already held, such as 0 on a new instance, raises nothing
                // and leaves the state as it is.
                if (_country_ID != value)
                {
                    // Only Country_ID is guarded. Country_Code and Country_Name can be edited on a
                    // tracked instance, and doing so just marks it Modified.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Country_ID' is part of the object's key and cannot be changed. Changes to key " +
                            "properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _country_ID = value;
                    OnPropertyChanged("Country_ID");
                }
            }
        }
        private long _country_ID;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Code
        {
            get
            {
                return _country_Code;
            }
            set
            {
                // Not a key member, so no guard applies. Any different string, null included,
                // marks a tracked country Modified.
                if (_country_Code != value)
                {
                    _country_Code = value;
                    OnPropertyChanged("Country_Code");
                }
            }
        }
        private string _country_Code;

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Country_Name
        {
            get
            {
                return _country_Name;
            }
            set
            {
                if (_country_Name != value)
                {
                    _country_Name = value;
                    OnPropertyChanged("Country_Name");
                }
            }
        }
        private string _country_Name;

        #endregion

        #region ChangeTracking

        #region INotifyPropertyChanged

        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;

        /// <summary>
        /// Extension method for processing property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is changing.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Same rule as the other entities: Added and Deleted stay put, and every other state
            // becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }

        /// <summary>
        /// Extension method for processing navigation property value changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        #endregion

        #region ObjectChangeTracker

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Object Change Tracker class that keeps track of state of object to determine if it is dirty or not
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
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
        /// This method is called when the Object state is changing
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // ClearNavigationProperties is empty here, so a move to Deleted has no further effect
            // unless an override adds one.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        #endregion

        /// <summary>
        /// Since this entity supports DataContract and POCO Proxy generation is turned on, the following properties allow change tracking for POCO proxies created by the DataContractSerializer (DCS).
        /// The DCS does not call your constructors when it creates instances on the client and will not initialize the change tracker property.
        /// IsDeserializing tracks when the entity is being deserialized on the client.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the entity is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// This method is called when the entity is done deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // As in the other entities, this must come after all members are read, or restoring
            // Country_ID into a tracked, non-Added tracker would throw.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This method is called when the entity is being marked for delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class bus_shipments_tags : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Shipment_Tag_ID
        {
            get
            {
                return _shipment_Tag_ID;
            }
            set
            {
                if (_shipment_Tag_ID != value)
                {
                    // Shipment_Tag_ID is the only guarded member of this entity. Shipment_ID,
                    // Tag_Code and Tag_Value stay editable once tracked.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Shipment_Tag_ID' is part of the object's key and cannot be changed. Cha" +
                            "nges to key properties can only be made when the object is not being tracked o" +
                            "r is in the Added state.");
                    }
                    _shipment_Tag_ID = value;
                    OnPropertyChanged("Shipment_Tag_ID");
                }
            }
        }
        private long _shipment_Tag_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Guid> Shipment_ID
        {
            get
            {
                return _shipment_ID;
            }
            set
            {
                // The comparison is on nullable values. Null to null is equal and raises nothing,
                // while null to a value, or a value back to null, counts as a change. Shipment_ID
                // is not a key, so it can be cleared on a tracked tag.
                if (_shipment_ID != value)
                {
                    _shipment_ID = value;
                    OnPropertyChanged("Shipment_ID");
                }
            }
        }
        private global::System.Nullable<global::System.Guid> _shipment_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag_Code
        {
            get
            {
                return _tag_Code;
            }
            set
            {
                // Strings compare by ordinal value. Changing only case or trailing spaces still
                // marks the tag Modified.
                if (_tag_Code != value)
                {
                    _tag_Code = value;
                    OnPropertyChanged("Tag_Code");
                }
            }
        }
        private string _tag_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Tag_Value
        {
            get
            {
                return _tag_Value;
            }
            set
            {
                if (_tag_Value != value)
                {
                    _tag_Value = value;
                    OnPropertyChanged("Tag_Value");
                }
            }
        }
        private string _tag_Value;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Extension method for processing property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is changing.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // An edit to a tag already marked Deleted leaves it Deleted. One still Added stays
            // Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        
        /// <summary>
        /// Extension method for processing navigation property value changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        #endregion
        
        #region ObjectChangeTracker

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Object Change Tracker class that keeps track of state of object to determine if it is dirty or not
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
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
        /// This method is called when the Object state is changing
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion

        /// <summary>
        /// Since this entity supports DataContract and POCO Proxy generation is turned on, the following properties allow change tracking for POCO proxies created by the DataContractSerializer (DCS).
        /// The DCS does not call your constructors when it creates instances on the client and will not initialize the change tracker property.
        /// IsDeserializing tracks when the entity is being deserialized on the client.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the entity is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// This method is called when the entity is done deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after Shipment_Tag_ID has been restored, so the key guard stays quiet while the
            // stored value is written back.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This method is called when the entity is being marked for delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class bus_services_account_parameters : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Guid Service_Acct_ID
        {
            get
            {
                return _service_Acct_ID;
            }
            set
            {
                if (_service_Acct_ID != value)
                {
                    // Service_Acct_ID and Parameter_Name are both guarded. A tracked parameter
                    // therefore cannot be moved to another account or renamed, and only
                    // Parameter_Value is editable.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Service_Acct_ID' is part of the object's key and cannot be changed. C" +
                            "hanges to key properties can only be made when the object is not being tracked" +
                            " or is in the Added state.");
                    }
                    _service_Acct_ID = value;
                    OnPropertyChanged("Service_Acct_ID");
                }
            }
        }
        private global::System.Guid _service_Acct_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parameter_Name
        {
            get
            {
                return _parameter_Name;
            }
            set
            {
                if (_parameter_Name != value)
                {
                    // Parameter_Name is half of the guarded pair. Strings compare by ordinal
                    // value, so a case-only rename also throws once tracked.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Parameter_Name' is part of the object's key and cannot be changed. Ch" +
                            "anges to key properties can only be made when the object is not being tracked " +
                            "or is in the Added state.");
                    }
                    _parameter_Name = value;
                    OnPropertyChanged("Parameter_Name");
                }
            }
        }
        private string _parameter_Name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Parameter_Value
        {
            get
            {
                return _parameter_Value;
            }
            set
            {
                // Parameter_Value is unguarded. Any different string, null included, marks a
                // tracked parameter Modified.
                if (_parameter_Value != value)
                {
                    _parameter_Value = value;
                    OnPropertyChanged("Parameter_Value");
                }
            }
        }
        private string _parameter_Value;

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Extension method for processing property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is changing.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Changing Parameter_Value on an Unchanged parameter moves it to Modified. On an Added
            // one it stays Added.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        
        /// <summary>
        /// Extension method for processing navigation property value changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        #endregion
        
        #region ObjectChangeTracker

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Object Change Tracker class that keeps track of state of object to determine if it is dirty or not
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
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
        /// This method is called when the Object state is changing
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion

        /// <summary>
        /// Since this entity supports DataContract and POCO Proxy generation is turned on, the following properties allow change tracking for POCO proxies created by the DataContractSerializer (DCS).
        /// The DCS does not call your constructors when it creates instances on the client and will not initialize the change tracker property.
        /// IsDeserializing tracks when the entity is being deserialized on the client.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the entity is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// This method is called when the entity is done deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = false;
            // Runs after both key members have been restored, so neither guard fires during
            // deserialization.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This method is called when the entity is being marked for delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    public partial class bus_invalid_batch_status : IObjectWithChangeTracker, global::System.ComponentModel.INotifyPropertyChanged
    {
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public long Batch_ID
        {
            get
            {
                return _batch_ID;
            }
            set
            {
                if (_batch_ID != value)
                {
                    // Batch_ID is the only guarded member here. Every other batch field stays
                    // editable after tracking starts.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new global::System.InvalidOperationException("The property 'Batch_ID' is part of the object's key and cannot be changed. Changes" +
                            " to key properties can only be made when the object is not being tracked or is" +
                            " in the Added state.");
                    }
                    _batch_ID = value;
                    OnPropertyChanged("Batch_ID");
                }
            }
        }
        private long _batch_ID;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string Batch_Code
        {
            get
            {
                return _batch_Code;
            }
            set
            {
                if (_batch_Code != value)
                {
                    _batch_Code = value;
                    OnPropertyChanged("Batch_Code");
                }
            }
        }
        private string _batch_Code;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> Batch_Date
        {
            get
            {
                return _batch_Date;
            }
            set
            {
                // Nullable comparison: null to null raises nothing, while clearing a date or
                // setting one on an empty field counts as a change.
                if (_batch_Date != value)
                {
                    _batch_Date = value;
                    OnPropertyChanged("Batch_Date");
                }
            }
        }
        private global::System.Nullable<global::System.DateTime> _batch_Date;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string FileName
        {
            get
            {
                return _fileName;
            }
            set
            {
                if (_fileName != value)
                {
                    _fileName = value;
                    OnPropertyChanged("FileName");
                }
            }
        }
        private string _fileName;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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

        #endregion

        #region ChangeTracking
    
        #region INotifyPropertyChanged
        
        /// <summary>
        /// Occurs when a property value changes.
        /// </summary>
        event global::System.ComponentModel.PropertyChangedEventHandler global::System.ComponentModel.INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event global::System.ComponentModel.PropertyChangedEventHandler _propertyChanged;
        
        /// <summary>
        /// Extension method for processing property value changes.
        /// </summary>
        /// <param name="propertyName">The name of the property whose value is changing.</param>
        protected virtual void OnPropertyChanged(string propertyName)
        {
            // Edits to any batch field, date and codes alike, follow the same rule: Added and
            // Deleted are kept, and anything else becomes Modified.
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
                ChangeTracker.State = ObjectState.Modified;

            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        
        /// <summary>
        /// Extension method for processing navigation property value changes.
        /// </summary>
        protected virtual void OnNavigationPropertyChanged(string propertyName)
        {
            if (_propertyChanged != null)
                _propertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName)); 
        }
        #endregion
        
        #region ObjectChangeTracker

        private ObjectChangeTracker _changeTracker;

        /// <summary>
        /// Object Change Tracker class that keeps track of state of object to determine if it is dirty or not
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // During deserialization the serializer sets data members in name order, so
                // Acct_No and the Batch_ members are read before ChangeTracker. If any of them
                // differs from its default, its setter reaches this getter. The getter then builds
                // a tracker, and the deserialized tracker later replaces it through the setter
                // below.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                if(_changeTracker != null)
                {
                    // Unhooking the temporary tracker made during deserialization keeps it from
                    // calling back into this entity after the restored one takes over.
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
        /// This method is called when the Object state is changing
        /// </summary>
        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            // With the empty ClearNavigationProperties below, a move to Deleted does nothing
            // further unless an override adds behaviour.
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }
        
        #endregion

        /// <summary>
        /// Since this entity supports DataContract and POCO Proxy generation is turned on, the following properties allow change tracking for POCO proxies created by the DataContractSerializer (DCS).
        /// The DCS does not call your constructors when it creates instances on the client and will not initialize the change tracker property.
        /// IsDeserializing tracks when the entity is being deserialized on the client.
        /// </summary>
        protected bool IsDeserializing { get; private set; }

        /// <summary>
        /// This method is called when the entity is deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializingAttribute()]
        public void OnDeserializingMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            IsDeserializing = true;
        }
        /// <summary>
        /// This method is called when the entity is done deserializing.
        /// </summary>
        [global::System.Runtime.Serialization.OnDeserializedAttribute()]
        public void OnDeserializedMethod(global::System.Runtime.Serialization.StreamingContext context)
        {
            // Tracking is switched on only here, after every member has been read. If it were on
            // earlier, reading a key member into a tracker whose state is not Added would throw.
            IsDeserializing = false;
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        /// <summary>
        /// This method is called when the entity is being marked for delete.
        /// </summary>
        protected virtual void ClearNavigationProperties()
        {
        }

        #endregion
    
    }
}
