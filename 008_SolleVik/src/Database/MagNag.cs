/*
 * Maps one row of the CDN.MagNag table to an object that LINQ to SQL can load, track and write
 * back, together with the MagElem rows whose MaE_GIDNumer matches its MaN_GIDNumer. Each column
 * has a private field and a public property. LINQ to SQL reads and writes the field directly
 * through the property's Storage name, while the property's setter acts only when the new value
 * differs from the current one. A real change passes, in a fixed order, through a partial Changing
 * hook, the PropertyChanging event, the field assignment, the PropertyChanged event and a partial
 * Changed hook. The MagElems collection is built in the constructor with attach and detach
 * callbacks. These keep each element's MagNag reference in step with its membership and announce
 * the change through the same PropertyChanging event.
 */
#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.MagNag")]
	public partial class MagNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by every property setter and by both collection callbacks, so
		/// raising PropertyChanging allocates nothing. Its property name is empty, so a
		/// PropertyChanging listener learns only that this object is about to change, not which
		/// member. The specific name arrives afterwards through PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing fields, one per mapped column, each named by the Storage value on its property.
		/// Nullable types mirror columns that allow NULL: short for SmallInt, int for Int and byte
		/// for TinyInt. The string fields back the VarChar columns and use null for NULL. A new
		/// object starts with all of these fields null.
		/// </summary>
		private System.Nullable<short> _MaN_GIDTyp;
		
		private System.Nullable<int> _MaN_GIDFirma;
		
		/// <summary>
		/// The only non-nullable column field. It holds 0 on a new object until an insert reads
		/// back the database-generated identity. It is both the primary key and the key that the
		/// MagElems association joins on.
		/// </summary>
		private int _MaN_GIDNumer;
		
		private System.Nullable<short> _MaN_GIDLp;
		
		private System.Nullable<short> _MaN_ZrdTyp;
		
		private System.Nullable<int> _MaN_ZrdFirma;
		
		private System.Nullable<int> _MaN_ZrdNumer;
		
		private System.Nullable<short> _MaN_ZrdLp;
		
		private System.Nullable<short> _MaN_TrMTyp;
		
		private System.Nullable<int> _MaN_TrMFirma;
		
		private System.Nullable<int> _MaN_TrMNumer;
		
		private System.Nullable<short> _MaN_TrMLp;
		
		private System.Nullable<short> _MaN_TrNTyp;
		
		private System.Nullable<short> _MaN_TrNRok;
		
		private System.Nullable<byte> _MaN_TrNMiesiac;
		
		/// <summary>
		/// Backs a VarChar(5) column. The property setter accepts a string of any length, so the
		/// five-character limit is not checked in this class.
		/// </summary>
		private string _MaN_TrNSeria;
		
		private System.Nullable<int> _MaN_TrNNumer;
		
		private System.Nullable<short> _MaN_TrNLp;
		
		private System.Nullable<short> _MaN_KntTyp;
		
		private System.Nullable<int> _MaN_KntFirma;
		
		private System.Nullable<int> _MaN_KntNumer;
		
		private System.Nullable<short> _MaN_KntLp;
		
		private System.Nullable<short> _MaN_KnATyp;
		
		private System.Nullable<int> _MaN_KnAFirma;
		
		private System.Nullable<int> _MaN_KnANumer;
		
		private System.Nullable<short> _MaN_KnALp;
		
		private System.Nullable<short> _MaN_OpeTyp;
		
		private System.Nullable<int> _MaN_OpeFirma;
		
		private System.Nullable<int> _MaN_OpeNumer;
		
		private System.Nullable<short> _MaN_OpeLp;
		
		private System.Nullable<short> _MaN_OpeTypR;
		
		private System.Nullable<int> _MaN_OpeFirmaR;
		
		private System.Nullable<int> _MaN_OpeNumerR;
		
		private System.Nullable<short> _MaN_OpeLpR;
		
		private System.Nullable<int> _MaN_Data3;

        private System.Nullable<short> _MaN_Stan;
		
		private System.Nullable<short> _MaN_LicznikKopii;
		
		private System.Nullable<short> _MaN_MagDTyp;
		
		private System.Nullable<int> _MaN_MagDFirma;
		
		private System.Nullable<int> _MaN_MagDNumer;
		
		private System.Nullable<short> _MaN_MagDLp;
		
		private System.Nullable<int> _MaN_FrsID;
		
		private System.Nullable<int> _MaN_Aktywny;
		
		private System.Nullable<byte> _MaN_Wsk;
		
		/// <summary>
		/// Backs a VarChar(250) column. As with the other string fields, null here is written as
		/// NULL.
		/// </summary>
		private string _MaN_CechaOpis;
		
		private System.Nullable<short> _MaN_OpeTypM;
		
		private System.Nullable<int> _MaN_OpeFirmaM;
		
		private System.Nullable<int> _MaN_OpeNumerM;
		
		private System.Nullable<short> _MaN_OpeLpM;
		
		private System.Nullable<short> _MaN_ZaNTyp;
		
		private System.Nullable<int> _MaN_ZaNFirma;
		
		private System.Nullable<int> _MaN_ZaNNumer;
		
		private System.Nullable<short> _MaN_ZaNLp;
		
		private System.Nullable<byte> _MaN_TypZrd;
		
		private System.Nullable<int> _MaN_RokMiesiac;
		
		private System.Nullable<int> _MaN_FrmNumer;
		
		private System.Nullable<int> _MaN_ZewnetrznySys;
		
		private System.Nullable<int> _MaN_ZewnetrzneId;
		
		private System.Nullable<int> _MaN_LastMod;
		
		private System.Nullable<int> _MaN_DataOd;
		
		private System.Nullable<int> _MaN_DataDo;
		
		private System.Nullable<short> _MaN_SpeTyp;
		
		private System.Nullable<int> _MaN_SpeFirma;
		
		private System.Nullable<int> _MaN_SpeNumer;
		
		private System.Nullable<short> _MaN_SpeLp;
		
		private System.Nullable<int> _MaN_TrasaId;
		
		private System.Nullable<byte> _MaN_Realizacja;
		
		/// <summary>
		/// Backs a VarChar(20) column, with the same unchecked length as the other string fields.
		/// </summary>
		private string _MaN_SposobDostawy;
		
		private System.Nullable<byte> _MaN_Priorytet;
		
		private System.Nullable<byte> _MaN_Status;
		
		private System.Nullable<byte> _MaN_WMS;
		
		private System.Nullable<int> _MaN_DataZatwierdzenia;
		
		private System.Nullable<byte> _MaN_Zrodlo;
		
		/// <summary>
		/// Holds the MagElem rows joined through MaE_GIDNumer. It is created once in the
		/// constructor with the attach and detach callbacks and is never replaced, because the
		/// MagElems setter copies items into this same instance.
		/// </summary>
		private EntitySet<MagElem> _MagElems;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Each Changing method receives the incoming value before anything else in its setter runs,
    /// and each Changed method runs after both events. A Changing method that throws stops the
    /// setter before the field or either event is touched. A partial method that no declaration
    /// implements is omitted along with every call to it, so these hooks cost nothing until
    /// implemented.
    /// </summary>
    partial void OnCreated();
    partial void OnMaN_GIDTypChanging(System.Nullable<short> value);
    partial void OnMaN_GIDTypChanged();
    partial void OnMaN_GIDFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_GIDFirmaChanged();
    /// <summary>
    /// Takes a plain int, unlike the Nullable parameters around it, because the identity column is
    /// NOT NULL.
    /// </summary>
    partial void OnMaN_GIDNumerChanging(int value);
    partial void OnMaN_GIDNumerChanged();
    partial void OnMaN_GIDLpChanging(System.Nullable<short> value);
    partial void OnMaN_GIDLpChanged();
    partial void OnMaN_ZrdTypChanging(System.Nullable<short> value);
    partial void OnMaN_ZrdTypChanged();
    partial void OnMaN_ZrdFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_ZrdFirmaChanged();
    partial void OnMaN_ZrdNumerChanging(System.Nullable<int> value);
    partial void OnMaN_ZrdNumerChanged();
    partial void OnMaN_ZrdLpChanging(System.Nullable<short> value);
    partial void OnMaN_ZrdLpChanged();
    partial void OnMaN_TrMTypChanging(System.Nullable<short> value);
    partial void OnMaN_TrMTypChanged();
    partial void OnMaN_TrMFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_TrMFirmaChanged();
    partial void OnMaN_TrMNumerChanging(System.Nullable<int> value);
    partial void OnMaN_TrMNumerChanged();
    partial void OnMaN_TrMLpChanging(System.Nullable<short> value);
    partial void OnMaN_TrMLpChanged();
    partial void OnMaN_TrNTypChanging(System.Nullable<short> value);
    partial void OnMaN_TrNTypChanged();
    partial void OnMaN_TrNRokChanging(System.Nullable<short> value);
    partial void OnMaN_TrNRokChanged();
    partial void OnMaN_TrNMiesiacChanging(System.Nullable<byte> value);
    partial void OnMaN_TrNMiesiacChanged();
    /// <summary>
    /// The string hooks receive null when a NULL is being assigned, so an implementation must
    /// handle null before using string members.
    /// </summary>
    partial void OnMaN_TrNSeriaChanging(string value);
    partial void OnMaN_TrNSeriaChanged();
    partial void OnMaN_TrNNumerChanging(System.Nullable<int> value);
    partial void OnMaN_TrNNumerChanged();
    partial void OnMaN_TrNLpChanging(System.Nullable<short> value);
    partial void OnMaN_TrNLpChanged();
    partial void OnMaN_KntTypChanging(System.Nullable<short> value);
    partial void OnMaN_KntTypChanged();
    partial void OnMaN_KntFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_KntFirmaChanged();
    partial void OnMaN_KntNumerChanging(System.Nullable<int> value);
    partial void OnMaN_KntNumerChanged();
    partial void OnMaN_KntLpChanging(System.Nullable<short> value);
    partial void OnMaN_KntLpChanged();
    partial void OnMaN_KnATypChanging(System.Nullable<short> value);
    partial void OnMaN_KnATypChanged();
    partial void OnMaN_KnAFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_KnAFirmaChanged();
    partial void OnMaN_KnANumerChanging(System.Nullable<int> value);
    partial void OnMaN_KnANumerChanged();
    partial void OnMaN_KnALpChanging(System.Nullable<short> value);
    partial void OnMaN_KnALpChanged();
    partial void OnMaN_OpeTypChanging(System.Nullable<short> value);
    partial void OnMaN_OpeTypChanged();
    partial void OnMaN_OpeFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_OpeFirmaChanged();
    partial void OnMaN_OpeNumerChanging(System.Nullable<int> value);
    partial void OnMaN_OpeNumerChanged();
    partial void OnMaN_OpeLpChanging(System.Nullable<short> value);
    partial void OnMaN_OpeLpChanged();
    partial void OnMaN_OpeTypRChanging(System.Nullable<short> value);
    partial void OnMaN_OpeTypRChanged();
    partial void OnMaN_OpeFirmaRChanging(System.Nullable<int> value);
    partial void OnMaN_OpeFirmaRChanged();
    partial void OnMaN_OpeNumerRChanging(System.Nullable<int> value);
    partial void OnMaN_OpeNumerRChanged();
    partial void OnMaN_OpeLpRChanging(System.Nullable<short> value);
    partial void OnMaN_OpeLpRChanged();
    partial void OnMaN_Data3Changing(System.Nullable<int> value);
    partial void OnMaN_Data3Changed();
    partial void OnMaN_StanChanging(System.Nullable<short> value);
    partial void OnMaN_StanChanged();
    partial void OnMaN_LicznikKopiiChanging(System.Nullable<short> value);
    partial void OnMaN_LicznikKopiiChanged();
    partial void OnMaN_MagDTypChanging(System.Nullable<short> value);
    partial void OnMaN_MagDTypChanged();
    partial void OnMaN_MagDFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_MagDFirmaChanged();
    partial void OnMaN_MagDNumerChanging(System.Nullable<int> value);
    partial void OnMaN_MagDNumerChanged();
    partial void OnMaN_MagDLpChanging(System.Nullable<short> value);
    partial void OnMaN_MagDLpChanged();
    partial void OnMaN_FrsIDChanging(System.Nullable<int> value);
    partial void OnMaN_FrsIDChanged();
    partial void OnMaN_AktywnyChanging(System.Nullable<int> value);
    partial void OnMaN_AktywnyChanged();
    partial void OnMaN_WskChanging(System.Nullable<byte> value);
    partial void OnMaN_WskChanged();
    partial void OnMaN_CechaOpisChanging(string value);
    partial void OnMaN_CechaOpisChanged();
    partial void OnMaN_OpeTypMChanging(System.Nullable<short> value);
    partial void OnMaN_OpeTypMChanged();
    partial void OnMaN_OpeFirmaMChanging(System.Nullable<int> value);
    partial void OnMaN_OpeFirmaMChanged();
    partial void OnMaN_OpeNumerMChanging(System.Nullable<int> value);
    partial void OnMaN_OpeNumerMChanged();
    partial void OnMaN_OpeLpMChanging(System.Nullable<short> value);
    partial void OnMaN_OpeLpMChanged();
    partial void OnMaN_ZaNTypChanging(System.Nullable<short> value);
    partial void OnMaN_ZaNTypChanged();
    partial void OnMaN_ZaNFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_ZaNFirmaChanged();
    partial void OnMaN_ZaNNumerChanging(System.Nullable<int> value);
    partial void OnMaN_ZaNNumerChanged();
    partial void OnMaN_ZaNLpChanging(System.Nullable<short> value);
    partial void OnMaN_ZaNLpChanged();
    partial void OnMaN_TypZrdChanging(System.Nullable<byte> value);
    partial void OnMaN_TypZrdChanged();
    partial void OnMaN_RokMiesiacChanging(System.Nullable<int> value);
    partial void OnMaN_RokMiesiacChanged();
    partial void OnMaN_FrmNumerChanging(System.Nullable<int> value);
    partial void OnMaN_FrmNumerChanged();
    partial void OnMaN_ZewnetrznySysChanging(System.Nullable<int> value);
    partial void OnMaN_ZewnetrznySysChanged();
    partial void OnMaN_ZewnetrzneIdChanging(System.Nullable<int> value);
    partial void OnMaN_ZewnetrzneIdChanged();
    partial void OnMaN_LastModChanging(System.Nullable<int> value);
    partial void OnMaN_LastModChanged();
    partial void OnMaN_DataOdChanging(System.Nullable<int> value);
    partial void OnMaN_DataOdChanged();
    partial void OnMaN_DataDoChanging(System.Nullable<int> value);
    partial void OnMaN_DataDoChanged();
    partial void OnMaN_SpeTypChanging(System.Nullable<short> value);
    partial void OnMaN_SpeTypChanged();
    partial void OnMaN_SpeFirmaChanging(System.Nullable<int> value);
    partial void OnMaN_SpeFirmaChanged();
    partial void OnMaN_SpeNumerChanging(System.Nullable<int> value);
    partial void OnMaN_SpeNumerChanged();
    partial void OnMaN_SpeLpChanging(System.Nullable<short> value);
    partial void OnMaN_SpeLpChanged();
    partial void OnMaN_TrasaIdChanging(System.Nullable<int> value);
    partial void OnMaN_TrasaIdChanged();
    partial void OnMaN_RealizacjaChanging(System.Nullable<byte> value);
    partial void OnMaN_RealizacjaChanged();
    partial void OnMaN_SposobDostawyChanging(string value);
    partial void OnMaN_SposobDostawyChanged();
    partial void OnMaN_PriorytetChanging(System.Nullable<byte> value);
    partial void OnMaN_PriorytetChanged();
    partial void OnMaN_StatusChanging(System.Nullable<byte> value);
    partial void OnMaN_StatusChanged();
    partial void OnMaN_WMSChanging(System.Nullable<byte> value);
    partial void OnMaN_WMSChanged();
    partial void OnMaN_DataZatwierdzeniaChanging(System.Nullable<int> value);
    partial void OnMaN_DataZatwierdzeniaChanged();
    partial void OnMaN_ZrodloChanging(System.Nullable<byte> value);
    partial void OnMaN_ZrodloChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes a row. The
		/// collection and OnCreated therefore run for loaded objects as well as new ones. Loaded
		/// column values are then written straight into the fields, without passing through the
		/// setters or raising events.
		/// </summary>
		public MagNag()
		{
			// The set must exist before OnCreated runs, so that a hook can already work with it.
			// Adding an element to it calls attach_MagElems, and removing one calls
			// detach_MagElems.
			this._MagElems = new EntitySet<MagElem>(new Action<MagElem>(this.attach_MagElems), new Action<MagElem>(this.detach_MagElems));
			OnCreated();
		}
		
		/// <summary>
		/// The pattern shared by every column property below: the getter returns the field, and the
		/// setter does nothing when the value equals the current one. Assigning the same value
		/// therefore raises no events and leaves the object unmarked for update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_GIDTyp
		{
			get
			{
				return this._MaN_GIDTyp;
			}
			set
			{
				// The lifted != compares Nullable values: null against null counts as equal, null
				// against 3 as different, and 3 against 3 as equal. Setting 3 over null runs all
				// five steps; setting 3 again runs none.
				if ((this._MaN_GIDTyp != value))
				{
					// The hook runs first, so it can still read the old field value alongside the
					// new one.
					this.OnMaN_GIDTypChanging(value);
					// This must fire while the field still holds its old value. LINQ to SQL's
					// change tracker uses this notification to copy the original values before the
					// first modification, and later compares against that copy to build the
					// UPDATE.
					this.SendPropertyChanging();
					this._MaN_GIDTyp = value;
					// The string must match the property name exactly, or a listener filtering by
					// name will miss this change.
					this.SendPropertyChanged("MaN_GIDTyp");
					this.OnMaN_GIDTypChanged();
				}
			}
		}
		
		/// <summary>
		/// An assignment of 0 over null counts as a change, because null and 0 are different
		/// Nullable values; both events fire and the column is marked modified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_GIDFirma", DbType="Int")]
		public System.Nullable<int> MaN_GIDFirma
		{
			get
			{
				return this._MaN_GIDFirma;
			}
			set
			{
				if ((this._MaN_GIDFirma != value))
				{
					this.OnMaN_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_GIDFirma = value;
					this.SendPropertyChanged("MaN_GIDFirma");
					this.OnMaN_GIDFirmaChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary key backed by an IDENTITY column. IsDbGenerated keeps this value out of the
		/// INSERT, and AutoSync.OnInsert reads the generated number back after the insert. That
		/// write-back goes through the Storage field, so no hooks or events fire for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MaN_GIDNumer
		{
			get
			{
				return this._MaN_GIDNumer;
			}
			set
			{
				// Plain int comparison: a new object holds 0, so assigning 0 raises nothing, and
				// any other value runs the full sequence.
				if ((this._MaN_GIDNumer != value))
				{
					this.OnMaN_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_GIDNumer = value;
					this.SendPropertyChanged("MaN_GIDNumer");
					this.OnMaN_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_GIDLp
		{
			get
			{
				return this._MaN_GIDLp;
			}
			set
			{
				if ((this._MaN_GIDLp != value))
				{
					this.OnMaN_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_GIDLp = value;
					this.SendPropertyChanged("MaN_GIDLp");
					this.OnMaN_GIDLpChanged();
				}
			}
		}
		
		/// <summary>
		/// These four columns follow the same Typ, Firma, Numer, Lp suffix pattern and the same
		/// SmallInt/Int/Int/SmallInt types as the GID columns. The class treats them as independent
		/// values and enforces no link between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZrdTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_ZrdTyp
		{
			get
			{
				return this._MaN_ZrdTyp;
			}
			set
			{
				if ((this._MaN_ZrdTyp != value))
				{
					this.OnMaN_ZrdTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZrdTyp = value;
					this.SendPropertyChanged("MaN_ZrdTyp");
					this.OnMaN_ZrdTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZrdFirma", DbType="Int")]
		public System.Nullable<int> MaN_ZrdFirma
		{
			get
			{
				return this._MaN_ZrdFirma;
			}
			set
			{
				if ((this._MaN_ZrdFirma != value))
				{
					this.OnMaN_ZrdFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZrdFirma = value;
					this.SendPropertyChanged("MaN_ZrdFirma");
					this.OnMaN_ZrdFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZrdNumer", DbType="Int")]
		public System.Nullable<int> MaN_ZrdNumer
		{
			get
			{
				return this._MaN_ZrdNumer;
			}
			set
			{
				// For example, changing MaN_ZrdNumer from 10 to 11 raises one PropertyChanging
				// with an empty name, then one PropertyChanged named MaN_ZrdNumer. The
				// neighbouring MaN_ZrdTyp and MaN_ZrdLp are untouched.
				if ((this._MaN_ZrdNumer != value))
				{
					this.OnMaN_ZrdNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZrdNumer = value;
					this.SendPropertyChanged("MaN_ZrdNumer");
					this.OnMaN_ZrdNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZrdLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_ZrdLp
		{
			get
			{
				return this._MaN_ZrdLp;
			}
			set
			{
				if ((this._MaN_ZrdLp != value))
				{
					this.OnMaN_ZrdLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZrdLp = value;
					this.SendPropertyChanged("MaN_ZrdLp");
					this.OnMaN_ZrdLpChanged();
				}
			}
		}
		
		/// <summary>
		/// Another Typ/Firma/Numer/Lp set. Nothing keeps the four fields consistent, so setting
		/// only one leaves the others as they were, and each assignment raises its own pair of
		/// events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrMTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_TrMTyp
		{
			get
			{
				return this._MaN_TrMTyp;
			}
			set
			{
				if ((this._MaN_TrMTyp != value))
				{
					this.OnMaN_TrMTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrMTyp = value;
					this.SendPropertyChanged("MaN_TrMTyp");
					this.OnMaN_TrMTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrMFirma", DbType="Int")]
		public System.Nullable<int> MaN_TrMFirma
		{
			get
			{
				return this._MaN_TrMFirma;
			}
			set
			{
				if ((this._MaN_TrMFirma != value))
				{
					this.OnMaN_TrMFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrMFirma = value;
					this.SendPropertyChanged("MaN_TrMFirma");
					this.OnMaN_TrMFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrMNumer", DbType="Int")]
		public System.Nullable<int> MaN_TrMNumer
		{
			get
			{
				return this._MaN_TrMNumer;
			}
			set
			{
				if ((this._MaN_TrMNumer != value))
				{
					this.OnMaN_TrMNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrMNumer = value;
					this.SendPropertyChanged("MaN_TrMNumer");
					this.OnMaN_TrMNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrMLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_TrMLp
		{
			get
			{
				return this._MaN_TrMLp;
			}
			set
			{
				if ((this._MaN_TrMLp != value))
				{
					this.OnMaN_TrMLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrMLp = value;
					this.SendPropertyChanged("MaN_TrMLp");
					this.OnMaN_TrMLpChanged();
				}
			}
		}
		
		/// <summary>
		/// This set has six members instead of four, with Rok, Miesiac and Seria between Typ and
		/// Numer. It mixes SmallInt, TinyInt and VarChar(5) columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_TrNTyp
		{
			get
			{
				return this._MaN_TrNTyp;
			}
			set
			{
				if ((this._MaN_TrNTyp != value))
				{
					this.OnMaN_TrNTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNTyp = value;
					this.SendPropertyChanged("MaN_TrNTyp");
					this.OnMaN_TrNTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNRok", DbType="SmallInt")]
		public System.Nullable<short> MaN_TrNRok
		{
			get
			{
				return this._MaN_TrNRok;
			}
			set
			{
				if ((this._MaN_TrNRok != value))
				{
					this.OnMaN_TrNRokChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNRok = value;
					this.SendPropertyChanged("MaN_TrNRok");
					this.OnMaN_TrNRokChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the property accepts 0 to 255; the setter applies no narrower
		/// range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNMiesiac", DbType="TinyInt")]
		public System.Nullable<byte> MaN_TrNMiesiac
		{
			get
			{
				return this._MaN_TrNMiesiac;
			}
			set
			{
				if ((this._MaN_TrNMiesiac != value))
				{
					this.OnMaN_TrNMiesiacChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNMiesiac = value;
					this.SendPropertyChanged("MaN_TrNMiesiac");
					this.OnMaN_TrNMiesiacChanged();
				}
			}
		}
		
		/// <summary>
		/// Strings use the string != operator, which compares characters ordinally. A different
		/// instance with the same characters raises nothing, while "ab" versus "AB" counts as a
		/// change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNSeria", DbType="VarChar(5)")]
		public string MaN_TrNSeria
		{
			get
			{
				return this._MaN_TrNSeria;
			}
			set
			{
				if ((this._MaN_TrNSeria != value))
				{
					this.OnMaN_TrNSeriaChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNSeria = value;
					this.SendPropertyChanged("MaN_TrNSeria");
					this.OnMaN_TrNSeriaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNNumer", DbType="Int")]
		public System.Nullable<int> MaN_TrNNumer
		{
			get
			{
				return this._MaN_TrNNumer;
			}
			set
			{
				if ((this._MaN_TrNNumer != value))
				{
					this.OnMaN_TrNNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNNumer = value;
					this.SendPropertyChanged("MaN_TrNNumer");
					this.OnMaN_TrNNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrNLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_TrNLp
		{
			get
			{
				return this._MaN_TrNLp;
			}
			set
			{
				if ((this._MaN_TrNLp != value))
				{
					this.OnMaN_TrNLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrNLp = value;
					this.SendPropertyChanged("MaN_TrNLp");
					this.OnMaN_TrNLpChanged();
				}
			}
		}
		
		/// <summary>
		/// Each property raises PropertyChanged with its own name, so listeners can filter by name.
		/// Setting MaN_KntTyp from null to 2 gives one nameless PropertyChanging followed by one
		/// PropertyChanged named MaN_KntTyp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_KntTyp
		{
			get
			{
				return this._MaN_KntTyp;
			}
			set
			{
				if ((this._MaN_KntTyp != value))
				{
					this.OnMaN_KntTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_KntTyp = value;
					this.SendPropertyChanged("MaN_KntTyp");
					this.OnMaN_KntTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KntFirma", DbType="Int")]
		public System.Nullable<int> MaN_KntFirma
		{
			get
			{
				return this._MaN_KntFirma;
			}
			set
			{
				if ((this._MaN_KntFirma != value))
				{
					this.OnMaN_KntFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_KntFirma = value;
					this.SendPropertyChanged("MaN_KntFirma");
					this.OnMaN_KntFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KntNumer", DbType="Int")]
		public System.Nullable<int> MaN_KntNumer
		{
			get
			{
				return this._MaN_KntNumer;
			}
			set
			{
				if ((this._MaN_KntNumer != value))
				{
					this.OnMaN_KntNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_KntNumer = value;
					this.SendPropertyChanged("MaN_KntNumer");
					this.OnMaN_KntNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KntLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_KntLp
		{
			get
			{
				return this._MaN_KntLp;
			}
			set
			{
				if ((this._MaN_KntLp != value))
				{
					this.OnMaN_KntLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_KntLp = value;
					this.SendPropertyChanged("MaN_KntLp");
					this.OnMaN_KntLpChanged();
				}
			}
		}
		
		/// <summary>
		/// The KnA columns repeat the Knt column types exactly but are stored and tracked
		/// separately. Copying one set into the other takes four assignments and raises four pairs
		/// of events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KnATyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_KnATyp
		{
			get
			{
				return this._MaN_KnATyp;
			}
			set
			{
				if ((this._MaN_KnATyp != value))
				{
					this.OnMaN_KnATypChanging(value);
					this.SendPropertyChanging();
					this._MaN_KnATyp = value;
					this.SendPropertyChanged("MaN_KnATyp");
					this.OnMaN_KnATypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KnAFirma", DbType="Int")]
		public System.Nullable<int> MaN_KnAFirma
		{
			get
			{
				return this._MaN_KnAFirma;
			}
			set
			{
				if ((this._MaN_KnAFirma != value))
				{
					this.OnMaN_KnAFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_KnAFirma = value;
					this.SendPropertyChanged("MaN_KnAFirma");
					this.OnMaN_KnAFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KnANumer", DbType="Int")]
		public System.Nullable<int> MaN_KnANumer
		{
			get
			{
				return this._MaN_KnANumer;
			}
			set
			{
				if ((this._MaN_KnANumer != value))
				{
					this.OnMaN_KnANumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_KnANumer = value;
					this.SendPropertyChanged("MaN_KnANumer");
					this.OnMaN_KnANumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_KnALp", DbType="SmallInt")]
		public System.Nullable<short> MaN_KnALp
		{
			get
			{
				return this._MaN_KnALp;
			}
			set
			{
				if ((this._MaN_KnALp != value))
				{
					this.OnMaN_KnALpChanging(value);
					this.SendPropertyChanging();
					this._MaN_KnALp = value;
					this.SendPropertyChanged("MaN_KnALp");
					this.OnMaN_KnALpChanged();
				}
			}
		}
		
		/// <summary>
		/// The Ope columns appear as three parallel sets in this class: with no suffix, with R, and
		/// with M. Each of those twelve properties is mapped and tracked on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeTyp
		{
			get
			{
				return this._MaN_OpeTyp;
			}
			set
			{
				if ((this._MaN_OpeTyp != value))
				{
					this.OnMaN_OpeTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeTyp = value;
					this.SendPropertyChanged("MaN_OpeTyp");
					this.OnMaN_OpeTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeFirma", DbType="Int")]
		public System.Nullable<int> MaN_OpeFirma
		{
			get
			{
				return this._MaN_OpeFirma;
			}
			set
			{
				if ((this._MaN_OpeFirma != value))
				{
					this.OnMaN_OpeFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeFirma = value;
					this.SendPropertyChanged("MaN_OpeFirma");
					this.OnMaN_OpeFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeNumer", DbType="Int")]
		public System.Nullable<int> MaN_OpeNumer
		{
			get
			{
				return this._MaN_OpeNumer;
			}
			set
			{
				if ((this._MaN_OpeNumer != value))
				{
					this.OnMaN_OpeNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeNumer = value;
					this.SendPropertyChanged("MaN_OpeNumer");
					this.OnMaN_OpeNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeLp
		{
			get
			{
				return this._MaN_OpeLp;
			}
			set
			{
				if ((this._MaN_OpeLp != value))
				{
					this.OnMaN_OpeLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeLp = value;
					this.SendPropertyChanged("MaN_OpeLp");
					this.OnMaN_OpeLpChanged();
				}
			}
		}
		
		/// <summary>
		/// The R variant repeats the SmallInt type of MaN_OpeTyp. A value written here does not
		/// change MaN_OpeTyp, and MaN_OpeTyp does not change this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeTypR", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeTypR
		{
			get
			{
				return this._MaN_OpeTypR;
			}
			set
			{
				if ((this._MaN_OpeTypR != value))
				{
					this.OnMaN_OpeTypRChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeTypR = value;
					this.SendPropertyChanged("MaN_OpeTypR");
					this.OnMaN_OpeTypRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeFirmaR", DbType="Int")]
		public System.Nullable<int> MaN_OpeFirmaR
		{
			get
			{
				return this._MaN_OpeFirmaR;
			}
			set
			{
				if ((this._MaN_OpeFirmaR != value))
				{
					this.OnMaN_OpeFirmaRChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeFirmaR = value;
					this.SendPropertyChanged("MaN_OpeFirmaR");
					this.OnMaN_OpeFirmaRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeNumerR", DbType="Int")]
		public System.Nullable<int> MaN_OpeNumerR
		{
			get
			{
				return this._MaN_OpeNumerR;
			}
			set
			{
				if ((this._MaN_OpeNumerR != value))
				{
					this.OnMaN_OpeNumerRChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeNumerR = value;
					this.SendPropertyChanged("MaN_OpeNumerR");
					this.OnMaN_OpeNumerRChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeLpR", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeLpR
		{
			get
			{
				return this._MaN_OpeLpR;
			}
			set
			{
				if ((this._MaN_OpeLpR != value))
				{
					this.OnMaN_OpeLpRChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeLpR = value;
					this.SendPropertyChanged("MaN_OpeLpR");
					this.OnMaN_OpeLpRChanged();
				}
			}
		}
		
		/// <summary>
		/// An Int column held as Nullable&lt;int&gt;. The class converts nothing and stores
		/// whatever integer it receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Data3", DbType="Int")]
		public System.Nullable<int> MaN_Data3
		{
			get
			{
				return this._MaN_Data3;
			}
			set
			{
				if ((this._MaN_Data3 != value))
				{
					this.OnMaN_Data3Changing(value);
					this.SendPropertyChanging();
					this._MaN_Data3 = value;
					this.SendPropertyChanged("MaN_Data3");
					this.OnMaN_Data3Changed();
				}
			}
		}

        /// <summary>
        /// Same setter sequence as the other columns. Because the property type is short, only
        /// values from -32768 to 32767 can reach the field, matching the SmallInt column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MaN_Stan", DbType = "SmallInt")]
        public System.Nullable<short> MaN_Stan
        {
            get
            {
                return this._MaN_Stan;
            }
            set
            {
                if ((this._MaN_Stan != value))
                {
                    this.OnMaN_StanChanging(value);
                    this.SendPropertyChanging();
                    this._MaN_Stan = value;
                    this.SendPropertyChanged("MaN_Stan");
                    this.OnMaN_StanChanged();
                }
            }
        }
        
        /// <summary>
        /// Assigning only updates memory. The new value reaches the database when the DataContext
        /// tracking this object submits its changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_LicznikKopii", DbType="SmallInt")]
		public System.Nullable<short> MaN_LicznikKopii
		{
			get
			{
				return this._MaN_LicznikKopii;
			}
			set
			{
				if ((this._MaN_LicznikKopii != value))
				{
					this.OnMaN_LicznikKopiiChanging(value);
					this.SendPropertyChanging();
					this._MaN_LicznikKopii = value;
					this.SendPropertyChanged("MaN_LicznikKopii");
					this.OnMaN_LicznikKopiiChanged();
				}
			}
		}
		
		/// <summary>
		/// The MagD set follows the same four-part type pattern as the GID columns, again with no
		/// cross-checks between its members.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_MagDTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_MagDTyp
		{
			get
			{
				return this._MaN_MagDTyp;
			}
			set
			{
				if ((this._MaN_MagDTyp != value))
				{
					this.OnMaN_MagDTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_MagDTyp = value;
					this.SendPropertyChanged("MaN_MagDTyp");
					this.OnMaN_MagDTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_MagDFirma", DbType="Int")]
		public System.Nullable<int> MaN_MagDFirma
		{
			get
			{
				return this._MaN_MagDFirma;
			}
			set
			{
				if ((this._MaN_MagDFirma != value))
				{
					this.OnMaN_MagDFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_MagDFirma = value;
					this.SendPropertyChanged("MaN_MagDFirma");
					this.OnMaN_MagDFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_MagDNumer", DbType="Int")]
		public System.Nullable<int> MaN_MagDNumer
		{
			get
			{
				return this._MaN_MagDNumer;
			}
			set
			{
				if ((this._MaN_MagDNumer != value))
				{
					this.OnMaN_MagDNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_MagDNumer = value;
					this.SendPropertyChanged("MaN_MagDNumer");
					this.OnMaN_MagDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_MagDLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_MagDLp
		{
			get
			{
				return this._MaN_MagDLp;
			}
			set
			{
				if ((this._MaN_MagDLp != value))
				{
					this.OnMaN_MagDLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_MagDLp = value;
					this.SendPropertyChanged("MaN_MagDLp");
					this.OnMaN_MagDLpChanged();
				}
			}
		}
		
		/// <summary>
		/// An Int column with no key or association attributes, so LINQ to SQL does not join on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_FrsID", DbType="Int")]
		public System.Nullable<int> MaN_FrsID
		{
			get
			{
				return this._MaN_FrsID;
			}
			set
			{
				if ((this._MaN_FrsID != value))
				{
					this.OnMaN_FrsIDChanging(value);
					this.SendPropertyChanging();
					this._MaN_FrsID = value;
					this.SendPropertyChanged("MaN_FrsID");
					this.OnMaN_FrsIDChanged();
				}
			}
		}
		
		/// <summary>
		/// Mapped as Int rather than bool, so any integer passes through unchanged and the class
		/// gives no special meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Aktywny", DbType="Int")]
		public System.Nullable<int> MaN_Aktywny
		{
			get
			{
				return this._MaN_Aktywny;
			}
			set
			{
				if ((this._MaN_Aktywny != value))
				{
					this.OnMaN_AktywnyChanging(value);
					this.SendPropertyChanging();
					this._MaN_Aktywny = value;
					this.SendPropertyChanged("MaN_Aktywny");
					this.OnMaN_AktywnyChanged();
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column held as byte, so 0 to 255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> MaN_Wsk
		{
			get
			{
				return this._MaN_Wsk;
			}
			set
			{
				if ((this._MaN_Wsk != value))
				{
					this.OnMaN_WskChanging(value);
					this.SendPropertyChanging();
					this._MaN_Wsk = value;
					this.SendPropertyChanged("MaN_Wsk");
					this.OnMaN_WskChanged();
				}
			}
		}
		
		/// <summary>
		/// A VarChar(250) column. Two assignments with equal text, even from different string
		/// instances, count as no change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_CechaOpis", DbType="VarChar(250)")]
		public string MaN_CechaOpis
		{
			get
			{
				return this._MaN_CechaOpis;
			}
			set
			{
				if ((this._MaN_CechaOpis != value))
				{
					this.OnMaN_CechaOpisChanging(value);
					this.SendPropertyChanging();
					this._MaN_CechaOpis = value;
					this.SendPropertyChanged("MaN_CechaOpis");
					this.OnMaN_CechaOpisChanged();
				}
			}
		}
		
		/// <summary>
		/// The M variant of the Ope set. Like the R variant, it is tracked apart from the
		/// unsuffixed columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeTypM", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeTypM
		{
			get
			{
				return this._MaN_OpeTypM;
			}
			set
			{
				if ((this._MaN_OpeTypM != value))
				{
					this.OnMaN_OpeTypMChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeTypM = value;
					this.SendPropertyChanged("MaN_OpeTypM");
					this.OnMaN_OpeTypMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeFirmaM", DbType="Int")]
		public System.Nullable<int> MaN_OpeFirmaM
		{
			get
			{
				return this._MaN_OpeFirmaM;
			}
			set
			{
				if ((this._MaN_OpeFirmaM != value))
				{
					this.OnMaN_OpeFirmaMChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeFirmaM = value;
					this.SendPropertyChanged("MaN_OpeFirmaM");
					this.OnMaN_OpeFirmaMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeNumerM", DbType="Int")]
		public System.Nullable<int> MaN_OpeNumerM
		{
			get
			{
				return this._MaN_OpeNumerM;
			}
			set
			{
				if ((this._MaN_OpeNumerM != value))
				{
					this.OnMaN_OpeNumerMChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeNumerM = value;
					this.SendPropertyChanged("MaN_OpeNumerM");
					this.OnMaN_OpeNumerMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_OpeLpM", DbType="SmallInt")]
		public System.Nullable<short> MaN_OpeLpM
		{
			get
			{
				return this._MaN_OpeLpM;
			}
			set
			{
				if ((this._MaN_OpeLpM != value))
				{
					this.OnMaN_OpeLpMChanging(value);
					this.SendPropertyChanging();
					this._MaN_OpeLpM = value;
					this.SendPropertyChanged("MaN_OpeLpM");
					this.OnMaN_OpeLpMChanged();
				}
			}
		}
		
		/// <summary>
		/// The ZaN set uses the same SmallInt/Int/Int/SmallInt types and the same independent
		/// tracking as the other four-part sets.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZaNTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_ZaNTyp
		{
			get
			{
				return this._MaN_ZaNTyp;
			}
			set
			{
				if ((this._MaN_ZaNTyp != value))
				{
					this.OnMaN_ZaNTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZaNTyp = value;
					this.SendPropertyChanged("MaN_ZaNTyp");
					this.OnMaN_ZaNTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZaNFirma", DbType="Int")]
		public System.Nullable<int> MaN_ZaNFirma
		{
			get
			{
				return this._MaN_ZaNFirma;
			}
			set
			{
				if ((this._MaN_ZaNFirma != value))
				{
					this.OnMaN_ZaNFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZaNFirma = value;
					this.SendPropertyChanged("MaN_ZaNFirma");
					this.OnMaN_ZaNFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZaNNumer", DbType="Int")]
		public System.Nullable<int> MaN_ZaNNumer
		{
			get
			{
				return this._MaN_ZaNNumer;
			}
			set
			{
				if ((this._MaN_ZaNNumer != value))
				{
					this.OnMaN_ZaNNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZaNNumer = value;
					this.SendPropertyChanged("MaN_ZaNNumer");
					this.OnMaN_ZaNNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZaNLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_ZaNLp
		{
			get
			{
				return this._MaN_ZaNLp;
			}
			set
			{
				if ((this._MaN_ZaNLp != value))
				{
					this.OnMaN_ZaNLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZaNLp = value;
					this.SendPropertyChanged("MaN_ZaNLp");
					this.OnMaN_ZaNLpChanged();
				}
			}
		}
		
		/// <summary>
		/// A TinyInt column held as byte. Despite the similar name, it is stored and tracked apart
		/// from the Zrd columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TypZrd", DbType="TinyInt")]
		public System.Nullable<byte> MaN_TypZrd
		{
			get
			{
				return this._MaN_TypZrd;
			}
			set
			{
				if ((this._MaN_TypZrd != value))
				{
					this.OnMaN_TypZrdChanging(value);
					this.SendPropertyChanging();
					this._MaN_TypZrd = value;
					this.SendPropertyChanged("MaN_TypZrd");
					this.OnMaN_TypZrdChanged();
				}
			}
		}
		
		/// <summary>
		/// A single Int column. The class neither splits the value into parts nor validates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_RokMiesiac", DbType="Int")]
		public System.Nullable<int> MaN_RokMiesiac
		{
			get
			{
				return this._MaN_RokMiesiac;
			}
			set
			{
				if ((this._MaN_RokMiesiac != value))
				{
					this.OnMaN_RokMiesiacChanging(value);
					this.SendPropertyChanging();
					this._MaN_RokMiesiac = value;
					this.SendPropertyChanged("MaN_RokMiesiac");
					this.OnMaN_RokMiesiacChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_FrmNumer", DbType="Int")]
		public System.Nullable<int> MaN_FrmNumer
		{
			get
			{
				return this._MaN_FrmNumer;
			}
			set
			{
				if ((this._MaN_FrmNumer != value))
				{
					this.OnMaN_FrmNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_FrmNumer = value;
					this.SendPropertyChanged("MaN_FrmNumer");
					this.OnMaN_FrmNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// This column and MaN_ZewnetrzneId are separate Int columns. The class does not require
		/// one to be set when the other is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZewnetrznySys", DbType="Int")]
		public System.Nullable<int> MaN_ZewnetrznySys
		{
			get
			{
				return this._MaN_ZewnetrznySys;
			}
			set
			{
				if ((this._MaN_ZewnetrznySys != value))
				{
					this.OnMaN_ZewnetrznySysChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZewnetrznySys = value;
					this.SendPropertyChanged("MaN_ZewnetrznySys");
					this.OnMaN_ZewnetrznySysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_ZewnetrzneId", DbType="Int")]
		public System.Nullable<int> MaN_ZewnetrzneId
		{
			get
			{
				return this._MaN_ZewnetrzneId;
			}
			set
			{
				if ((this._MaN_ZewnetrzneId != value))
				{
					this.OnMaN_ZewnetrzneIdChanging(value);
					this.SendPropertyChanging();
					this._MaN_ZewnetrzneId = value;
					this.SendPropertyChanged("MaN_ZewnetrzneId");
					this.OnMaN_ZewnetrzneIdChanged();
				}
			}
		}
		
		/// <summary>
		/// No column here is marked IsVersion and none sets UpdateCheck. LINQ to SQL's default
		/// therefore applies: on update it compares the original values of the columns, this one
		/// included, against the stored row, using the snapshot taken at PropertyChanging.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_LastMod", DbType="Int")]
		public System.Nullable<int> MaN_LastMod
		{
			get
			{
				return this._MaN_LastMod;
			}
			set
			{
				if ((this._MaN_LastMod != value))
				{
					this.OnMaN_LastModChanging(value);
					this.SendPropertyChanging();
					this._MaN_LastMod = value;
					this.SendPropertyChanged("MaN_LastMod");
					this.OnMaN_LastModChanged();
				}
			}
		}
		
		/// <summary>
		/// MaN_DataOd and MaN_DataDo are two separate Int columns. Nothing in the class checks
		/// their order relative to each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_DataOd", DbType="Int")]
		public System.Nullable<int> MaN_DataOd
		{
			get
			{
				return this._MaN_DataOd;
			}
			set
			{
				if ((this._MaN_DataOd != value))
				{
					this.OnMaN_DataOdChanging(value);
					this.SendPropertyChanging();
					this._MaN_DataOd = value;
					this.SendPropertyChanged("MaN_DataOd");
					this.OnMaN_DataOdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_DataDo", DbType="Int")]
		public System.Nullable<int> MaN_DataDo
		{
			get
			{
				return this._MaN_DataDo;
			}
			set
			{
				if ((this._MaN_DataDo != value))
				{
					this.OnMaN_DataDoChanging(value);
					this.SendPropertyChanging();
					this._MaN_DataDo = value;
					this.SendPropertyChanged("MaN_DataDo");
					this.OnMaN_DataDoChanged();
				}
			}
		}
		
		/// <summary>
		/// The Spe set repeats the four-part type pattern and, like the other sets, has no
		/// association attribute tying it to another table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_SpeTyp", DbType="SmallInt")]
		public System.Nullable<short> MaN_SpeTyp
		{
			get
			{
				return this._MaN_SpeTyp;
			}
			set
			{
				if ((this._MaN_SpeTyp != value))
				{
					this.OnMaN_SpeTypChanging(value);
					this.SendPropertyChanging();
					this._MaN_SpeTyp = value;
					this.SendPropertyChanged("MaN_SpeTyp");
					this.OnMaN_SpeTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_SpeFirma", DbType="Int")]
		public System.Nullable<int> MaN_SpeFirma
		{
			get
			{
				return this._MaN_SpeFirma;
			}
			set
			{
				if ((this._MaN_SpeFirma != value))
				{
					this.OnMaN_SpeFirmaChanging(value);
					this.SendPropertyChanging();
					this._MaN_SpeFirma = value;
					this.SendPropertyChanged("MaN_SpeFirma");
					this.OnMaN_SpeFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_SpeNumer", DbType="Int")]
		public System.Nullable<int> MaN_SpeNumer
		{
			get
			{
				return this._MaN_SpeNumer;
			}
			set
			{
				if ((this._MaN_SpeNumer != value))
				{
					this.OnMaN_SpeNumerChanging(value);
					this.SendPropertyChanging();
					this._MaN_SpeNumer = value;
					this.SendPropertyChanged("MaN_SpeNumer");
					this.OnMaN_SpeNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_SpeLp", DbType="SmallInt")]
		public System.Nullable<short> MaN_SpeLp
		{
			get
			{
				return this._MaN_SpeLp;
			}
			set
			{
				if ((this._MaN_SpeLp != value))
				{
					this.OnMaN_SpeLpChanging(value);
					this.SendPropertyChanging();
					this._MaN_SpeLp = value;
					this.SendPropertyChanged("MaN_SpeLp");
					this.OnMaN_SpeLpChanged();
				}
			}
		}
		
		/// <summary>
		/// An Int column with no association attribute, tracked like any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_TrasaId", DbType="Int")]
		public System.Nullable<int> MaN_TrasaId
		{
			get
			{
				return this._MaN_TrasaId;
			}
			set
			{
				if ((this._MaN_TrasaId != value))
				{
					this.OnMaN_TrasaIdChanging(value);
					this.SendPropertyChanging();
					this._MaN_TrasaId = value;
					this.SendPropertyChanged("MaN_TrasaId");
					this.OnMaN_TrasaIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Realizacja", DbType="TinyInt")]
		public System.Nullable<byte> MaN_Realizacja
		{
			get
			{
				return this._MaN_Realizacja;
			}
			set
			{
				if ((this._MaN_Realizacja != value))
				{
					this.OnMaN_RealizacjaChanging(value);
					this.SendPropertyChanging();
					this._MaN_Realizacja = value;
					this.SendPropertyChanged("MaN_Realizacja");
					this.OnMaN_RealizacjaChanged();
				}
			}
		}
		
		/// <summary>
		/// Strings longer than the VarChar(20) limit are accepted by this setter; only the column
		/// definition states the limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_SposobDostawy", DbType="VarChar(20)")]
		public string MaN_SposobDostawy
		{
			get
			{
				return this._MaN_SposobDostawy;
			}
			set
			{
				if ((this._MaN_SposobDostawy != value))
				{
					this.OnMaN_SposobDostawyChanging(value);
					this.SendPropertyChanging();
					this._MaN_SposobDostawy = value;
					this.SendPropertyChanged("MaN_SposobDostawy");
					this.OnMaN_SposobDostawyChanged();
				}
			}
		}
		
		/// <summary>
		/// MaN_Priorytet, MaN_Status, MaN_WMS and MaN_Zrodlo are all TinyInt columns held as
		/// Nullable&lt;byte&gt;, limited to 0 to 255 by the type alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Priorytet", DbType="TinyInt")]
		public System.Nullable<byte> MaN_Priorytet
		{
			get
			{
				return this._MaN_Priorytet;
			}
			set
			{
				if ((this._MaN_Priorytet != value))
				{
					this.OnMaN_PriorytetChanging(value);
					this.SendPropertyChanging();
					this._MaN_Priorytet = value;
					this.SendPropertyChanged("MaN_Priorytet");
					this.OnMaN_PriorytetChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Status", DbType="TinyInt")]
		public System.Nullable<byte> MaN_Status
		{
			get
			{
				return this._MaN_Status;
			}
			set
			{
				if ((this._MaN_Status != value))
				{
					this.OnMaN_StatusChanging(value);
					this.SendPropertyChanging();
					this._MaN_Status = value;
					this.SendPropertyChanged("MaN_Status");
					this.OnMaN_StatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_WMS", DbType="TinyInt")]
		public System.Nullable<byte> MaN_WMS
		{
			get
			{
				return this._MaN_WMS;
			}
			set
			{
				if ((this._MaN_WMS != value))
				{
					this.OnMaN_WMSChanging(value);
					this.SendPropertyChanging();
					this._MaN_WMS = value;
					this.SendPropertyChanged("MaN_WMS");
					this.OnMaN_WMSChanged();
				}
			}
		}
		
		/// <summary>
		/// An Int column. Like the other Int columns, the class attaches no unit or format to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_DataZatwierdzenia", DbType="Int")]
		public System.Nullable<int> MaN_DataZatwierdzenia
		{
			get
			{
				return this._MaN_DataZatwierdzenia;
			}
			set
			{
				if ((this._MaN_DataZatwierdzenia != value))
				{
					this.OnMaN_DataZatwierdzeniaChanging(value);
					this.SendPropertyChanging();
					this._MaN_DataZatwierdzenia = value;
					this.SendPropertyChanged("MaN_DataZatwierdzenia");
					this.OnMaN_DataZatwierdzeniaChanged();
				}
			}
		}
		
		/// <summary>
		/// The last mapped column. Its setter follows the same five-step order, so its Changed hook
		/// sees the new value already stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaN_Zrodlo", DbType="TinyInt")]
		public System.Nullable<byte> MaN_Zrodlo
		{
			get
			{
				return this._MaN_Zrodlo;
			}
			set
			{
				if ((this._MaN_Zrodlo != value))
				{
					this.OnMaN_ZrodloChanging(value);
					this.SendPropertyChanging();
					this._MaN_Zrodlo = value;
					this.SendPropertyChanged("MaN_Zrodlo");
					this.OnMaN_ZrodloChanged();
				}
			}
		}
		
		/// <summary>
		/// Loads the MagElem rows whose MaE_GIDNumer equals this object's MaN_GIDNumer. ThisKey and
		/// OtherKey name the two join columns, and both ends of one relationship share the
		/// association name. Storage lets LINQ to SQL reach the set without going through the
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MagNag_MagElem", Storage="_MagElems", ThisKey="MaN_GIDNumer", OtherKey="MaE_GIDNumer")]
		public EntitySet<MagElem> MagElems
		{
			get
			{
				// Returns the same EntitySet on every call. With LINQ to SQL's default deferred
				// loading, the elements of a tracked object are fetched on first enumeration.
				return this._MagElems;
			}
			set
			{
				// Assign replaces the contents of the existing set with the given items instead of
				// swapping the object. The callbacks wired in the constructor therefore stay in
				// place and fire for the elements added and removed.
				this._MagElems.Assign(value);
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before any column or collection change. LINQ to
		/// SQL subscribes to it to snapshot original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field has been assigned, carrying the property name. It is not raised
		/// for collection membership changes.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a subclass can add behaviour to every pre-change notification.
		/// Both the column setters and the collection callbacks call it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name args, so property changes and collection callbacks
				// look the same to a PropertyChanging listener.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object per call, because each carries the name of the property that
				// changed. With no subscribers nothing is allocated.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		/// <summary>
		/// Runs when an element enters MagElems, whether it is added directly or through Assign.
		/// </summary>
		private void attach_MagElems(MagElem entity)
		{
			// Announced before the back-reference changes, so the tracker records this object as
			// changing while its state is still the original.
			this.SendPropertyChanging();
			// Points the element's MagNag at this instance, so an element added only through the
			// collection also refers back to this object.
			entity.MagNag = this;
		}
		
		/// <summary>
		/// Runs when an element leaves MagElems, whether it is removed directly or through Assign.
		/// </summary>
		private void detach_MagElems(MagElem entity)
		{
			this.SendPropertyChanging();
			// Clears the element's reference to this instance, so after removal the element no
			// longer points here.
			entity.MagNag = null;
		}
	}
}
#pragma warning restore 1591
