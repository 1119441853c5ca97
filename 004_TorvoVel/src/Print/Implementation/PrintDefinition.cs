/*
 * Tracks its own edits through WelbelioBusinessObject: each scalar setter stores the value, then
 * calls SetEntityState(Modified, name), which moves an Unchanged object to Modified and raises
 * PropertyChanged. An object already Added or Deleted keeps that state when a property is set.
 * AppViews is a plain list created empty by the constructor and is not tracked at all.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;
using TorvoVel.AppView;
using TorvoVel.AppView.Implementation;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Print.Implementation
{
    /// <summary>
    /// KnownType lets a data-contract serializer accept AppView instances inside the IAppView list.
    /// </summary>
    [KnownType(typeof(TorvoVel.AppView.Implementation.AppView))]
    [Serializable()]
    public class PrintDefinition : WelbelioBusinessObject, IPrintDefinition
    {

        #region constructors
        public PrintDefinition()
        {
            // Starts the list empty so views can be added without a null check; replacing or
            // editing the list does not change the entity state.
            AppViews = new List<IAppView>();
        }
        #endregion

        #region properties
        public List<IAppView> AppViews { get; set; }

        #region private variables
        private string _description;
        private int _id;
        private bool? _isDefualtForCurrentView;
        private string _name;
        private byte[] _printData;
        private bool _isPredefined;
        private string _code;
        private int? _revisionNumber;
        #endregion

        #region Public properties
        public string Description
        {
            get { return _description; }
            // The name string must match the property name so bound listeners see the change;
            // renaming a property means changing its string too.
            set { _description = value; SetEntityState(EntityStateType.Modified, "Description"); }
        }
        public int Id
        {
            get { return _id; }
            // Even setting Id marks the object Modified, so an object filled through these setters
            // reports IsDirty until MarkOld resets it.
            set { _id = value; SetEntityState(EntityStateType.Modified, "Id"); }
        }
        public bool? IsDefualtForCurrentView
        {
            get { return _isDefualtForCurrentView; }
            set { _isDefualtForCurrentView = value; SetEntityState(EntityStateType.Modified, "IsDefualtForCurrentView"); }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; SetEntityState(EntityStateType.Modified, "Name"); }
        }
        public byte[] PrintData
        {
            get { return _printData; }
            // Only replacing the array is tracked; changing bytes inside the current array raises
            // no notification and leaves the state as it is.
            set { _printData = value; SetEntityState(EntityStateType.Modified, "PrintData"); }
        }
        public bool IsPredefined
        {
            get { return _isPredefined; }
            set { _isPredefined = value; SetEntityState(EntityStateType.Modified, "IsPredefined"); }
        }
        public string Code
        {
            get { return _code; }
            set { _code = value; SetEntityState(EntityStateType.Modified, "Code"); }
        }
        public int? RevisionNumber
        {
            get { return _revisionNumber; }
            set { _revisionNumber = value; SetEntityState(EntityStateType.Modified, "RevisionNumber"); }
        }
        #endregion
        #endregion
    }
}
