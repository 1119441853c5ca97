/*
 * Adds WMS operator settings on top of UserOperator: default warehouse, realization and scan
 * modes, printer, verification and restriction flags, and token, PIN and language data. Most
 * setters store the value and then mark the property Modified on every assignment. RefreshToken,
 * PIN, PINHashed, PINReleaseDate, UserLanguage and AuthorizationDetails never call SetEntityState.
 * The KnownType for AuthorizationResponse names the concrete type behind the interface-typed
 * AuthorizationDetails for serialization.
 */
using System;
using System.Runtime.Serialization;
using TorvoVel.Enums;

namespace TorvoVel.Authorization.Implementation
{
	[KnownType(typeof(AuthorizationResponse))]
	[KnownType (typeof(string))]
	public class UserOperatorWMS : UserOperator, IUserOperatorWMS
	{
		private int? _defaultWarehouseId;
		private string _defaultWarehouseCode;
		private int? _realizationMode;
		private int? _scanMode;
		private int? _scanMode2;
		private string _defaultPrinter;
		/// <summary>
		/// The OptionalField fields may be absent from older serialized data. When absent they
		/// deserialize to null.
		/// </summary>
		[OptionalField]
		private string _refreshToken;
		[OptionalField]
		private string _pin;
		[OptionalField]
		private string _pinHashed;
		[OptionalField]
		private DateTime? _pinReleaseDate;
		/// <summary>
		/// These flags default to false until set.
		/// </summary>
		private bool _generateVerifications;
		private bool _scanModeRestriction;
		private bool _scanMode2Restriction;
		[OptionalField]
		private string _userLanguage;

		/// <summary>
		/// DefaultWarehouseId and DefaultWarehouseCode are set independently; neither setter
		/// updates the other.
		/// </summary>
		public int? DefaultWarehouseId
		{
			get
			{
				return _defaultWarehouseId;
			}
			set
			{
				_defaultWarehouseId = value;
				SetEntityState(EntityStateType.Modified, "DefaultWarehouseId");
			}
		}

		public int? RealizationMode
		{
			get
			{
				return _realizationMode;
			}
			set
			{
				_realizationMode = value;
				SetEntityState(EntityStateType.Modified, "RealizationMode");
			}
		}

		/// <summary>
		/// ScanMode and ScanMode2 are separate values. Each has its own restriction flag,
		/// ScanModeRestriction and ScanMode2Restriction.
		/// </summary>
		public int? ScanMode
		{
			get
			{
				return _scanMode;
			}
			set
			{
				_scanMode = value;
				SetEntityState(EntityStateType.Modified, "ScanMode");
			}
		}

		public int? ScanMode2
		{
			get
			{
				return _scanMode2;
			}
			set
			{
				_scanMode2 = value;
				SetEntityState(EntityStateType.Modified, "ScanMode2");
			}
		}


		public string DefaultWarehouseCode
		{
			get
			{
				return _defaultWarehouseCode;
			}
			set
			{
				_defaultWarehouseCode = value;
				SetEntityState(EntityStateType.Modified, "DefaultWarehouseCode");
			}
		}
		public string DefaultPrinter
		{
			get
			{
				return _defaultPrinter;
			}
			set
			{
				_defaultPrinter = value;
				SetEntityState(EntityStateType.Modified, "DefaultPrinter");
			}
		}
		public bool GenerateVerifications
		{
			get
			{
				return _generateVerifications;
			}
			set
			{
				_generateVerifications = value;
				SetEntityState(EntityStateType.Modified, "GenerateVerifications");
			}
		}
		/// <summary>
		/// This setter and the PIN setters below only store the value and report no change.
		/// </summary>
		public string RefreshToken
		{
			get
			{
				return _refreshToken;
			}
			set
			{
				_refreshToken = value;
			}
		}
		public string PIN
		{
			get
			{
				return _pin;
			}
			set
			{
				_pin = value;
			}
		}
		public string PINHashed
		{
			get
			{
				return _pinHashed;
			}
			set
			{
				_pinHashed = value;
			}
		}
		public DateTime? PINReleaseDate
		{
			get
			{
				return _pinReleaseDate;
			}
			set
			{
				_pinReleaseDate = value;
			}
		}
		/// <summary>
		/// Holds the token response for this operator as an auto-property with no change reporting.
		/// </summary>
		public IAuthorizationResponse AuthorizationDetails { get; set; }
		public bool ScanModeRestriction
		{
			get
			{
				return _scanModeRestriction;
			}
			set
			{
				_scanModeRestriction = value;
				SetEntityState(EntityStateType.Modified, "ScanModeRestriction");
			}
		}
		public bool ScanMode2Restriction
		{
			get
			{
				return _scanMode2Restriction;
			}
			set
			{
				_scanMode2Restriction = value;
				SetEntityState(EntityStateType.Modified, "ScanMode2Restriction");
			}
		}
		public string UserLanguage
		{
			get
			{
				return _userLanguage;
			}
			set
			{
				_userLanguage = value;
			}
		}
	}
}
