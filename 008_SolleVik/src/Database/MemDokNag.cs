/*
 * Maps rows of the database table CDN.MemDokNag to objects through LINQ to SQL attributes. Each
 * column has one property, and each column's Storage setting names a private backing field. Every
 * property setter follows the same sequence: it skips values equal to the stored one, calls a
 * partial Changing hook, raises PropertyChanging, stores the value, raises PropertyChanged with
 * the property's name, and calls a partial Changed hook. The two events let a DataContext or a
 * data-bound view track edits. The partial hooks let other declarations of this partial class add
 * checks or reactions without touching the setters. MDN_GIDNumer is the only key column, and the
 * database generates its value.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.MemDokNag")]
	public partial class MemDokNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args object, created once and shared by every instance, is passed to every
		/// PropertyChanging event, so a listener cannot tell from the args which property is about
		/// to change; PropertyChanged instead gets a fresh args object carrying the property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Nullable value fields back columns that allow NULL; a newly constructed object holds
		/// null in each of them until a setter or a query fills it.
		/// </summary>
		private System.Nullable<short> _MDN_GIDTyp;
		
		private System.Nullable<int> _MDN_GIDFirma;
		
		/// <summary>
		/// Backing field of the identity key; it stays 0 on a newly constructed object until the
		/// database assigns a value on insert.
		/// </summary>
		private int _MDN_GIDNumer;
		
		private System.Nullable<short> _MDN_GIDLp;
		
		/// <summary>
		/// String fields start as null, and the VarChar lengths declared in the column attributes
		/// are not checked by any setter here.
		/// </summary>
		private string _MDN_Kod;
		
		private string _MDN_Opis;
		
		private System.Nullable<short> _MDN_SCHTyp;
		
		private System.Nullable<int> _MDN_SCHFirma;
		
		private System.Nullable<int> _MDN_SCHNumer;
		
		private System.Nullable<int> _MDN_SCHLp;
		
		private string _MDN_Seria;


		private System.Nullable<byte> _MDN_EdycjaKwot;

		private System.Nullable<byte> _MDN_Typ;

		private System.Nullable<byte> _MDN_PodmiotMiejsce;

		private System.Nullable<byte> _MDN_PodmiotWym;

		private System.Nullable<byte> _MDN_PodmiotRodzaj;

		private string _MDN_Waluta;
		
		private System.Nullable<short> _MDN_NrKursu;

		private System.Nullable<byte> _MDN_TypDaty;
		
		private System.Nullable<byte> _MDN_DniPrzedData;

		private System.Nullable<byte> _MDN_RodzajKategorii;

		private System.Nullable<byte> _MDN_EdycjaKategorii;
		
		private System.Nullable<short> _MDN_DataControllingowa;
		
		private System.Nullable<byte> _MDN_DataKsiegowania;

		/// <summary>
		/// Unlike the neighbouring byte fields this one is not nullable, matching its NOT NULL
		/// column, so a new object holds 0 here and that 0 is what gets inserted unless a setter
		/// changes it.
		/// </summary>
		private byte _MDN_Sumuj;

		private System.Nullable<byte> _MDN_Leasing;

		private System.Nullable<byte> _MDN_Archiwalny;

		private System.Nullable<byte> _MDN_KDZ;

		#region Extensibility Method Definitions
		/// <summary>
		/// Hooks called by the setters and the constructor; under C# partial method rules a hook
		/// with no implementing declaration is dropped together with its call and argument
		/// evaluation.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each Changing hook receives the new value while the field still holds the old one, so an
		/// implementation can compare both, or throw to stop the assignment before any event is
		/// raised.
		/// </summary>
		partial void OnMDN_GIDTypChanging(System.Nullable<short> value);
		/// <summary>
		/// Each Changed hook runs last, after the field is updated and PropertyChanged listeners
		/// have already been notified.
		/// </summary>
		partial void OnMDN_GIDTypChanged();
		partial void OnMDN_GIDFirmaChanging(System.Nullable<int> value);
		partial void OnMDN_GIDFirmaChanged();
		partial void OnMDN_GIDNumerChanging(int value);
		partial void OnMDN_GIDNumerChanged();
		partial void OnMDN_GIDLpChanging(System.Nullable<short> value);
		partial void OnMDN_GIDLpChanged();
		partial void OnMDN_KodChanging(string value);
		partial void OnMDN_KodChanged();
		partial void OnMDN_OpisChanging(string value);
		partial void OnMDN_OpisChanged();
		partial void OnMDN_SCHTypChanging(System.Nullable<short> value);
		partial void OnMDN_SCHTypChanged();
		partial void OnMDN_SCHFirmaChanging(System.Nullable<int> value);
		partial void OnMDN_SCHFirmaChanged();
		partial void OnMDN_SCHNumerChanging(System.Nullable<int> value);
		partial void OnMDN_SCHNumerChanged();
		partial void OnMDN_SCHLpChanging(System.Nullable<int> value);
		partial void OnMDN_SCHLpChanged();
		partial void OnMDN_SeriaChanging(string value);
		partial void OnMDN_SeriaChanged();
		partial void OnMDN_EdycjaKwotChanging(System.Nullable<byte> value);
		partial void OnMDN_EdycjaKwotChanged();
		partial void OnMDN_TypChanging(System.Nullable<byte> value);
		partial void OnMDN_TypChanged();
		partial void OnMDN_PodmiotMiejsceChanging(System.Nullable<byte> value);
		partial void OnMDN_PodmiotMiejsceChanged();
		partial void OnMDN_PodmiotWymChanging(System.Nullable<byte> value);
		partial void OnMDN_PodmiotWymChanged();
		partial void OnMDN_PodmiotRodzajChanging(System.Nullable<byte> value);
		partial void OnMDN_PodmiotRodzajChanged();
		partial void OnMDN_WalutaChanging(string value);
		partial void OnMDN_WalutaChanged();
		partial void OnMDN_NrKursuChanging(System.Nullable<short> value);
		partial void OnMDN_NrKursuChanged();
		partial void OnMDN_TypDatyChanging(System.Nullable<byte> value);
		partial void OnMDN_TypDatyChanged();
		partial void OnMDN_DniPrzedDataChanging(System.Nullable<byte> value);
		partial void OnMDN_DniPrzedDataChanged();
		partial void OnMDN_RodzajKategoriiChanging(System.Nullable<byte> value);
		partial void OnMDN_RodzajKategoriiChanged();
		partial void OnMDN_EdycjaKategoriiChanging(System.Nullable<byte> value);
		partial void OnMDN_EdycjaKategoriiChanged();
		partial void OnMDN_DataControllingowaChanging(System.Nullable<short> value);
		partial void OnMDN_DataControllingowaChanged();
		partial void OnMDN_DataKsiegowaniaChanging(System.Nullable<byte> value);
		partial void OnMDN_DataKsiegowaniaChanged();
		partial void OnMDN_SumujChanging(byte value);
		partial void OnMDN_SumujChanged();
		partial void OnMDN_LeasingChanging(System.Nullable<byte> value);
		partial void OnMDN_LeasingChanged();
		partial void OnMDN_ArchiwalnyChanging(System.Nullable<byte> value);
		partial void OnMDN_ArchiwalnyChanged();
		partial void OnMDN_KDZChanging(System.Nullable<byte> value);
		partial void OnMDN_KDZChanged();
		#endregion

		/// <summary>
		/// Leaves every field at its type's default and only calls OnCreated, so initial values
		/// must come from an OnCreated implementation or from the setters; LINQ to SQL also uses
		/// this constructor when it builds objects from query results.
		/// </summary>
		public MemDokNag()
		{
			OnCreated();
		}

		/// <summary>
		/// SmallInt maps to short, so this column holds -32768 to 32767, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> MDN_GIDTyp
		{
			get
			{
				return this._MDN_GIDTyp;
			}
			set
			{
				// Lifted != on nullable values treats two nulls as equal and null against any
				// number as different: setting null over null or 5 over 5 raises no events and
				// calls no hooks, while 5 over null runs the full sequence.
				if ((this._MDN_GIDTyp != value))
				{
					this.OnMDN_GIDTypChanging(value);
					// PropertyChanging has to fire before the field is overwritten, because a
					// change-tracking DataContext uses it to capture the original values for the
					// later update, which is impossible once the assignment has happened.
					this.SendPropertyChanging();
					this._MDN_GIDTyp = value;
					// The string passed here must match the property name exactly, since listeners
					// such as data bindings look the property up by this text.
					this.SendPropertyChanged("MDN_GIDTyp");
					this.OnMDN_GIDTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_GIDFirma", DbType="Int")]
		public System.Nullable<int> MDN_GIDFirma
		{
			get
			{
				return this._MDN_GIDFirma;
			}
			set
			{
				if ((this._MDN_GIDFirma != value))
				{
					this.OnMDN_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._MDN_GIDFirma = value;
					this.SendPropertyChanged("MDN_GIDFirma");
					this.OnMDN_GIDFirmaChanged();
				}
			}
		}
		
		/// <summary>
		/// Primary key filled in by the database: IsDbGenerated keeps LINQ to SQL from sending a
		/// value on insert, and AutoSync.OnInsert reads the generated identity back after the
		/// insert, so the property holds the real key once the submit completes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MDN_GIDNumer
		{
			get
			{
				return this._MDN_GIDNumer;
			}
			set
			{
				// Plain int comparison, so assigning the current key value is a no-op.
				if ((this._MDN_GIDNumer != value))
				{
					this.OnMDN_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._MDN_GIDNumer = value;
					this.SendPropertyChanged("MDN_GIDNumer");
					this.OnMDN_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> MDN_GIDLp
		{
			get
			{
				return this._MDN_GIDLp;
			}
			set
			{
				if ((this._MDN_GIDLp != value))
				{
					this.OnMDN_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._MDN_GIDLp = value;
					this.SendPropertyChanged("MDN_GIDLp");
					this.OnMDN_GIDLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Kod", DbType="VarChar(5)")]
		public string MDN_Kod
		{
			get
			{
				return this._MDN_Kod;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises nothing, while
				// null and an empty string count as different values and do trigger the sequence.
				if ((this._MDN_Kod != value))
				{
					this.OnMDN_KodChanging(value);
					this.SendPropertyChanging();
					this._MDN_Kod = value;
					this.SendPropertyChanged("MDN_Kod");
					this.OnMDN_KodChanged();
				}
			}
		}
		
		/// <summary>
		/// The column allows up to 80 characters, but this setter accepts a string of any length;
		/// only the database applies the limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Opis", DbType="VarChar(80)")]
		public string MDN_Opis
		{
			get
			{
				return this._MDN_Opis;
			}
			set
			{
				if ((this._MDN_Opis != value))
				{
					this.OnMDN_OpisChanging(value);
					this.SendPropertyChanging();
					this._MDN_Opis = value;
					this.SendPropertyChanged("MDN_Opis");
					this.OnMDN_OpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_SCHTyp", DbType="SmallInt")]
		public System.Nullable<short> MDN_SCHTyp
		{
			get
			{
				return this._MDN_SCHTyp;
			}
			set
			{
				if ((this._MDN_SCHTyp != value))
				{
					this.OnMDN_SCHTypChanging(value);
					this.SendPropertyChanging();
					this._MDN_SCHTyp = value;
					this.SendPropertyChanged("MDN_SCHTyp");
					this.OnMDN_SCHTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_SCHFirma", DbType="Int")]
		public System.Nullable<int> MDN_SCHFirma
		{
			get
			{
				return this._MDN_SCHFirma;
			}
			set
			{
				if ((this._MDN_SCHFirma != value))
				{
					this.OnMDN_SCHFirmaChanging(value);
					this.SendPropertyChanging();
					this._MDN_SCHFirma = value;
					this.SendPropertyChanged("MDN_SCHFirma");
					this.OnMDN_SCHFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_SCHNumer", DbType="Int")]
		public System.Nullable<int> MDN_SCHNumer
		{
			get
			{
				return this._MDN_SCHNumer;
			}
			set
			{
				if ((this._MDN_SCHNumer != value))
				{
					this.OnMDN_SCHNumerChanging(value);
					this.SendPropertyChanging();
					this._MDN_SCHNumer = value;
					this.SendPropertyChanged("MDN_SCHNumer");
					this.OnMDN_SCHNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// Unlike MDN_GIDLp, which is SmallInt, this column is Int and maps to int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_SCHLp", DbType="Int")]
		public System.Nullable<int> MDN_SCHLp
		{
			get
			{
				return this._MDN_SCHLp;
			}
			set
			{
				if ((this._MDN_SCHLp != value))
				{
					this.OnMDN_SCHLpChanging(value);
					this.SendPropertyChanging();
					this._MDN_SCHLp = value;
					this.SendPropertyChanged("MDN_SCHLp");
					this.OnMDN_SCHLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Seria", DbType="VarChar(5)")]
		public string MDN_Seria
		{
			get
			{
				return this._MDN_Seria;
			}
			set
			{
				if ((this._MDN_Seria != value))
				{
					this.OnMDN_SeriaChanging(value);
					this.SendPropertyChanging();
					this._MDN_Seria = value;
					this.SendPropertyChanged("MDN_Seria");
					this.OnMDN_SeriaChanged();
				}
			}
		}

		/// <summary>
		/// TinyInt maps to byte, so this and the other TinyInt columns accept 0 to 255 or null;
		/// callers with wider numbers need a cast, and an unchecked cast of 300 yields 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_EdycjaKwot", DbType="TinyInt")]
		public System.Nullable<byte> MDN_EdycjaKwot
		{
			get
			{
				return this._MDN_EdycjaKwot;
			}
			set
			{
				if ((this._MDN_EdycjaKwot != value))
				{
					this.OnMDN_EdycjaKwotChanging(value);
					this.SendPropertyChanging();
					this._MDN_EdycjaKwot = value;
					this.SendPropertyChanged("MDN_EdycjaKwot");
					this.OnMDN_EdycjaKwotChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Typ", DbType="TinyInt")]
		public System.Nullable<byte> MDN_Typ
		{
			get
			{
				return this._MDN_Typ;
			}
			set
			{
				if ((this._MDN_Typ != value))
				{
					this.OnMDN_TypChanging(value);
					this.SendPropertyChanging();
					this._MDN_Typ = value;
					this.SendPropertyChanged("MDN_Typ");
					this.OnMDN_TypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_PodmiotMiejsce", DbType="TinyInt")]
		public System.Nullable<byte> MDN_PodmiotMiejsce
		{
			get
			{
				return this._MDN_PodmiotMiejsce;
			}
			set
			{
				if ((this._MDN_PodmiotMiejsce != value))
				{
					this.OnMDN_PodmiotMiejsceChanging(value);
					this.SendPropertyChanging();
					this._MDN_PodmiotMiejsce = value;
					this.SendPropertyChanged("MDN_PodmiotMiejsce");
					this.OnMDN_PodmiotMiejsceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_PodmiotWym", DbType="TinyInt")]
		public System.Nullable<byte> MDN_PodmiotWym
		{
			get
			{
				return this._MDN_PodmiotWym;
			}
			set
			{
				if ((this._MDN_PodmiotWym != value))
				{
					this.OnMDN_PodmiotWymChanging(value);
					this.SendPropertyChanging();
					this._MDN_PodmiotWym = value;
					this.SendPropertyChanged("MDN_PodmiotWym");
					this.OnMDN_PodmiotWymChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_PodmiotRodzaj", DbType="TinyInt")]
		public System.Nullable<byte> MDN_PodmiotRodzaj
		{
			get
			{
				return this._MDN_PodmiotRodzaj;
			}
			set
			{
				if ((this._MDN_PodmiotRodzaj != value))
				{
					this.OnMDN_PodmiotRodzajChanging(value);
					this.SendPropertyChanging();
					this._MDN_PodmiotRodzaj = value;
					this.SendPropertyChanged("MDN_PodmiotRodzaj");
					this.OnMDN_PodmiotRodzajChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(3) column; the setter stores any string it gets, so a longer value reaches the
		/// database unchanged and the limit is enforced there.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Waluta", DbType="VarChar(3)")]
		public string MDN_Waluta
		{
			get
			{
				return this._MDN_Waluta;
			}
			set
			{
				if ((this._MDN_Waluta != value))
				{
					this.OnMDN_WalutaChanging(value);
					this.SendPropertyChanging();
					this._MDN_Waluta = value;
					this.SendPropertyChanged("MDN_Waluta");
					this.OnMDN_WalutaChanged();
				}
			}
		}
		
		/// <summary>
		/// SmallInt column mapped to short, the same range as MDN_GIDTyp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> MDN_NrKursu
		{
			get
			{
				return this._MDN_NrKursu;
			}
			set
			{
				if ((this._MDN_NrKursu != value))
				{
					this.OnMDN_NrKursuChanging(value);
					this.SendPropertyChanging();
					this._MDN_NrKursu = value;
					this.SendPropertyChanged("MDN_NrKursu");
					this.OnMDN_NrKursuChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_TypDaty", DbType="TinyInt")]
		public System.Nullable<byte> MDN_TypDaty
		{
			get
			{
				return this._MDN_TypDaty;
			}
			set
			{
				if ((this._MDN_TypDaty != value))
				{
					this.OnMDN_TypDatyChanging(value);
					this.SendPropertyChanging();
					this._MDN_TypDaty = value;
					this.SendPropertyChanged("MDN_TypDaty");
					this.OnMDN_TypDatyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_DniPrzedData", DbType="TinyInt")]
		public System.Nullable<byte> MDN_DniPrzedData
		{
			get
			{
				return this._MDN_DniPrzedData;
			}
			set
			{
				if ((this._MDN_DniPrzedData != value))
				{
					this.OnMDN_DniPrzedDataChanging(value);
					this.SendPropertyChanging();
					this._MDN_DniPrzedData = value;
					this.SendPropertyChanged("MDN_DniPrzedData");
					this.OnMDN_DniPrzedDataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_RodzajKategorii", DbType="TinyInt")]
		public System.Nullable<byte> MDN_RodzajKategorii
		{
			get
			{
				return this._MDN_RodzajKategorii;
			}
			set
			{
				if ((this._MDN_RodzajKategorii != value))
				{
					this.OnMDN_RodzajKategoriiChanging(value);
					this.SendPropertyChanging();
					this._MDN_RodzajKategorii = value;
					this.SendPropertyChanged("MDN_RodzajKategorii");
					this.OnMDN_RodzajKategoriiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_EdycjaKategorii", DbType="TinyInt")]
		public System.Nullable<byte> MDN_EdycjaKategorii
		{
			get
			{
				return this._MDN_EdycjaKategorii;
			}
			set
			{
				if ((this._MDN_EdycjaKategorii != value))
				{
					this.OnMDN_EdycjaKategoriiChanging(value);
					this.SendPropertyChanging();
					this._MDN_EdycjaKategorii = value;
					this.SendPropertyChanged("MDN_EdycjaKategorii");
					this.OnMDN_EdycjaKategoriiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_DataControllingowa", DbType="SmallInt")]
		public System.Nullable<short> MDN_DataControllingowa
		{
			get
			{
				return this._MDN_DataControllingowa;
			}
			set
			{
				if ((this._MDN_DataControllingowa != value))
				{
					this.OnMDN_DataControllingowaChanging(value);
					this.SendPropertyChanging();
					this._MDN_DataControllingowa = value;
					this.SendPropertyChanged("MDN_DataControllingowa");
					this.OnMDN_DataControllingowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_DataKsiegowania", DbType="TinyInt")]
		public System.Nullable<byte> MDN_DataKsiegowania
		{
			get
			{
				return this._MDN_DataKsiegowania;
			}
			set
			{
				if ((this._MDN_DataKsiegowania != value))
				{
					this.OnMDN_DataKsiegowaniaChanging(value);
					this.SendPropertyChanging();
					this._MDN_DataKsiegowania = value;
					this.SendPropertyChanged("MDN_DataKsiegowania");
					this.OnMDN_DataKsiegowaniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Sumuj", DbType="TinyInt NOT NULL")]
		public byte MDN_Sumuj
		{
			get
			{
				return this._MDN_Sumuj;
			}
			set
			{
				// Plain byte comparison, so assigning 0 to a new object changes nothing and raises
				// no events, yet 0 is still inserted because the field already holds it.
				if ((this._MDN_Sumuj != value))
				{
					this.OnMDN_SumujChanging(value);
					this.SendPropertyChanging();
					this._MDN_Sumuj = value;
					this.SendPropertyChanged("MDN_Sumuj");
					this.OnMDN_SumujChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Leasing", DbType="TinyInt")]
		public System.Nullable<byte> MDN_Leasing
		{
			get
			{
				return this._MDN_Leasing;
			}
			set
			{
				if ((this._MDN_Leasing != value))
				{
					this.OnMDN_LeasingChanging(value);
					this.SendPropertyChanging();
					this._MDN_Leasing = value;
					this.SendPropertyChanged("MDN_Leasing");
					this.OnMDN_LeasingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_Archiwalny", DbType="TinyInt")]
		public System.Nullable<byte> MDN_Archiwalny
		{
			get
			{
				return this._MDN_Archiwalny;
			}
			set
			{
				if ((this._MDN_Archiwalny != value))
				{
					this.OnMDN_ArchiwalnyChanging(value);
					this.SendPropertyChanging();
					this._MDN_Archiwalny = value;
					this.SendPropertyChanged("MDN_Archiwalny");
					this.OnMDN_ArchiwalnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDN_KDZ", DbType="TinyInt")]
		public System.Nullable<byte> MDN_KDZ
		{
			get
			{
				return this._MDN_KDZ;
			}
			set
			{
				if ((this._MDN_KDZ != value))
				{
					this.OnMDN_KDZChanging(value);
					this.SendPropertyChanging();
					this._MDN_KDZ = value;
					this.SendPropertyChanged("MDN_KDZ");
					this.OnMDN_KDZChanged();
				}
			}
		}

		/// <summary>
		/// Raised through SendPropertyChanging before any property value is replaced; a DataContext
		/// tracking this object listens here to record original values.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change, with the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises PropertyChanging with the shared args, and does nothing when there are no
		/// subscribers, so the setters also work on objects no DataContext tracks; it is virtual so
		/// a subclass can replace or extend the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new args on each call because each carries a different property name; like
		/// SendPropertyChanging, it does nothing when no handler is subscribed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
