/*
 * Stores a user function. Its setters return early when the new value equals the current one.
 * Otherwise they store the value, then report the property as Modified through SetEntityState.
 */
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Authorization.Implementation
{
	public class UserFunction : WelbelioBusinessObject, IUserFunction
	{
		/// <summary>
		/// Unieke ID funkcji
		/// </summary>
		public int Id { get; set; }

		[OptionalField]
		public string _name;
		public string Name
		{
			get => _name;
			set
			{
				// For strings, == compares content, and null to null counts as equal. So
				// reassigning the same name reports nothing.
				if (_name == value) return;
				_name = value;
				SetEntityState(EntityStateType.Modified, "Name");
			}
		}

		[OptionalField]
		public int _number;
		public int Number
		{
			get => _number;
			set
			{
				if (_number == value) return;
				_number = value;
				SetEntityState(EntityStateType.Modified, "Number");
			}
		}

		[OptionalField]
		public string _applyConditionSql;
		public string ApplyConditionSql
		{
			get => _applyConditionSql;
			set
			{
				if (_applyConditionSql == value) return;
				_applyConditionSql = value;
				SetEntityState(EntityStateType.Modified, "ApplyConditionSql");
			}
		}

		[OptionalField]
		public bool _isActive;
		public bool IsActive
		{
			get => _isActive;
			set
			{
				if (_isActive == value) return;
				_isActive = value;
				SetEntityState(EntityStateType.Modified, "IsActive");
			}
		}
	}
}
