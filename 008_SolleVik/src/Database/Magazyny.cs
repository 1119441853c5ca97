/*
 * Maps each row of the CDN.Magazyny table to one LINQ to SQL entity object, with one property per
 * column. The DataContext fills and reads the private fields directly, because every column
 * attribute names its field as Storage. Application code goes through the property setters
 * instead. Each setter runs the same sequence: an equality check, a partial Changing hook, the
 * PropertyChanging event, the field write, the PropertyChanged event and a partial Changed hook.
 * The two events are what let change tracking and data binding notice edits. MAG_GIDNumer is the
 * only key and is generated by the database on insert.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolleVik.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Magazyny")]
	public partial class Magazyny : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, immutable argument object is reused for every PropertyChanging raise, so no
		/// allocation happens per edit. Its property name is String.Empty, so a PropertyChanging
		/// handler cannot tell from the arguments which column is about to change; only
		/// PropertyChanged carries the name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// The backing fields hold the column values and are the Storage targets of the column
		/// attributes. LINQ to SQL writes loaded and synced values straight into them, which skips
		/// the setters, events and hooks. Nullable value types mirror columns declared without NOT
		/// NULL.
		/// </summary>
		private short? _MAG_GIDTyp;
		private int? _MAG_GIDFirma;
		/// <summary>
		/// This is the only non-nullable value field, matching the IDENTITY key column. On a new,
		/// unsaved object it stays at the int default until an insert sends the generated value
		/// back.
		/// </summary>
		private int _MAG_GIDNumer;
		private short? _MAG_GIDLp;
		private string _MAG_Kod;
		private string _MAG_Nazwa;
		private string _MAG_KodP;
		private string _MAG_Miasto;
		private string _MAG_Ulica;
		private string _MAG_Adres;
		private short? _MAG_PrcTyp;
		private int? _MAG_PrcFirma;
		private int? _MAG_PrcNumer;
		private short? _MAG_PrcLp;
		private decimal? _MAG_Pojemnosc;
		private string _MAG_Konto;
		private string _MAG_Opis;
		private byte? _MAG_Wewnetrzny;
		private byte? _MAG_Pico;
		private byte? _MAG_Zarzadzanie;
		private short? _MAG_KntTyp;
		private int? _MAG_KntFirma;
		private int? _MAG_KntNumer;
		private short? _MAG_KntLp;
		private byte? _MAG_Zablokowany;
		private int? _MAG_DataInw;
		private string _MAG_KontoInw;
		private string _MAG_Kraj;
		private int? _MAG_CzasModyfikacji;
		private int? _MAG_OpeMNumer;
		private decimal? _MAG_AnalizaA;
		private decimal? _MAG_AnalizaB;
		private decimal? _MAG_AnalizaX;
		private decimal? _MAG_AnalizaY;
		private byte? _MAG_AnalizaABCXYZ;
		private byte? _MAG_WMS;
		private short? _MAG_SposobPracyZWMS;
		private byte? _MAG_RealizujTylkoRezZas;
		private int? _MAG_WMSNumer;
		private byte? _MAG_WMSRodzaj;
		private byte? _MAG_SposobGenDokMagWMS;


		/// <summary>
		/// LINQ to SQL also uses this parameterless constructor when it materializes rows from a
		/// query. OnCreated therefore runs for loaded objects too, and it runs before any column
		/// field has been filled.
		/// </summary>
		public Magazyny()
		{
			// If no implementing declaration of OnCreated exists, this call does nothing. Any
			// logic placed there sees all fields at their defaults.
			OnCreated();
		}
		/// <summary>
		/// MAG_GIDTyp, MAG_GIDFirma, MAG_GIDNumer and MAG_GIDLp form one group of columns. Of the
		/// four, only MAG_GIDNumer is the key; the other three are plain nullable columns that no
		/// mapping here ties to the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_GIDTyp", DbType="SmallInt")]
		public short? MAG_GIDTyp
		{
			get
			{
				return this._MAG_GIDTyp;
			}
			// The sequence below is shared by every setter in this class. Keep it in this order
			// when adding or editing a property, so that listeners see the old value during
			// PropertyChanging and the new value during PropertyChanged.
			set
			{
				// The lifted != operator on short? treats two nulls as equal and null as different
				// from any number. Assigning 0 to a field holding null therefore raises both
				// events, but assigning the same value twice raises nothing the second time.
				if ((this._MAG_GIDTyp != value))
				{
					// The Changing hook receives the proposed value before anything is raised or
					// stored. An exception thrown here leaves the field and both events untouched.
					this.OnMAG_GIDTypChanging(value);
					// PropertyChanging must fire before the field is overwritten. A change tracker
					// listening here can still read the old state. Moving this after the
					// assignment would let it record the new value as the original.
					this.SendPropertyChanging();
					this._MAG_GIDTyp = value;
					// The name string has to match the property name exactly. Data binding and
					// other listeners look up the property by this text, and a misspelling here
					// fails silently.
					this.SendPropertyChanged("MAG_GIDTyp");
					this.OnMAG_GIDTypChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_GIDFirma", DbType="Int")]
		public int? MAG_GIDFirma
		{
			get
			{
				return this._MAG_GIDFirma;
			}
			set
			{
				if ((this._MAG_GIDFirma != value))
				{
					this.OnMAG_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._MAG_GIDFirma = value;
					this.SendPropertyChanged("MAG_GIDFirma");
					this.OnMAG_GIDFirmaChanged();
				}
			}
		}
		/// <summary>
		/// The database creates this value through IDENTITY, so IsDbGenerated keeps it out of
		/// INSERT statements. AutoSync.OnInsert makes LINQ to SQL read the new number back after
		/// the insert and write it into _MAG_GIDNumer through Storage, which raises no events. As
		/// the primary key, it also decides which tracked object a loaded row maps to.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int MAG_GIDNumer
		{
			get
			{
				return this._MAG_GIDNumer;
			}
			set
			{
				// Plain int comparison is used here, because this is the only column without a
				// nullable type.
				if ((this._MAG_GIDNumer != value))
				{
					this.OnMAG_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._MAG_GIDNumer = value;
					this.SendPropertyChanged("MAG_GIDNumer");
					this.OnMAG_GIDNumerChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_GIDLp", DbType="SmallInt")]
		public short? MAG_GIDLp
		{
			get
			{
				return this._MAG_GIDLp;
			}
			set
			{
				if ((this._MAG_GIDLp != value))
				{
					this.OnMAG_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._MAG_GIDLp = value;
					this.SendPropertyChanged("MAG_GIDLp");
					this.OnMAG_GIDLpChanged();
				}
			}
		}
		/// <summary>
		/// String != compares by ordinal value. Changing "abc" to "ABC" raises events, and so does
		/// changing null to an empty string. The setter does not check length against VarChar(10),
		/// so a longer value is accepted in memory.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Kod", DbType="VarChar(10)")]
		public string MAG_Kod
		{
			get
			{
				// Returns the stored reference as it is. For a loaded row, null stands for a
				// database NULL.
				return this._MAG_Kod;
			}
			set
			{
				if ((this._MAG_Kod != value))
				{
					this.OnMAG_KodChanging(value);
					this.SendPropertyChanging();
					this._MAG_Kod = value;
					this.SendPropertyChanged("MAG_Kod");
					this.OnMAG_KodChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Nazwa", DbType="VarChar(30)")]
		public string MAG_Nazwa
		{
			get
			{
				return this._MAG_Nazwa;
			}
			set
			{
				if ((this._MAG_Nazwa != value))
				{
					this.OnMAG_NazwaChanging(value);
					this.SendPropertyChanging();
					this._MAG_Nazwa = value;
					this.SendPropertyChanged("MAG_Nazwa");
					this.OnMAG_NazwaChanged();
				}
			}
		}
		/// <summary>
		/// MAG_KodP and MAG_Kod are separate columns with the same VarChar(10) type. Setting one
		/// does not affect the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KodP", DbType="VarChar(10)")]
		public string MAG_KodP
		{
			get
			{
				return this._MAG_KodP;
			}
			set
			{
				if ((this._MAG_KodP != value))
				{
					this.OnMAG_KodPChanging(value);
					this.SendPropertyChanging();
					this._MAG_KodP = value;
					this.SendPropertyChanged("MAG_KodP");
					this.OnMAG_KodPChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Miasto", DbType="VarChar(30)")]
		public string MAG_Miasto
		{
			get
			{
				return this._MAG_Miasto;
			}
			set
			{
				if ((this._MAG_Miasto != value))
				{
					this.OnMAG_MiastoChanging(value);
					this.SendPropertyChanging();
					this._MAG_Miasto = value;
					this.SendPropertyChanged("MAG_Miasto");
					this.OnMAG_MiastoChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Ulica", DbType="VarChar(30)")]
		public string MAG_Ulica
		{
			get
			{
				return this._MAG_Ulica;
			}
			set
			{
				if ((this._MAG_Ulica != value))
				{
					this.OnMAG_UlicaChanging(value);
					this.SendPropertyChanging();
					this._MAG_Ulica = value;
					this.SendPropertyChanged("MAG_Ulica");
					this.OnMAG_UlicaChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Adres", DbType="VarChar(30)")]
		public string MAG_Adres
		{
			get
			{
				return this._MAG_Adres;
			}
			set
			{
				if ((this._MAG_Adres != value))
				{
					this.OnMAG_AdresChanging(value);
					this.SendPropertyChanging();
					this._MAG_Adres = value;
					this.SendPropertyChanged("MAG_Adres");
					this.OnMAG_AdresChanged();
				}
			}
		}
		/// <summary>
		/// MAG_PrcTyp, MAG_PrcFirma, MAG_PrcNumer and MAG_PrcLp repeat the Typ/Firma/Numer/Lp shape
		/// of the GID group. All four are nullable and independent, so any of them can be null
		/// while the others hold values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_PrcTyp", DbType="SmallInt")]
		public short? MAG_PrcTyp
		{
			get
			{
				return this._MAG_PrcTyp;
			}
			set
			{
				if ((this._MAG_PrcTyp != value))
				{
					this.OnMAG_PrcTypChanging(value);
					this.SendPropertyChanging();
					this._MAG_PrcTyp = value;
					this.SendPropertyChanged("MAG_PrcTyp");
					this.OnMAG_PrcTypChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_PrcFirma", DbType="Int")]
		public int? MAG_PrcFirma
		{
			get
			{
				return this._MAG_PrcFirma;
			}
			set
			{
				if ((this._MAG_PrcFirma != value))
				{
					this.OnMAG_PrcFirmaChanging(value);
					this.SendPropertyChanging();
					this._MAG_PrcFirma = value;
					this.SendPropertyChanged("MAG_PrcFirma");
					this.OnMAG_PrcFirmaChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_PrcNumer", DbType="Int")]
		public int? MAG_PrcNumer
		{
			get
			{
				return this._MAG_PrcNumer;
			}
			set
			{
				if ((this._MAG_PrcNumer != value))
				{
					this.OnMAG_PrcNumerChanging(value);
					this.SendPropertyChanging();
					this._MAG_PrcNumer = value;
					this.SendPropertyChanged("MAG_PrcNumer");
					this.OnMAG_PrcNumerChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_PrcLp", DbType="SmallInt")]
		public short? MAG_PrcLp
		{
			get
			{
				return this._MAG_PrcLp;
			}
			set
			{
				if ((this._MAG_PrcLp != value))
				{
					this.OnMAG_PrcLpChanging(value);
					this.SendPropertyChanging();
					this._MAG_PrcLp = value;
					this.SendPropertyChanged("MAG_PrcLp");
					this.OnMAG_PrcLpChanged();
				}
			}
		}
		/// <summary>
		/// Decimal equality ignores scale. If the field holds 12.5m and 12.50m is assigned, the !=
		/// check is false, so no event fires and the stored value keeps its original scale. The
		/// setter does not enforce the (15,2) precision either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Pojemnosc", DbType="Decimal(15,2)")]
		public decimal? MAG_Pojemnosc
		{
			get
			{
				return this._MAG_Pojemnosc;
			}
			set
			{
				if ((this._MAG_Pojemnosc != value))
				{
					this.OnMAG_PojemnoscChanging(value);
					this.SendPropertyChanging();
					this._MAG_Pojemnosc = value;
					this.SendPropertyChanged("MAG_Pojemnosc");
					this.OnMAG_PojemnoscChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Konto", DbType="VarChar(30)")]
		public string MAG_Konto
		{
			get
			{
				return this._MAG_Konto;
			}
			set
			{
				if ((this._MAG_Konto != value))
				{
					this.OnMAG_KontoChanging(value);
					this.SendPropertyChanging();
					this._MAG_Konto = value;
					this.SendPropertyChanged("MAG_Konto");
					this.OnMAG_KontoChanged();
				}
			}
		}
		/// <summary>
		/// At VarChar(200), this is the widest string column mapped here. Like the other strings,
		/// its length is not checked in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Opis", DbType="VarChar(200)")]
		public string MAG_Opis
		{
			get
			{
				return this._MAG_Opis;
			}
			set
			{
				if ((this._MAG_Opis != value))
				{
					this.OnMAG_OpisChanging(value);
					this.SendPropertyChanging();
					this._MAG_Opis = value;
					this.SendPropertyChanged("MAG_Opis");
					this.OnMAG_OpisChanged();
				}
			}
		}
		/// <summary>
		/// TinyInt columns map to byte?, so only 0 to 255 or null fit. A value outside that range
		/// cannot reach this setter, because the C# conversion to byte fails or wraps first,
		/// depending on checked context.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Wewnetrzny", DbType="TinyInt")]
		public byte? MAG_Wewnetrzny
		{
			get
			{
				return this._MAG_Wewnetrzny;
			}
			set
			{
				if ((this._MAG_Wewnetrzny != value))
				{
					this.OnMAG_WewnetrznyChanging(value);
					this.SendPropertyChanging();
					this._MAG_Wewnetrzny = value;
					this.SendPropertyChanged("MAG_Wewnetrzny");
					this.OnMAG_WewnetrznyChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Pico", DbType="TinyInt")]
		public byte? MAG_Pico
		{
			get
			{
				return this._MAG_Pico;
			}
			set
			{
				if ((this._MAG_Pico != value))
				{
					this.OnMAG_PicoChanging(value);
					this.SendPropertyChanging();
					this._MAG_Pico = value;
					this.SendPropertyChanged("MAG_Pico");
					this.OnMAG_PicoChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Zarzadzanie", DbType="TinyInt")]
		public byte? MAG_Zarzadzanie
		{
			get
			{
				return this._MAG_Zarzadzanie;
			}
			set
			{
				if ((this._MAG_Zarzadzanie != value))
				{
					this.OnMAG_ZarzadzanieChanging(value);
					this.SendPropertyChanging();
					this._MAG_Zarzadzanie = value;
					this.SendPropertyChanged("MAG_Zarzadzanie");
					this.OnMAG_ZarzadzanieChanged();
				}
			}
		}
		/// <summary>
		/// The Knt group is a third Typ/Firma/Numer/Lp set with the same types as the GID and Prc
		/// groups. It is likewise nullable and independent of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KntTyp", DbType="SmallInt")]
		public short? MAG_KntTyp
		{
			get
			{
				return this._MAG_KntTyp;
			}
			set
			{
				if ((this._MAG_KntTyp != value))
				{
					this.OnMAG_KntTypChanging(value);
					this.SendPropertyChanging();
					this._MAG_KntTyp = value;
					this.SendPropertyChanged("MAG_KntTyp");
					this.OnMAG_KntTypChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KntFirma", DbType="Int")]
		public int? MAG_KntFirma
		{
			get
			{
				return this._MAG_KntFirma;
			}
			set
			{
				if ((this._MAG_KntFirma != value))
				{
					this.OnMAG_KntFirmaChanging(value);
					this.SendPropertyChanging();
					this._MAG_KntFirma = value;
					this.SendPropertyChanged("MAG_KntFirma");
					this.OnMAG_KntFirmaChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KntNumer", DbType="Int")]
		public int? MAG_KntNumer
		{
			get
			{
				return this._MAG_KntNumer;
			}
			set
			{
				if ((this._MAG_KntNumer != value))
				{
					this.OnMAG_KntNumerChanging(value);
					this.SendPropertyChanging();
					this._MAG_KntNumer = value;
					this.SendPropertyChanged("MAG_KntNumer");
					this.OnMAG_KntNumerChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KntLp", DbType="SmallInt")]
		public short? MAG_KntLp
		{
			get
			{
				return this._MAG_KntLp;
			}
			set
			{
				if ((this._MAG_KntLp != value))
				{
					this.OnMAG_KntLpChanging(value);
					this.SendPropertyChanging();
					this._MAG_KntLp = value;
					this.SendPropertyChanged("MAG_KntLp");
					this.OnMAG_KntLpChanged();
				}
			}
		}
		/// <summary>
		/// Stored as a nullable byte like the other TinyInt columns. Nothing in this class reads
		/// it, so setting it changes only this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Zablokowany", DbType="TinyInt")]
		public byte? MAG_Zablokowany
		{
			get
			{
				return this._MAG_Zablokowany;
			}
			set
			{
				if ((this._MAG_Zablokowany != value))
				{
					this.OnMAG_ZablokowanyChanging(value);
					this.SendPropertyChanging();
					this._MAG_Zablokowany = value;
					this.SendPropertyChanged("MAG_Zablokowany");
					this.OnMAG_ZablokowanyChanged();
				}
			}
		}
		/// <summary>
		/// This is an int? column, not a date type. The class stores and compares it as a plain
		/// number and does no conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_DataInw", DbType="Int")]
		public int? MAG_DataInw
		{
			get
			{
				return this._MAG_DataInw;
			}
			set
			{
				if ((this._MAG_DataInw != value))
				{
					this.OnMAG_DataInwChanging(value);
					this.SendPropertyChanging();
					this._MAG_DataInw = value;
					this.SendPropertyChanged("MAG_DataInw");
					this.OnMAG_DataInwChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_KontoInw", DbType="VarChar(30)")]
		public string MAG_KontoInw
		{
			get
			{
				return this._MAG_KontoInw;
			}
			set
			{
				if ((this._MAG_KontoInw != value))
				{
					this.OnMAG_KontoInwChanging(value);
					this.SendPropertyChanging();
					this._MAG_KontoInw = value;
					this.SendPropertyChanged("MAG_KontoInw");
					this.OnMAG_KontoInwChanged();
				}
			}
		}
		/// <summary>
		/// Declared as VarChar(2), so only values of at most two characters fit the column. The
		/// setter accepts any string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_Kraj", DbType="VarChar(2)")]
		public string MAG_Kraj
		{
			get
			{
				return this._MAG_Kraj;
			}
			set
			{
				if ((this._MAG_Kraj != value))
				{
					this.OnMAG_KrajChanging(value);
					this.SendPropertyChanging();
					this._MAG_Kraj = value;
					this.SendPropertyChanged("MAG_Kraj");
					this.OnMAG_KrajChanged();
				}
			}
		}
		/// <summary>
		/// Like MAG_DataInw, this is a plain nullable int. The class never updates it on its own
		/// when other properties change; it changes only when assigned or loaded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_CzasModyfikacji", DbType="Int")]
		public int? MAG_CzasModyfikacji
		{
			get
			{
				return this._MAG_CzasModyfikacji;
			}
			set
			{
				if ((this._MAG_CzasModyfikacji != value))
				{
					this.OnMAG_CzasModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._MAG_CzasModyfikacji = value;
					this.SendPropertyChanged("MAG_CzasModyfikacji");
					this.OnMAG_CzasModyfikacjiChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_OpeMNumer", DbType="Int")]
		public int? MAG_OpeMNumer
		{
			get
			{
				return this._MAG_OpeMNumer;
			}
			set
			{
				if ((this._MAG_OpeMNumer != value))
				{
					this.OnMAG_OpeMNumerChanging(value);
					this.SendPropertyChanging();
					this._MAG_OpeMNumer = value;
					this.SendPropertyChanged("MAG_OpeMNumer");
					this.OnMAG_OpeMNumerChanged();
				}
			}
		}
		/// <summary>
		/// MAG_AnalizaA, MAG_AnalizaB, MAG_AnalizaX and MAG_AnalizaY share Decimal(5,2), which
		/// holds at most three digits before the point, for example 999.99. Larger values pass the
		/// setter unchecked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_AnalizaA", DbType="Decimal(5,2)")]
		public decimal? MAG_AnalizaA
		{
			get
			{
				return this._MAG_AnalizaA;
			}
			set
			{
				if ((this._MAG_AnalizaA != value))
				{
					this.OnMAG_AnalizaAChanging(value);
					this.SendPropertyChanging();
					this._MAG_AnalizaA = value;
					this.SendPropertyChanged("MAG_AnalizaA");
					this.OnMAG_AnalizaAChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_AnalizaB", DbType="Decimal(5,2)")]
		public decimal? MAG_AnalizaB
		{
			get
			{
				return this._MAG_AnalizaB;
			}
			set
			{
				if ((this._MAG_AnalizaB != value))
				{
					this.OnMAG_AnalizaBChanging(value);
					this.SendPropertyChanging();
					this._MAG_AnalizaB = value;
					this.SendPropertyChanged("MAG_AnalizaB");
					this.OnMAG_AnalizaBChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_AnalizaX", DbType="Decimal(5,2)")]
		public decimal? MAG_AnalizaX
		{
			get
			{
				return this._MAG_AnalizaX;
			}
			set
			{
				if ((this._MAG_AnalizaX != value))
				{
					this.OnMAG_AnalizaXChanging(value);
					this.SendPropertyChanging();
					this._MAG_AnalizaX = value;
					this.SendPropertyChanged("MAG_AnalizaX");
					this.OnMAG_AnalizaXChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_AnalizaY", DbType="Decimal(5,2)")]
		public decimal? MAG_AnalizaY
		{
			get
			{
				return this._MAG_AnalizaY;
			}
			set
			{
				if ((this._MAG_AnalizaY != value))
				{
					this.OnMAG_AnalizaYChanging(value);
					this.SendPropertyChanging();
					this._MAG_AnalizaY = value;
					this.SendPropertyChanged("MAG_AnalizaY");
					this.OnMAG_AnalizaYChanged();
				}
			}
		}
		/// <summary>
		/// This is a separate TinyInt column. Setting the four decimal analysis properties does not
		/// update it, and setting it does not update them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_AnalizaABCXYZ", DbType="TinyInt")]
		public byte? MAG_AnalizaABCXYZ
		{
			get
			{
				return this._MAG_AnalizaABCXYZ;
			}
			set
			{
				if ((this._MAG_AnalizaABCXYZ != value))
				{
					this.OnMAG_AnalizaABCXYZChanging(value);
					this.SendPropertyChanging();
					this._MAG_AnalizaABCXYZ = value;
					this.SendPropertyChanged("MAG_AnalizaABCXYZ");
					this.OnMAG_AnalizaABCXYZChanged();
				}
			}
		}
		/// <summary>
		/// MAG_WMS, MAG_SposobPracyZWMS, MAG_WMSNumer, MAG_WMSRodzaj and MAG_SposobGenDokMagWMS are
		/// independent columns. No setter here keeps them consistent with one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_WMS", DbType="TinyInt")]
		public byte? MAG_WMS
		{
			get
			{
				return this._MAG_WMS;
			}
			set
			{
				if ((this._MAG_WMS != value))
				{
					this.OnMAG_WMSChanging(value);
					this.SendPropertyChanging();
					this._MAG_WMS = value;
					this.SendPropertyChanged("MAG_WMS");
					this.OnMAG_WMSChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_SposobPracyZWMS", DbType="SmallInt")]
		public short? MAG_SposobPracyZWMS
		{
			get
			{
				return this._MAG_SposobPracyZWMS;
			}
			set
			{
				if ((this._MAG_SposobPracyZWMS != value))
				{
					this.OnMAG_SposobPracyZWMSChanging(value);
					this.SendPropertyChanging();
					this._MAG_SposobPracyZWMS = value;
					this.SendPropertyChanged("MAG_SposobPracyZWMS");
					this.OnMAG_SposobPracyZWMSChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_RealizujTylkoRezZas", DbType="TinyInt")]
		public byte? MAG_RealizujTylkoRezZas
		{
			get
			{
				return this._MAG_RealizujTylkoRezZas;
			}
			set
			{
				if ((this._MAG_RealizujTylkoRezZas != value))
				{
					this.OnMAG_RealizujTylkoRezZasChanging(value);
					this.SendPropertyChanging();
					this._MAG_RealizujTylkoRezZas = value;
					this.SendPropertyChanged("MAG_RealizujTylkoRezZas");
					this.OnMAG_RealizujTylkoRezZasChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_WMSNumer", DbType="Int")]
		public int? MAG_WMSNumer
		{
			get
			{
				return this._MAG_WMSNumer;
			}
			set
			{
				if ((this._MAG_WMSNumer != value))
				{
					this.OnMAG_WMSNumerChanging(value);
					this.SendPropertyChanging();
					this._MAG_WMSNumer = value;
					this.SendPropertyChanged("MAG_WMSNumer");
					this.OnMAG_WMSNumerChanged();
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_WMSRodzaj", DbType="TinyInt")]
		public byte? MAG_WMSRodzaj
		{
			get
			{
				return this._MAG_WMSRodzaj;
			}
			set
			{
				if ((this._MAG_WMSRodzaj != value))
				{
					this.OnMAG_WMSRodzajChanging(value);
					this.SendPropertyChanging();
					this._MAG_WMSRodzaj = value;
					this.SendPropertyChanged("MAG_WMSRodzaj");
					this.OnMAG_WMSRodzajChanged();
				}
			}
		}
		/// <summary>
		/// This is the last mapped column. Adding a column means adding a field, a property in this
		/// same pattern and a matching pair of partial hooks.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAG_SposobGenDokMagWMS", DbType="TinyInt")]
		public byte? MAG_SposobGenDokMagWMS
		{
			get
			{
				return this._MAG_SposobGenDokMagWMS;
			}
			set
			{
				if ((this._MAG_SposobGenDokMagWMS != value))
				{
					this.OnMAG_SposobGenDokMagWMSChanging(value);
					this.SendPropertyChanging();
					this._MAG_SposobGenDokMagWMS = value;
					this.SendPropertyChanged("MAG_SposobGenDokMagWMS");
					this.OnMAG_SposobGenDokMagWMSChanged();
				}
			}
		}
		#region Extensibility Method Definitions
		/// <summary>
		/// These partial methods are hook points. A partial method with no implementing declaration
		/// is a no-op, and calls to it, including evaluation of their arguments, are omitted. Each
		/// pair brackets one setter: Changing gets the incoming value before the events, and
		/// Changed runs after the field and PropertyChanged are updated.
		/// </summary>
		partial void OnCreated();
		partial void OnMAG_GIDTypChanging(short? value);
		partial void OnMAG_GIDTypChanged();
		partial void OnMAG_GIDFirmaChanging(int? value);
		partial void OnMAG_GIDFirmaChanged();
		/// <summary>
		/// Like its setter, this hook takes a non-nullable int, unlike every other Changing hook in
		/// the list.
		/// </summary>
		partial void OnMAG_GIDNumerChanging(int value);
		partial void OnMAG_GIDNumerChanged();
		partial void OnMAG_GIDLpChanging(short? value);
		partial void OnMAG_GIDLpChanged();
		partial void OnMAG_KodChanging(string value);
		partial void OnMAG_KodChanged();
		partial void OnMAG_NazwaChanging(string value);
		partial void OnMAG_NazwaChanged();
		partial void OnMAG_KodPChanging(string value);
		partial void OnMAG_KodPChanged();
		partial void OnMAG_MiastoChanging(string value);
		partial void OnMAG_MiastoChanged();
		partial void OnMAG_UlicaChanging(string value);
		partial void OnMAG_UlicaChanged();
		partial void OnMAG_AdresChanging(string value);
		partial void OnMAG_AdresChanged();
		partial void OnMAG_PrcTypChanging(short? value);
		partial void OnMAG_PrcTypChanged();
		partial void OnMAG_PrcFirmaChanging(int? value);
		partial void OnMAG_PrcFirmaChanged();
		partial void OnMAG_PrcNumerChanging(int? value);
		partial void OnMAG_PrcNumerChanged();
		partial void OnMAG_PrcLpChanging(short? value);
		partial void OnMAG_PrcLpChanged();
		partial void OnMAG_PojemnoscChanging(decimal? value);
		partial void OnMAG_PojemnoscChanged();
		partial void OnMAG_KontoChanging(string value);
		partial void OnMAG_KontoChanged();
		partial void OnMAG_OpisChanging(string value);
		partial void OnMAG_OpisChanged();
		partial void OnMAG_WewnetrznyChanging(byte? value);
		partial void OnMAG_WewnetrznyChanged();
		partial void OnMAG_PicoChanging(byte? value);
		partial void OnMAG_PicoChanged();
		partial void OnMAG_ZarzadzanieChanging(byte? value);
		partial void OnMAG_ZarzadzanieChanged();
		partial void OnMAG_KntTypChanging(short? value);
		partial void OnMAG_KntTypChanged();
		partial void OnMAG_KntFirmaChanging(int? value);
		partial void OnMAG_KntFirmaChanged();
		partial void OnMAG_KntNumerChanging(int? value);
		partial void OnMAG_KntNumerChanged();
		partial void OnMAG_KntLpChanging(short? value);
		partial void OnMAG_KntLpChanged();
		partial void OnMAG_ZablokowanyChanging(byte? value);
		partial void OnMAG_ZablokowanyChanged();
		partial void OnMAG_DataInwChanging(int? value);
		partial void OnMAG_DataInwChanged();
		partial void OnMAG_KontoInwChanging(string value);
		partial void OnMAG_KontoInwChanged();
		partial void OnMAG_KrajChanging(string value);
		partial void OnMAG_KrajChanged();
		partial void OnMAG_CzasModyfikacjiChanging(int? value);
		partial void OnMAG_CzasModyfikacjiChanged();
		partial void OnMAG_OpeMNumerChanging(int? value);
		partial void OnMAG_OpeMNumerChanged();
		partial void OnMAG_AnalizaAChanging(decimal? value);
		partial void OnMAG_AnalizaAChanged();
		partial void OnMAG_AnalizaBChanging(decimal? value);
		partial void OnMAG_AnalizaBChanged();
		partial void OnMAG_AnalizaXChanging(decimal? value);
		partial void OnMAG_AnalizaXChanged();
		partial void OnMAG_AnalizaYChanging(decimal? value);
		partial void OnMAG_AnalizaYChanged();
		partial void OnMAG_AnalizaABCXYZChanging(byte? value);
		partial void OnMAG_AnalizaABCXYZChanged();
		partial void OnMAG_WMSChanging(byte? value);
		partial void OnMAG_WMSChanged();
		partial void OnMAG_SposobPracyZWMSChanging(short? value);
		partial void OnMAG_SposobPracyZWMSChanged();
		partial void OnMAG_RealizujTylkoRezZasChanging(byte? value);
		partial void OnMAG_RealizujTylkoRezZasChanged();
		partial void OnMAG_WMSNumerChanging(int? value);
		partial void OnMAG_WMSNumerChanged();
		partial void OnMAG_WMSRodzajChanging(byte? value);
		partial void OnMAG_WMSRodzajChanged();
		partial void OnMAG_SposobGenDokMagWMSChanging(byte? value);
		partial void OnMAG_SposobGenDokMagWMSChanged();
		#endregion




		/// <summary>
		/// Virtual, so a derived class can intercept every pre-change notification in one place.
		/// Every setter calls it only after its equality check has passed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Copying the event delegate to a local first means a handler removed between the null
			// check and the call cannot cause a null dereference.
			var propertyChanging = PropertyChanging;
			if ((propertyChanging != null))
			{
				// Reuses the shared empty-name arguments, so this call allocates nothing.
				propertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Raised after the field is updated, so handlers that read the property see the new value.
		/// The name passed in is copied into a fresh arguments object on each call.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Same local copy as in SendPropertyChanging, for the same reason.
			var propertyChanged = PropertyChanged;
			if (propertyChanged != null)
			{
				propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Part of INotifyPropertyChanging. LINQ to SQL subscribes to it to learn when a tracked
		/// object is about to change, and it fires only when a setter sees a different value.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Part of INotifyPropertyChanged, used by data binding and other observers. It fires once
		/// per effective property change, after the new value is stored.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
