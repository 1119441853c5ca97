/*
 * Maps rows of the database table CDN.Banki to objects for LINQ to SQL, with one private storage
 * field and one public property per column. Every property setter runs the same sequence, and only
 * when the new value differs from the stored one: a partial Changing hook, a PropertyChanging
 * event, the field write, a PropertyChanged event carrying the property name, and a partial
 * Changed hook. The two events implement INotifyPropertyChanging and INotifyPropertyChanged, so
 * LINQ to SQL change tracking and data binding can observe edits. Another part of this partial
 * class can implement the hooks to add checks or side effects without touching these members.
 * Bnk_GIDNumer is the only key, and the database generates its value on insert.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Banki")]
	public partial class Banki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single shared args instance with an empty property name is reused for every
		/// PropertyChanging raise, so an edit allocates nothing here. Receivers learn that this
		/// object is about to change, but not which property. LINQ to SQL change tracking uses that
		/// cue to keep the original values before the first modification.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The Storage setting in each ColumnAttribute names one of these fields. When LINQ to SQL
		/// loads a row it writes the fields directly, so the property setters, hooks and events do
		/// not run for loaded data. A null Nullable&lt;short&gt; here stands for a database NULL in
		/// the SmallInt column.
		/// </summary>
		private System.Nullable<short> _Bnk_GIDTyp;

		private System.Nullable<int> _Bnk_GIDFirma;

		/// <summary>
		/// This is the only non-nullable numeric field because it backs the NOT NULL identity key.
		/// On an object created in code it stays 0 until an insert brings back the value the
		/// database assigned.
		/// </summary>
		private int _Bnk_GIDNumer;

		private System.Nullable<short> _Bnk_GIDLp;

		/// <summary>
		/// String fields start as null. The setters' comparison treats null and the empty string as
		/// different values, so changing one to the other counts as an edit and raises both events.
		/// </summary>
		private string _Bnk_Kod;

		private string _Bnk_Nazwa;

		private string _Bnk_Miasto;

		private string _Bnk_Ulica;

		private string _Bnk_KodP;

		private string _Bnk_Telefon;

		private System.Nullable<int> _Bnk_LastModL;

		private System.Nullable<int> _Bnk_LastModO;

		private System.Nullable<int> _Bnk_LastModC;

		private System.Nullable<int> _Bnk_Aktywny;

		/// <summary>
		/// The byte fields back TinyInt columns, whose 0 to 255 range matches byte exactly, so
		/// every byte value fits the column.
		/// </summary>
		private System.Nullable<byte> _Bnk_Wsk;

		private string _Bnk_Numer;

		private System.Nullable<byte> _Bnk_PKOBP;

		private string _Bnk_Swift;

		private string _Bnk_Kraj;

		private string _Bnk_KodKraju;

		private string _Bnk_Wojewodztwo;

		private string _Bnk_Powiat;

		private string _Bnk_Gmina;

		private string _Bnk_Poczta;

		private string _Bnk_Modem;

		private string _Bnk_Fax;

		private string _Bnk_Url;

		private System.Nullable<short> _Bnk_Format;

		private System.Nullable<short> _Bnk_OddzialBRE;

		private System.Nullable<int> _Bnk_KlientBRE;

		private System.Nullable<short> _Bnk_CzasRealizacji;

		private System.Nullable<short> _Bnk_OpeZTyp;

		private System.Nullable<int> _Bnk_OpeZFirma;

		private System.Nullable<int> _Bnk_OpeZNumer;

		private System.Nullable<short> _Bnk_OpeZLp;

		private System.Nullable<int> _Bnk_TSZapisu;

		private System.Nullable<short> _Bnk_OpeMTyp;

		private System.Nullable<int> _Bnk_OpeMFirma;

		private System.Nullable<int> _Bnk_OpeMNumer;

		private System.Nullable<short> _Bnk_OpeMLp;

		private System.Nullable<short> _Bnk_NRB;

		private string _Bnk_Konto;

		private System.Nullable<int> _Bnk_FBNId;

		private System.Nullable<int> _Bnk_FBNImpId;

		private System.Nullable<byte> _Bnk_CDCOplata;

		private string _Bnk_CDCImieNazwisko;

		private string _Bnk_CDCKontakt;

		/// <summary>
		/// When adding a column, add a field, a Changing/Changed hook pair in the region below, and
		/// a property whose Storage value spells this field's name exactly. A Storage name that
		/// matches no field makes the LINQ to SQL mapping fail.
		/// </summary>
		private System.Nullable<int> _Bnk_BnDId;
		
		#region Extensibility Method Definitions
		/// <summary>
		/// OnCreated runs at the end of the parameterless constructor. That covers objects created
		/// in code and objects LINQ to SQL builds from query results, since both go through that
		/// constructor.
		/// </summary>
		partial void OnCreated();
		/// <summary>
		/// Each column gets two hooks. The Changing hook receives the proposed value while the
		/// field still holds the old one, so an implementation can compare them. The Changed hook
		/// runs after the field is written and PropertyChanged is raised. Unimplemented partial
		/// methods are removed by the compiler together with their call sites and argument
		/// evaluation, so hooks nobody implements cost nothing.
		/// </summary>
		partial void OnBnk_GIDTypChanging(System.Nullable<short> value);
		partial void OnBnk_GIDTypChanged();
		partial void OnBnk_GIDFirmaChanging(System.Nullable<int> value);
		partial void OnBnk_GIDFirmaChanged();
		/// <summary>
		/// This hook takes a plain int rather than a nullable one because the key column is
		/// declared NOT NULL.
		/// </summary>
		partial void OnBnk_GIDNumerChanging(int value);
		partial void OnBnk_GIDNumerChanged();
		partial void OnBnk_GIDLpChanging(System.Nullable<short> value);
		partial void OnBnk_GIDLpChanged();
		partial void OnBnk_KodChanging(string value);
		partial void OnBnk_KodChanged();
		partial void OnBnk_NazwaChanging(string value);
		partial void OnBnk_NazwaChanged();
		partial void OnBnk_MiastoChanging(string value);
		partial void OnBnk_MiastoChanged();
		partial void OnBnk_UlicaChanging(string value);
		partial void OnBnk_UlicaChanged();
		partial void OnBnk_KodPChanging(string value);
		partial void OnBnk_KodPChanged();
		partial void OnBnk_TelefonChanging(string value);
		partial void OnBnk_TelefonChanged();
		partial void OnBnk_LastModLChanging(System.Nullable<int> value);
		partial void OnBnk_LastModLChanged();
		partial void OnBnk_LastModOChanging(System.Nullable<int> value);
		partial void OnBnk_LastModOChanged();
		partial void OnBnk_LastModCChanging(System.Nullable<int> value);
		partial void OnBnk_LastModCChanged();
		partial void OnBnk_AktywnyChanging(System.Nullable<int> value);
		partial void OnBnk_AktywnyChanged();
		partial void OnBnk_WskChanging(System.Nullable<byte> value);
		partial void OnBnk_WskChanged();
		partial void OnBnk_NumerChanging(string value);
		partial void OnBnk_NumerChanged();
		partial void OnBnk_PKOBPChanging(System.Nullable<byte> value);
		partial void OnBnk_PKOBPChanged();
		partial void OnBnk_SwiftChanging(string value);
		partial void OnBnk_SwiftChanged();
		partial void OnBnk_KrajChanging(string value);
		partial void OnBnk_KrajChanged();
		partial void OnBnk_KodKrajuChanging(string value);
		partial void OnBnk_KodKrajuChanged();
		partial void OnBnk_WojewodztwoChanging(string value);
		partial void OnBnk_WojewodztwoChanged();
		partial void OnBnk_PowiatChanging(string value);
		partial void OnBnk_PowiatChanged();
		partial void OnBnk_GminaChanging(string value);
		partial void OnBnk_GminaChanged();
		partial void OnBnk_PocztaChanging(string value);
		partial void OnBnk_PocztaChanged();
		partial void OnBnk_ModemChanging(string value);
		partial void OnBnk_ModemChanged();
		partial void OnBnk_FaxChanging(string value);
		partial void OnBnk_FaxChanged();
		partial void OnBnk_UrlChanging(string value);
		partial void OnBnk_UrlChanged();
		partial void OnBnk_FormatChanging(System.Nullable<short> value);
		partial void OnBnk_FormatChanged();
		partial void OnBnk_OddzialBREChanging(System.Nullable<short> value);
		partial void OnBnk_OddzialBREChanged();
		partial void OnBnk_KlientBREChanging(System.Nullable<int> value);
		partial void OnBnk_KlientBREChanged();
		partial void OnBnk_CzasRealizacjiChanging(System.Nullable<short> value);
		partial void OnBnk_CzasRealizacjiChanged();
		partial void OnBnk_OpeZTypChanging(System.Nullable<short> value);
		partial void OnBnk_OpeZTypChanged();
		partial void OnBnk_OpeZFirmaChanging(System.Nullable<int> value);
		partial void OnBnk_OpeZFirmaChanged();
		partial void OnBnk_OpeZNumerChanging(System.Nullable<int> value);
		partial void OnBnk_OpeZNumerChanged();
		partial void OnBnk_OpeZLpChanging(System.Nullable<short> value);
		partial void OnBnk_OpeZLpChanged();
		partial void OnBnk_TSZapisuChanging(System.Nullable<int> value);
		partial void OnBnk_TSZapisuChanged();
		partial void OnBnk_OpeMTypChanging(System.Nullable<short> value);
		partial void OnBnk_OpeMTypChanged();
		partial void OnBnk_OpeMFirmaChanging(System.Nullable<int> value);
		partial void OnBnk_OpeMFirmaChanged();
		partial void OnBnk_OpeMNumerChanging(System.Nullable<int> value);
		partial void OnBnk_OpeMNumerChanged();
		partial void OnBnk_OpeMLpChanging(System.Nullable<short> value);
		partial void OnBnk_OpeMLpChanged();
		partial void OnBnk_NRBChanging(System.Nullable<short> value);
		partial void OnBnk_NRBChanged();
		partial void OnBnk_KontoChanging(string value);
		partial void OnBnk_KontoChanged();
		partial void OnBnk_FBNIdChanging(System.Nullable<int> value);
		partial void OnBnk_FBNIdChanged();
		partial void OnBnk_FBNImpIdChanging(System.Nullable<int> value);
		partial void OnBnk_FBNImpIdChanged();
		partial void OnBnk_CDCOplataChanging(System.Nullable<byte> value);
		partial void OnBnk_CDCOplataChanged();
		partial void OnBnk_CDCImieNazwiskoChanging(string value);
		partial void OnBnk_CDCImieNazwiskoChanged();
		partial void OnBnk_CDCKontaktChanging(string value);
		partial void OnBnk_CDCKontaktChanged();
		partial void OnBnk_BnDIdChanging(System.Nullable<int> value);
		partial void OnBnk_BnDIdChanged();
		#endregion
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create instances when reading rows. It
		/// leaves every field at its default (null for all columns, 0 for the key) and only calls
		/// OnCreated.
		/// </summary>
		public Banki()
		{
			// Properties assigned inside an OnCreated implementation go through their setters, so
			// their hooks and events fire just as for later edits.
			OnCreated();
		}
		
		/// <summary>
		/// No Name is given, so the column name is the property name, Bnk_GIDTyp. DbType SmallInt
		/// matches short, and the missing NOT NULL lets the column hold NULL, which is why the type
		/// is Nullable&lt;short&gt;. Bnk_GIDTyp, Bnk_GIDFirma, Bnk_GIDNumer and Bnk_GIDLp share a
		/// short/int/int/short type pattern but are mapped independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_GIDTyp
		{
			// The getter returns the stored field as is, with no lazy loading, conversion or
			// default substitution.
			get
			{
				return this._Bnk_GIDTyp;
			}
			// Every setter in this class has this exact shape, so a change to the sequence below
			// has to be repeated in all of them.
			set
			{
				// This is the lifted != on Nullable<short>: two nulls compare equal, null and any
				// number compare unequal, and otherwise the numbers are compared. Setting null
				// when the field is already null skips the whole block, so no events fire and LINQ
				// to SQL sees no change. Setting 5 over null raises both events.
				if ((this._Bnk_GIDTyp != value))
				{
					// The hook runs before anything else. An implementation that throws therefore
					// rejects the value while the field is untouched and no event has gone out.
					this.OnBnk_GIDTypChanging(value);
					// This is raised before the field is overwritten, so a listener that copies
					// the current values still reads the old one. If it came after the assignment,
					// a snapshot taken then would already hold the new value and the edit would
					// look like no change.
					this.SendPropertyChanging();
					// The field write itself sits between the two events, so at this point
					// listeners have been warned but not yet told the new value.
					this._Bnk_GIDTyp = value;
					// The literal must equal the property name, because bound listeners match it
					// against property names to decide what to refresh. Renaming the property
					// without updating this string leaves bindings stale.
					this.SendPropertyChanged("Bnk_GIDTyp");
					// The Changed hook runs last, after listeners have been notified, and reads
					// the new value from the field.
					this.OnBnk_GIDTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_GIDFirma", DbType="Int")]
		public System.Nullable<int> Bnk_GIDFirma
		{
			get
			{
				return this._Bnk_GIDFirma;
			}
			set
			{
				if ((this._Bnk_GIDFirma != value))
				{
					this.OnBnk_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_GIDFirma = value;
					this.SendPropertyChanged("Bnk_GIDFirma");
					this.OnBnk_GIDFirmaChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of INSERT statements and let the
		/// database pick the value. AutoSync.OnInsert reads the generated value back into the field
		/// during SubmitChanges. Any value set before insert is not sent and is replaced. As the
		/// primary key, this column also identifies the row for updates, deletes and the
		/// DataContext identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Bnk_GIDNumer
		{
			get
			{
				return this._Bnk_GIDNumer;
			}
			set
			{
				// This is a plain int comparison with no null case. LINQ to SQL rejects a change
				// to the identity member of an object it is already tracking, so this setter is in
				// practice only useful before the object is attached.
				if ((this._Bnk_GIDNumer != value))
				{
					this.OnBnk_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._Bnk_GIDNumer = value;
					this.SendPropertyChanged("Bnk_GIDNumer");
					this.OnBnk_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_GIDLp
		{
			get
			{
				return this._Bnk_GIDLp;
			}
			set
			{
				if ((this._Bnk_GIDLp != value))
				{
					this.OnBnk_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._Bnk_GIDLp = value;
					this.SendPropertyChanged("Bnk_GIDLp");
					this.OnBnk_GIDLpChanged();
				}
			}
		}

		/// <summary>
		/// The setter does not check length against VarChar(20). A longer string is accepted here
		/// and only meets the column limit when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Kod", DbType="VarChar(20)")]
		public string Bnk_Kod
		{
			get
			{
				return this._Bnk_Kod;
			}
			set
			{
				// String != compares contents ordinally, not references, so assigning an equal
				// copy raises nothing. The comparison is case-sensitive, so "abc" to "ABC" counts
				// as a change.
				if ((this._Bnk_Kod != value))
				{
					this.OnBnk_KodChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Kod = value;
					this.SendPropertyChanged("Bnk_Kod");
					this.OnBnk_KodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Nazwa", DbType="VarChar(100)")]
		public string Bnk_Nazwa
		{
			get
			{
				return this._Bnk_Nazwa;
			}
			set
			{
				if ((this._Bnk_Nazwa != value))
				{
					this.OnBnk_NazwaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Nazwa = value;
					this.SendPropertyChanged("Bnk_Nazwa");
					this.OnBnk_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Miasto", DbType="VarChar(40)")]
		public string Bnk_Miasto
		{
			get
			{
				return this._Bnk_Miasto;
			}
			set
			{
				if ((this._Bnk_Miasto != value))
				{
					this.OnBnk_MiastoChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Miasto = value;
					this.SendPropertyChanged("Bnk_Miasto");
					this.OnBnk_MiastoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Ulica", DbType="VarChar(60)")]
		public string Bnk_Ulica
		{
			get
			{
				return this._Bnk_Ulica;
			}
			set
			{
				if ((this._Bnk_Ulica != value))
				{
					this.OnBnk_UlicaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Ulica = value;
					this.SendPropertyChanged("Bnk_Ulica");
					this.OnBnk_UlicaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_KodP", DbType="VarChar(10)")]
		public string Bnk_KodP
		{
			get
			{
				return this._Bnk_KodP;
			}
			set
			{
				if ((this._Bnk_KodP != value))
				{
					this.OnBnk_KodPChanging(value);
					this.SendPropertyChanging();
					this._Bnk_KodP = value;
					this.SendPropertyChanged("Bnk_KodP");
					this.OnBnk_KodPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Telefon", DbType="VarChar(20)")]
		public string Bnk_Telefon
		{
			get
			{
				return this._Bnk_Telefon;
			}
			set
			{
				if ((this._Bnk_Telefon != value))
				{
					this.OnBnk_TelefonChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Telefon = value;
					this.SendPropertyChanged("Bnk_Telefon");
					this.OnBnk_TelefonChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_LastModL", DbType="Int")]
		public System.Nullable<int> Bnk_LastModL
		{
			get
			{
				return this._Bnk_LastModL;
			}
			set
			{
				if ((this._Bnk_LastModL != value))
				{
					this.OnBnk_LastModLChanging(value);
					this.SendPropertyChanging();
					this._Bnk_LastModL = value;
					this.SendPropertyChanged("Bnk_LastModL");
					this.OnBnk_LastModLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_LastModO", DbType="Int")]
		public System.Nullable<int> Bnk_LastModO
		{
			get
			{
				return this._Bnk_LastModO;
			}
			set
			{
				if ((this._Bnk_LastModO != value))
				{
					this.OnBnk_LastModOChanging(value);
					this.SendPropertyChanging();
					this._Bnk_LastModO = value;
					this.SendPropertyChanged("Bnk_LastModO");
					this.OnBnk_LastModOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_LastModC", DbType="Int")]
		public System.Nullable<int> Bnk_LastModC
		{
			get
			{
				return this._Bnk_LastModC;
			}
			set
			{
				if ((this._Bnk_LastModC != value))
				{
					this.OnBnk_LastModCChanging(value);
					this.SendPropertyChanging();
					this._Bnk_LastModC = value;
					this.SendPropertyChanged("Bnk_LastModC");
					this.OnBnk_LastModCChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_Aktywny is an Int column rather than a bit, so any integer or NULL can be stored.
		/// Nothing in this class gives meaning to particular values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Aktywny", DbType="Int")]
		public System.Nullable<int> Bnk_Aktywny
		{
			get
			{
				return this._Bnk_Aktywny;
			}
			set
			{
				if ((this._Bnk_Aktywny != value))
				{
					this.OnBnk_AktywnyChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Aktywny = value;
					this.SendPropertyChanged("Bnk_Aktywny");
					this.OnBnk_AktywnyChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so values outside 0 to 255 cannot even be assigned in C#. The
		/// range is enforced by the type, not by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> Bnk_Wsk
		{
			get
			{
				return this._Bnk_Wsk;
			}
			set
			{
				if ((this._Bnk_Wsk != value))
				{
					this.OnBnk_WskChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Wsk = value;
					this.SendPropertyChanged("Bnk_Wsk");
					this.OnBnk_WskChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_Numer is a VarChar(10) string, unrelated in type to the int Bnk_GIDNumer key.
		/// Leading zeros and non-digit characters are kept exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Numer", DbType="VarChar(10)")]
		public string Bnk_Numer
		{
			get
			{
				return this._Bnk_Numer;
			}
			set
			{
				if ((this._Bnk_Numer != value))
				{
					this.OnBnk_NumerChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Numer = value;
					this.SendPropertyChanged("Bnk_Numer");
					this.OnBnk_NumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_PKOBP", DbType="TinyInt")]
		public System.Nullable<byte> Bnk_PKOBP
		{
			get
			{
				return this._Bnk_PKOBP;
			}
			set
			{
				if ((this._Bnk_PKOBP != value))
				{
					this.OnBnk_PKOBPChanging(value);
					this.SendPropertyChanging();
					this._Bnk_PKOBP = value;
					this.SendPropertyChanged("Bnk_PKOBP");
					this.OnBnk_PKOBPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Swift", DbType="VarChar(20)")]
		public string Bnk_Swift
		{
			get
			{
				return this._Bnk_Swift;
			}
			set
			{
				if ((this._Bnk_Swift != value))
				{
					this.OnBnk_SwiftChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Swift = value;
					this.SendPropertyChanged("Bnk_Swift");
					this.OnBnk_SwiftChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Kraj", DbType="VarChar(40)")]
		public string Bnk_Kraj
		{
			get
			{
				return this._Bnk_Kraj;
			}
			set
			{
				if ((this._Bnk_Kraj != value))
				{
					this.OnBnk_KrajChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Kraj = value;
					this.SendPropertyChanged("Bnk_Kraj");
					this.OnBnk_KrajChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(2) is the shortest string column here. A longer value passes the setter and is
		/// only refused by the database on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_KodKraju", DbType="VarChar(2)")]
		public string Bnk_KodKraju
		{
			get
			{
				return this._Bnk_KodKraju;
			}
			set
			{
				if ((this._Bnk_KodKraju != value))
				{
					this.OnBnk_KodKrajuChanging(value);
					this.SendPropertyChanging();
					this._Bnk_KodKraju = value;
					this.SendPropertyChanged("Bnk_KodKraju");
					this.OnBnk_KodKrajuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Wojewodztwo", DbType="VarChar(40)")]
		public string Bnk_Wojewodztwo
		{
			get
			{
				return this._Bnk_Wojewodztwo;
			}
			set
			{
				if ((this._Bnk_Wojewodztwo != value))
				{
					this.OnBnk_WojewodztwoChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Wojewodztwo = value;
					this.SendPropertyChanged("Bnk_Wojewodztwo");
					this.OnBnk_WojewodztwoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Powiat", DbType="VarChar(40)")]
		public string Bnk_Powiat
		{
			get
			{
				return this._Bnk_Powiat;
			}
			set
			{
				if ((this._Bnk_Powiat != value))
				{
					this.OnBnk_PowiatChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Powiat = value;
					this.SendPropertyChanged("Bnk_Powiat");
					this.OnBnk_PowiatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Gmina", DbType="VarChar(40)")]
		public string Bnk_Gmina
		{
			get
			{
				return this._Bnk_Gmina;
			}
			set
			{
				if ((this._Bnk_Gmina != value))
				{
					this.OnBnk_GminaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Gmina = value;
					this.SendPropertyChanged("Bnk_Gmina");
					this.OnBnk_GminaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Poczta", DbType="VarChar(40)")]
		public string Bnk_Poczta
		{
			get
			{
				return this._Bnk_Poczta;
			}
			set
			{
				if ((this._Bnk_Poczta != value))
				{
					this.OnBnk_PocztaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Poczta = value;
					this.SendPropertyChanged("Bnk_Poczta");
					this.OnBnk_PocztaChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Modem", DbType="VarChar(20)")]
		public string Bnk_Modem
		{
			get
			{
				return this._Bnk_Modem;
			}
			set
			{
				if ((this._Bnk_Modem != value))
				{
					this.OnBnk_ModemChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Modem = value;
					this.SendPropertyChanged("Bnk_Modem");
					this.OnBnk_ModemChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Fax", DbType="VarChar(20)")]
		public string Bnk_Fax
		{
			get
			{
				return this._Bnk_Fax;
			}
			set
			{
				if ((this._Bnk_Fax != value))
				{
					this.OnBnk_FaxChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Fax = value;
					this.SendPropertyChanged("Bnk_Fax");
					this.OnBnk_FaxChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) is the widest column in this class; the setter still does no length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Url", DbType="VarChar(255)")]
		public string Bnk_Url
		{
			get
			{
				return this._Bnk_Url;
			}
			set
			{
				if ((this._Bnk_Url != value))
				{
					this.OnBnk_UrlChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Url = value;
					this.SendPropertyChanged("Bnk_Url");
					this.OnBnk_UrlChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_Format is a nullable SmallInt. The class treats it as an opaque number, and null
		/// means the column holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Format", DbType="SmallInt")]
		public System.Nullable<short> Bnk_Format
		{
			get
			{
				return this._Bnk_Format;
			}
			set
			{
				if ((this._Bnk_Format != value))
				{
					this.OnBnk_FormatChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Format = value;
					this.SendPropertyChanged("Bnk_Format");
					this.OnBnk_FormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OddzialBRE", DbType="SmallInt")]
		public System.Nullable<short> Bnk_OddzialBRE
		{
			get
			{
				return this._Bnk_OddzialBRE;
			}
			set
			{
				if ((this._Bnk_OddzialBRE != value))
				{
					this.OnBnk_OddzialBREChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OddzialBRE = value;
					this.SendPropertyChanged("Bnk_OddzialBRE");
					this.OnBnk_OddzialBREChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_KlientBRE", DbType="Int")]
		public System.Nullable<int> Bnk_KlientBRE
		{
			get
			{
				return this._Bnk_KlientBRE;
			}
			set
			{
				if ((this._Bnk_KlientBRE != value))
				{
					this.OnBnk_KlientBREChanging(value);
					this.SendPropertyChanging();
					this._Bnk_KlientBRE = value;
					this.SendPropertyChanged("Bnk_KlientBRE");
					this.OnBnk_KlientBREChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_CzasRealizacji", DbType="SmallInt")]
		public System.Nullable<short> Bnk_CzasRealizacji
		{
			get
			{
				return this._Bnk_CzasRealizacji;
			}
			set
			{
				if ((this._Bnk_CzasRealizacji != value))
				{
					this.OnBnk_CzasRealizacjiChanging(value);
					this.SendPropertyChanging();
					this._Bnk_CzasRealizacji = value;
					this.SendPropertyChanged("Bnk_CzasRealizacji");
					this.OnBnk_CzasRealizacjiChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_OpeZTyp, Bnk_OpeZFirma, Bnk_OpeZNumer and Bnk_OpeZLp repeat the short/int/int/short
		/// pattern of the Bnk_GID group and of the Bnk_OpeM group below. The class does not link
		/// them: each is an independent nullable column that can be null on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeZTyp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_OpeZTyp
		{
			get
			{
				return this._Bnk_OpeZTyp;
			}
			set
			{
				if ((this._Bnk_OpeZTyp != value))
				{
					this.OnBnk_OpeZTypChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeZTyp = value;
					this.SendPropertyChanged("Bnk_OpeZTyp");
					this.OnBnk_OpeZTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeZFirma", DbType="Int")]
		public System.Nullable<int> Bnk_OpeZFirma
		{
			get
			{
				return this._Bnk_OpeZFirma;
			}
			set
			{
				if ((this._Bnk_OpeZFirma != value))
				{
					this.OnBnk_OpeZFirmaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeZFirma = value;
					this.SendPropertyChanged("Bnk_OpeZFirma");
					this.OnBnk_OpeZFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeZNumer", DbType="Int")]
		public System.Nullable<int> Bnk_OpeZNumer
		{
			get
			{
				return this._Bnk_OpeZNumer;
			}
			set
			{
				if ((this._Bnk_OpeZNumer != value))
				{
					this.OnBnk_OpeZNumerChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeZNumer = value;
					this.SendPropertyChanged("Bnk_OpeZNumer");
					this.OnBnk_OpeZNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeZLp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_OpeZLp
		{
			get
			{
				return this._Bnk_OpeZLp;
			}
			set
			{
				if ((this._Bnk_OpeZLp != value))
				{
					this.OnBnk_OpeZLpChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeZLp = value;
					this.SendPropertyChanged("Bnk_OpeZLp");
					this.OnBnk_OpeZLpChanged();
				}
			}
		}
		
		/// <summary>
		/// This column has no IsVersion setting, so LINQ to SQL does not use it as a row version.
		/// With no version column in the class, the default UpdateCheck makes each mapped column's
		/// original value part of the optimistic concurrency check when a row is updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_TSZapisu", DbType="Int")]
		public System.Nullable<int> Bnk_TSZapisu
		{
			get
			{
				return this._Bnk_TSZapisu;
			}
			set
			{
				if ((this._Bnk_TSZapisu != value))
				{
					this.OnBnk_TSZapisuChanging(value);
					this.SendPropertyChanging();
					this._Bnk_TSZapisu = value;
					this.SendPropertyChanged("Bnk_TSZapisu");
					this.OnBnk_TSZapisuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeMTyp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_OpeMTyp
		{
			get
			{
				return this._Bnk_OpeMTyp;
			}
			set
			{
				if ((this._Bnk_OpeMTyp != value))
				{
					this.OnBnk_OpeMTypChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeMTyp = value;
					this.SendPropertyChanged("Bnk_OpeMTyp");
					this.OnBnk_OpeMTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeMFirma", DbType="Int")]
		public System.Nullable<int> Bnk_OpeMFirma
		{
			get
			{
				return this._Bnk_OpeMFirma;
			}
			set
			{
				if ((this._Bnk_OpeMFirma != value))
				{
					this.OnBnk_OpeMFirmaChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeMFirma = value;
					this.SendPropertyChanged("Bnk_OpeMFirma");
					this.OnBnk_OpeMFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeMNumer", DbType="Int")]
		public System.Nullable<int> Bnk_OpeMNumer
		{
			get
			{
				return this._Bnk_OpeMNumer;
			}
			set
			{
				if ((this._Bnk_OpeMNumer != value))
				{
					this.OnBnk_OpeMNumerChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeMNumer = value;
					this.SendPropertyChanged("Bnk_OpeMNumer");
					this.OnBnk_OpeMNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_OpeMLp", DbType="SmallInt")]
		public System.Nullable<short> Bnk_OpeMLp
		{
			get
			{
				return this._Bnk_OpeMLp;
			}
			set
			{
				if ((this._Bnk_OpeMLp != value))
				{
					this.OnBnk_OpeMLpChanging(value);
					this.SendPropertyChanging();
					this._Bnk_OpeMLp = value;
					this.SendPropertyChanged("Bnk_OpeMLp");
					this.OnBnk_OpeMLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_NRB", DbType="SmallInt")]
		public System.Nullable<short> Bnk_NRB
		{
			get
			{
				return this._Bnk_NRB;
			}
			set
			{
				if ((this._Bnk_NRB != value))
				{
					this.OnBnk_NRBChanging(value);
					this.SendPropertyChanging();
					this._Bnk_NRB = value;
					this.SendPropertyChanged("Bnk_NRB");
					this.OnBnk_NRBChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_Konto is stored as VarChar(30) text, so no numeric parsing or checking happens on
		/// assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_Konto", DbType="VarChar(30)")]
		public string Bnk_Konto
		{
			get
			{
				return this._Bnk_Konto;
			}
			set
			{
				if ((this._Bnk_Konto != value))
				{
					this.OnBnk_KontoChanging(value);
					this.SendPropertyChanging();
					this._Bnk_Konto = value;
					this.SendPropertyChanged("Bnk_Konto");
					this.OnBnk_KontoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_FBNId", DbType="Int")]
		public System.Nullable<int> Bnk_FBNId
		{
			get
			{
				return this._Bnk_FBNId;
			}
			set
			{
				if ((this._Bnk_FBNId != value))
				{
					this.OnBnk_FBNIdChanging(value);
					this.SendPropertyChanging();
					this._Bnk_FBNId = value;
					this.SendPropertyChanged("Bnk_FBNId");
					this.OnBnk_FBNIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_FBNImpId", DbType="Int")]
		public System.Nullable<int> Bnk_FBNImpId
		{
			get
			{
				return this._Bnk_FBNImpId;
			}
			set
			{
				if ((this._Bnk_FBNImpId != value))
				{
					this.OnBnk_FBNImpIdChanging(value);
					this.SendPropertyChanging();
					this._Bnk_FBNImpId = value;
					this.SendPropertyChanged("Bnk_FBNImpId");
					this.OnBnk_FBNImpIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Bnk_CDCOplata is another nullable TinyInt. Clearing it to null and setting it to 0 are
		/// different edits and both raise events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_CDCOplata", DbType="TinyInt")]
		public System.Nullable<byte> Bnk_CDCOplata
		{
			get
			{
				return this._Bnk_CDCOplata;
			}
			set
			{
				if ((this._Bnk_CDCOplata != value))
				{
					this.OnBnk_CDCOplataChanging(value);
					this.SendPropertyChanging();
					this._Bnk_CDCOplata = value;
					this.SendPropertyChanged("Bnk_CDCOplata");
					this.OnBnk_CDCOplataChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) string column following the same unchecked-length rule as the other string
		/// properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_CDCImieNazwisko", DbType="VarChar(40)")]
		public string Bnk_CDCImieNazwisko
		{
			get
			{
				return this._Bnk_CDCImieNazwisko;
			}
			set
			{
				if ((this._Bnk_CDCImieNazwisko != value))
				{
					this.OnBnk_CDCImieNazwiskoChanging(value);
					this.SendPropertyChanging();
					this._Bnk_CDCImieNazwisko = value;
					this.SendPropertyChanged("Bnk_CDCImieNazwisko");
					this.OnBnk_CDCImieNazwiskoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_CDCKontakt", DbType="VarChar(100)")]
		public string Bnk_CDCKontakt
		{
			get
			{
				return this._Bnk_CDCKontakt;
			}
			set
			{
				if ((this._Bnk_CDCKontakt != value))
				{
					this.OnBnk_CDCKontaktChanging(value);
					this.SendPropertyChanging();
					this._Bnk_CDCKontakt = value;
					this.SendPropertyChanged("Bnk_CDCKontakt");
					this.OnBnk_CDCKontaktChanged();
				}
			}
		}
		
		/// <summary>
		/// This is the last mapped column. Like every column except the key, it is nullable with no
		/// default, so a new object inserts NULL here unless the property was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bnk_BnDId", DbType="Int")]
		public System.Nullable<int> Bnk_BnDId
		{
			get
			{
				return this._Bnk_BnDId;
			}
			set
			{
				if ((this._Bnk_BnDId != value))
				{
					this.OnBnk_BnDIdChanging(value);
					this.SendPropertyChanging();
					this._Bnk_BnDId = value;
					this.SendPropertyChanged("Bnk_BnDId");
					this.OnBnk_BnDIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised with the shared empty-name args before every accepted change. LINQ to SQL
		/// subscribes to it on objects it tracks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised with the specific property name after every accepted change, which is what
		/// data-bound controls listen for.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual, so a derived class can intercept or replace the notification. The
		/// null check skips the raise when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the static empty-name args, so this raise allocates nothing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Every setter calls this with its own property name after storing the value. Unlike the
		/// changing side, each raise builds new args because the name differs per property.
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
