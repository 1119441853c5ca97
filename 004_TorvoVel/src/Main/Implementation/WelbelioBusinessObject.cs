using System;
using System.ComponentModel;

namespace TorvoVel.Main.Implementation
{
    /// <summary>
    /// Base class that tracks add, change and delete state for the mapper and raises
    /// PropertyChanged.
    /// </summary>
    [Serializable]
    public abstract class WelbelioBusinessObject : INotifyPropertyChanged, IWelbelioBusinessObject
    {
        #region Properties

        /// <summary>
        /// Only this class can set it; subclasses read it and change it through SetEntityState.
        /// </summary>
        protected EntityStateType EntityState { get; private set; }

        /// <summary>
        /// Returns true if the object is Added, Deleted or Modified
        /// </summary>
        public virtual bool IsDirty => EntityState != EntityStateType.Unchanged;

        public bool IsDeleted => EntityState == EntityStateType.Deleted;

        public bool IsNew => EntityState == EntityStateType.Added;
      
        public enum EntityStateType
        {
            /// <summary>
            /// Unchanged must stay 0, so a new object starts Unchanged.
            /// </summary>
            Unchanged = 0, Added, Deleted, Modified
        }
        private bool _isSelected;
        private bool _isChecked;
        /// <summary>
        /// Selecting an item also marks it modified, so it counts as dirty.
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                _isSelected = value;
                SetEntityState(EntityStateType.Modified, "IsSelected");
            }
        }

        public bool  IsChecked
        {
            get
            {
                return _isChecked;
            }
            set
            {
                _isChecked = value;
                SetEntityState(EntityStateType.Modified, "IsChecked");
            }
        }
        #endregion //Properties

        #region Events

        /// <summary>
        /// NonSerialized keeps event handlers out of serialization.
        /// </summary>
        [field: NonSerialized]
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion //Events

        #region Methods

        /// <summary>
        /// Marks object as deleted for the mapper
        /// </summary>
        public void MarkDeleted()
        {
            SetEntityState(EntityStateType.Deleted);
        }

        /// <summary>
        /// Marks object as new for the mapper
        /// </summary>
        public void MarkNew()
        {
            SetEntityState(EntityStateType.Added);
        }
        /// <summary>
        /// Marks object as old for the mapper
        /// </summary>
        public void MarkOld()
        {
            SetEntityState(EntityStateType.Unchanged);
        }
        /// <summary>
        /// Marks object as modified for the mapper
        /// </summary>
        public void MarkDirty()
        {
            SetEntityState(EntityStateType.Modified);
        }

        /// <summary>
        /// Marks the the object with a new entity state
        /// </summary>
        /// <param name="newEntityState"></param>
        public void SetEntityState(EntityStateType newEntityState)
        {
            // Added, Deleted and Unchanged always replace the state; Modified only replaces
            // Unchanged, so Added or Deleted is not lost on a later edit.
            switch (newEntityState)
            {
                case EntityStateType.Unchanged:
                case EntityStateType.Added:
                case EntityStateType.Deleted:
                    EntityState = newEntityState;
                    break;
                case EntityStateType.Modified:
                    if (EntityState == EntityStateType.Unchanged)
                        EntityState = newEntityState;
                    break;
            }
        }

        /// <summary>
        /// Marks the the object with a new entity state and property
        /// </summary>
        /// <param name="newEntityState"></param>
        /// <param name="propertyName"></param>
        public void SetEntityState(EntityStateType newEntityState, string propertyName)
        {
            // State is set before the event fires, so handlers see the new state.
            SetEntityState(newEntityState);
            // When no handlers are attached, only the state changes.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }


        #endregion //Methods
       
    }
}
