/*
 * Tracks whether a business object is unchanged, newly added, deleted or modified, and reports
 * property changes to data bindings. An object starts Unchanged, the enum's zero value, and each
 * Mark method moves it through SetEntityState. The two-argument overload also raises
 * PropertyChanged for a named property.
 */
using System.ComponentModel;

namespace MidaNo
{
    public abstract class BusinessObject : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        protected BusinessObject()
        {
        }

        protected EntityStateType EntityState { get; private set; }

        /// <summary>
        /// True for Added, Deleted and Modified alike.
        /// </summary>
        public virtual bool IsDirty => EntityState != EntityStateType.Unchanged;

        public bool IsDeleted => EntityState == EntityStateType.Deleted;

        public bool IsNew => EntityState == EntityStateType.Added;

        public void MarkDeleted()
        {
            SetEntityState(EntityStateType.Deleted);
        }

        public void MarkNew()
        {
            SetEntityState(EntityStateType.Added);
        }

        public void MarkOld()
        {
            SetEntityState(EntityStateType.Unchanged);
        }

        public void MarkDirty()
        {
            SetEntityState(EntityStateType.Modified);
        }

        public void SetEntityState(EntityStateType newEntityState)
        {
            if (newEntityState == EntityStateType.Unchanged ||
                newEntityState == EntityStateType.Added ||
                newEntityState == EntityStateType.Deleted)
            {
                // Alows marking of the object for all the three situations.
                this.EntityState = newEntityState;
            }
            else
            {
                // Modified is only taken from Unchanged, so marking an Added object dirty keeps it
                // Added, and a Deleted object stays Deleted.
                if (this.EntityState == EntityStateType.Unchanged)
                {
                    this.EntityState = newEntityState;
                }
            }
        }

        public void SetEntityState(EntityStateType newEntityState, string propertyName)
        {
            this.SetEntityState(newEntityState);
            // The event fires after the state update even when the state stayed the same, for
            // example when Modified is requested on an Added object.
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        public enum EntityStateType
        {
            Unchanged = 0,
            Added = 1,
            Deleted = 2,
            Modified = 3
        }
    }
}
