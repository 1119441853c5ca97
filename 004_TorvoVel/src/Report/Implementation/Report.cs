/*
 * Holds a report definition as a business object: name, plot type, permissions, SQL query, default
 * id and refresh rate. Every setter except Id compares the new value with the stored one and calls
 * SetEntityState with Modified and a property name only on a change. Assigning the same value
 * twice therefore leaves the state alone. Type is an enum view over the same _typeId field that
 * TypeId stores.
 */
using TorvoVel.Main;
using TorvoVel.Main.Implementation;

using System;
using System.Runtime.Serialization;

namespace TorvoVel.Report.Implementation
{
    public class Report: WelbelioBusinessObject, IReport
    {
        private int _id;
        private string _name;
        private int? _permissions;
        private string _sqlQuery;
        private int _typeId;

        /// <summary>
        /// OptionalField keeps reports serialized without these fields readable; _defaultId and
        /// _refreshRateInSec stay null when absent.
        /// </summary>
        [OptionalField]
        private int? _defaultId;

		[OptionalField]
		private int? _refreshRateInSec;

        #region Pola obiektu

        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                // Unlike the other setters, Id never marks the entity Modified.
                _id = value;
            }
        }

        public string Name
        {
            get
            {
                return _name;
            }

            set
            {
                if (_name == value)
                    return;

                _name = value;
                SetEntityState(EntityStateType.Modified, "Name");
            }
        }

        public int TypeId
        {
            get
            {
                return _typeId;
            }

            set
            {
                if (_typeId == value)
                    return;

                _typeId = value;
                SetEntityState(EntityStateType.Modified, "TypeId");
            }
        }

        public Enums.PlotType Type
        {
            get
            {
                // Reads through TypeId with a plain cast, so an unknown number gives an undeclared
                // PlotType value.
                return (Enums.PlotType)TypeId;
            }

            set
            {
                // Writes _typeId directly rather than through TypeId, so a change is reported
                // under "Type" instead of "TypeId", although both change the same field.
                if (_typeId == (int)value)
                    return;

                _typeId = (int)value;
                SetEntityState(EntityStateType.Modified, "Type");
            }
        }

        public int? Permissions
        {
            get
            {
                return _permissions;
            }

            set
            {
                // Nullable comparison: null equals null, while null against a number counts as a
                // change and marks the entity.
                if (_permissions == value)
                    return;

                _permissions = value;
                SetEntityState(EntityStateType.Modified, "Permissions");
            }
        }

        public string SqlQuery
        {
            get
            {
                return _sqlQuery;
            }

            set
            {
                // Strings compare by value, so assigning identical query text does not mark the
                // entity.
                if (_sqlQuery == value)
                    return;

                _sqlQuery = value;
                SetEntityState(EntityStateType.Modified, "SqlQuery");
            }
        }

        public int? DefaultId
        {
            get
            {
                return _defaultId;
            }

            set
            {
                if (_defaultId == value)
                    return;

                _defaultId = value;
                SetEntityState(EntityStateType.Modified, "DefaultId");
            }
        }

		public int? RefreshRateInSec
		{
			get
			{
				return _refreshRateInSec;
			}

			set
			{
				if (_refreshRateInSec == value)
					return;

				_refreshRateInSec = value;
				SetEntityState(EntityStateType.Modified, "RefreshRateInSec");
			}
		}
		#endregion


	}
}
