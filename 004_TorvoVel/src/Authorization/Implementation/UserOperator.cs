using System;
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;

namespace TorvoVel.Authorization.Implementation
{
	/// <summary>
	/// Operator lub superoperator (pracownik logujacy się do kontroli dostępu). 
	/// </summary>
	[Serializable]
	public class UserOperator : WelbelioBusinessObject, IUserOperator
	{
		/// <summary>
		/// ID użyszkodnika ze słownikowej BD
		/// </summary>
		public int Id
		{
			get { return _id; }
			set 
			{ 
				_id = value;
				SetEntityState(EntityStateType.Modified, "Id");
			}
		}

		/// <summary>
		/// Login użyszkodnika
		/// </summary>
		public string Login
		{
			get { return _login; }
			set { 
				_login = value;
				SetEntityState(EntityStateType.Modified, "Login");
			}
		}

		/// <summary>
		/// Hasło logowania użytkownika do systemu kontroli dostępu (wymagane drugie logowanie)
		/// </summary>
		public string Password
		{
			get { return _password; }
			set
			{
				_password = value;
				SetEntityState(EntityStateType.Modified, "Password");
			}
		}

		/// <summary>
		/// Hasło logowania użytkownika do systemu kontroli dostępu (wymagane drugie logowanie). Zaszyfrowane hmac-em dla tej wartości.
		/// </summary>
		public string PasswordHashed
		{
			get { return _passwordHashed; }
			set
			{
				_passwordHashed = value;
				SetEntityState(EntityStateType.Modified, "PasswordHashed");
			}
		}

		/// <summary>
		/// Imię użytkownika (pole informacyjne)
		/// </summary>
		public string Name
		{
			get { return _name; }
			set
			{
				_name = value;
				SetEntityState(EntityStateType.Modified, "Name");
			}
		}

		/// <summary>
		/// Nazwisko użytkownika (pole informacyjne)
		/// </summary>
		public string Surname
		{
			get { return _surname; }
			set
			{
				_surname = value;
				SetEntityState(EntityStateType.Modified, "Surname");
			}
		}

		/// <summary>
		/// Rola użytkownika
		/// </summary>
		public int Role
		{
			get { return role; }
			set
			{
				role = value;
				SetEntityState(EntityStateType.Modified, "Role");
			}
		}

		/// <summary>
		/// Funkcja użytkownika
		/// </summary>
		public int FunctionId
		{
			get { return _functionId; }
			set
			{
				_functionId = value;
				// The state is reported as "Function", not "FunctionId"; anything keyed on the
				// property name must use that string.
				SetEntityState(EntityStateType.Modified, "Function");
			}
		}

		/// <summary>
		/// Maska funkcji możliwych do wyboru przez digitazera dla danego użytkownika
		/// </summary>
		public int? FunctionMask
		{
			get { return _functionMask; }
			set
			{
				_functionMask = value;
				SetEntityState(EntityStateType.Modified, "FunctionMask");
			}
		}

		/// <summary>
		/// Czy użytkownik jest aktywny
		/// </summary>
		public bool? IsActive
		{
			get { return _isActive; }
			set
			{
				_isActive = value;
				SetEntityState(EntityStateType.Modified, "IsActive");
			}
		}

		/// <summary>
		///Identyfikator profilu logowania
		/// </summary>
		public int? ProfileId
		{
			get
			{
				return _profileId;
			}
			set
			{
				_profileId = value;
				SetEntityState(EntityStateType.Modified, "ProfileId");
			}
		}

		/// <summary>
		/// Kod profilu logowania do wms
		/// </summary>
		public string ProfileCode
		{
			get
			{
				return _profileCode;
			}
			set
			{
				_profileCode = value;
				SetEntityState(EntityStateType.Modified, "ProfileCode");
			}
		}

		/// <summary>
		/// Identyfikator firmy do audytów
		/// </summary>
		[OptionalField]
		string _fUserId;
		public string FUserId
		{
			get
			{
				return _fUserId;
			}
			set
			{
				_fUserId = value;
				SetEntityState(EntityStateType.Modified, "FUserId");
			}
		}

		private int _id;

		private string _login;

		private string _password;
		private string _passwordHashed;

		private string _name;

		private string _surname;

		private int role;

		private int? _functionMask;

		private int _functionId;

		private bool? _isActive;
		private int? _profileId;
		private string _profileCode;
	}
}
