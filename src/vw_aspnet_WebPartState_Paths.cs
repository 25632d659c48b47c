/*
 * Holds one row of four values, all of them guarded as key values, and reports edits through
 * INotifyPropertyChanged and an ObjectChangeTracker. Each setter skips an equal value and throws
 * on a new one while tracking is enabled and the state is not Added. Otherwise it stores the value
 * and calls OnPropertyChanged, which marks the tracker Modified unless it is Added or Deleted,
 * then raises PropertyChanged. The tracker is created on first read and hooked to
 * HandleObjectStateChanging. Data-contract deserialization ends by enabling tracking.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EzLabel
{
    /// <summary>
    /// IsReference=true makes the data-contract serializer write each instance once and refer back
    /// to it, so shared or circular references survive a round trip.
    /// </summary>
    [DataContract(IsReference=true)]
    public class vw_aspnet_WebPartState_Paths: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Primitive Properties
    
        [DataMember]
        public System.Guid ApplicationId
        {
            get { return _applicationId; }
            set
            {
                // The equality test runs before the key check, so assigning the current value
                // again never throws and never marks the object Modified.
                if (_applicationId != value)
                {
                    // Reading ChangeTracker here creates a tracker if none exists. With tracking
                    // on and the state Modified, a new Guid throws before anything is stored; with
                    // tracking off or the state Added, it is accepted.
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'ApplicationId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _applicationId = value;
                    OnPropertyChanged("ApplicationId");
                }
            }
        }
        private System.Guid _applicationId;
    
        [DataMember]
        public System.Guid PathId
        {
            get { return _pathId; }
            set
            {
                if (_pathId != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'PathId' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _pathId = value;
                    OnPropertyChanged("PathId");
                }
            }
        }
        private System.Guid _pathId;
    
        [DataMember]
        public string Path
        {
            get { return _path; }
            set
            {
                // The string != operator compares characters ordinally and case-sensitively, so
                // "a" to "A" counts as a change and reaches the key check.
                if (_path != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'Path' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _path = value;
                    OnPropertyChanged("Path");
                }
            }
        }
        private string _path;
    
        [DataMember]
        public string LoweredPath
        {
            get { return _loweredPath; }
            set
            {
                if (_loweredPath != value)
                {
                    if (ChangeTracker.ChangeTrackingEnabled && ChangeTracker.State != ObjectState.Added)
                    {
                        throw new InvalidOperationException("The property 'LoweredPath' is part of the object's key and cannot be changed. Changes to key properties can only be made when the object is not being tracked or is in the Added state.");
                    }
                    _loweredPath = value;
                    OnPropertyChanged("LoweredPath");
                }
            }
        }
        private string _loweredPath;

        #endregion

        #region ChangeTracking
    
        /// <summary>
        /// Every state except Added and Deleted becomes Modified, so a new object stays Added and a
        /// deleted one stays Deleted. ChangeTrackingEnabled is not consulted here.
        /// </summary>
        protected virtual void OnPropertyChanged(String propertyName)
        {
            if (ChangeTracker.State != ObjectState.Added && ChangeTracker.State != ObjectState.Deleted)
            {
                ChangeTracker.State = ObjectState.Modified;
            }
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void OnNavigationPropertyChanged(String propertyName)
        {
            if (_propertyChanged != null)
            {
                _propertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        event PropertyChangedEventHandler INotifyPropertyChanged.PropertyChanged
        {
            add { _propertyChanged += value; }
            remove { _propertyChanged -= value; }
        }
        private event PropertyChangedEventHandler _propertyChanged;
        private ObjectChangeTracker _changeTracker;

        [DataMember]
        public ObjectChangeTracker ChangeTracker
        {
            get
            {
                // Lazy creation lets the setters read a tracker at any time; a tracker cleared to
                // null through the setter is rebuilt on the next read.
                if (_changeTracker == null)
                {
                    _changeTracker = new ObjectChangeTracker();
                    _changeTracker.ObjectStateChanging += HandleObjectStateChanging;
                }
                return _changeTracker;
            }
            set
            {
                // Unhooking the old tracker first stops it from calling this object's handler
                // after the swap.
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

        private void HandleObjectStateChanging(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                ClearNavigationProperties();
            }
        }

        protected bool IsDeserializing { get; private set; }

        [OnDeserializing]
        public void OnDeserializingMethod(StreamingContext context)
        {
            IsDeserializing = true;
        }

        [OnDeserialized]
        public void OnDeserializedMethod(StreamingContext context)
        {
            IsDeserializing = false;
            // From here on, the key setters throw on a new value unless the state is Added.
            ChangeTracker.ChangeTrackingEnabled = true;
        }

        protected virtual void ClearNavigationProperties()
        {
        }
        #endregion

    }
}
