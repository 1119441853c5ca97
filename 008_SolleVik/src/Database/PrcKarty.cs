#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to the table named CDN.PrcKarty, with the schema-qualified name used exactly
	/// as written. Queries through GetTable&lt;PrcKarty&gt;(), as well as inserts, updates and
	/// deletes, all address this name. If the table is renamed in the database, this string must
	/// change with it, because the database reports a wrong name only when a command actually runs.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.PrcKarty")]
	public class PrcKarty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is passed to every PropertyChanging call from every setter on every object,
		/// so raising the event allocates nothing. Its PropertyName is empty, so a listener cannot
		/// learn from it which property is about to change. The LINQ to SQL change tracker does not
		/// need the name, because on the first notification it copies the object's current values
		/// as a whole.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// LINQ to SQL writes these backing fields directly, through the Storage names in the
		/// ColumnAttributes below, when it materializes a row, so loaded values never pass through
		/// the setters. Each Nullable&lt;T&gt; field stands for a column that allows NULL. On a
		/// freshly constructed object every one of them is null, and so is every string field.
		/// </summary>
		private System.Nullable<short> _Prc_GIDTyp;
		
		private System.Nullable<int> _Prc_GIDFirma;
		
		/// <summary>
		/// This is the only value-type field that is not nullable, because its column is the NOT
		/// NULL identity key. It holds 0 on a new object until an insert is submitted and the
		/// generated number is copied back into it.
		/// </summary>
		private int _Prc_GIDNumer;
		
		private System.Nullable<short> _Prc_GIDLp;
		
		/// <summary>
		/// The Ope, Bnk and Zak field groups repeat the shape of the GID fields: a SmallInt, two
		/// Int and another SmallInt column, each nullable and each stored independently.
		/// </summary>
		private System.Nullable<short> _Prc_OpeTyp;
		
		private System.Nullable<int> _Prc_OpeFirma;
		
		private System.Nullable<int> _Prc_OpeNumer;
		
		private System.Nullable<short> _Prc_OpeLp;
		
		private System.Nullable<short> _Prc_BnkTyp;
		
		private System.Nullable<int> _Prc_BnkFirma;
		
		private System.Nullable<int> _Prc_BnkNumer;
		
		private System.Nullable<short> _Prc_BnkLp;
		
		private System.Nullable<short> _Prc_ZakTyp;
		
		private System.Nullable<int> _Prc_ZakFirma;
		
		private System.Nullable<int> _Prc_ZakNumer;
		
		private System.Nullable<short> _Prc_ZakLp;
		
		/// <summary>
		/// String fields map to VarChar columns whose lengths are given in the attributes below.
		/// Nothing in this class trims a value or checks it against that length.
		/// </summary>
		private string _Prc_Akronim;
		
		private string _Prc_Imie1;
		
		private string _Prc_Imie2;
		
		private string _Prc_Nazwisko;
		
		private string _Prc_KodP;
		
		private string _Prc_Miasto;
		
		private string _Prc_Poczta;
		
		private string _Prc_Ulica;
		
		private string _Prc_NrDomu;
		
		private string _Prc_NrLokalu;
		
		private string _Prc_NipE;
		
		private string _Prc_Nip;
		
		private string _Prc_Pesel;
		
		private string _Prc_EMail;
		
		private string _Prc_EMail2;
		
		private string _Prc_Telefon1;
		
		private string _Prc_TelefonWew1;
		
		private string _Prc_Telefon2;
		
		private string _Prc_Telefon3;
		
		private string _Prc_Telefon4;
		
		private string _Prc_URL;
		
		private string _Prc_URL2;
		
		private string _Prc_NrRachunku;
		
		/// <summary>
		/// Byte fields map TinyInt columns, whose range of 0 to 255 matches byte exactly, so any
		/// byte value fits its column.
		/// </summary>
		private System.Nullable<byte> _Prc_NRB;
		
		private string _Prc_KontoKs1;
		
		private string _Prc_KontoKs2;
		
		private string _Prc_KontoKs3;
		
		private string _Prc_KontoKs4;
		
		private string _Prc_KontoKs5;
		
		private System.Nullable<byte> _Prc_FormaNr;
		
		private System.Nullable<byte> _Prc_Ksiegowany;
		
		/// <summary>
		/// A SmallInt column held as short, whose range of -32768 to 32767 is the same as the
		/// column's.
		/// </summary>
		private System.Nullable<short> _Prc_Archiwalny;
		
		/// <summary>
		/// Held as a plain nullable int; this class performs no conversion on it, so any meaning of
		/// the number is left to the code that reads it.
		/// </summary>
		private System.Nullable<int> _Prc_ArchiwalnyData;
		
		private System.Nullable<int> _Prc_WmrID;
		
		private System.Nullable<byte> _Prc_TypWymiaru;
		
		private System.Nullable<byte> _Prc_Wyrazenie;
		
		private string _Prc_Inbox;
		
		private System.Nullable<int> _Prc_FrSId;
		
		private System.Nullable<int> _Prc_OptimaId;
		
		private string _Prc_NTSid;
		
		private string _Prc_NTKonto;
		
		/// <summary>
		/// Binary wraps a byte array and has no value until a loaded row or a caller supplies one.
		/// </summary>
		private System.Data.Linq.Binary _Prc_Haslo;
		
		private System.Nullable<byte> _Prc_Serwisant;
		
		private System.Nullable<int> _Prc_PKAId;
		
		private System.Nullable<int> _Prc_Rodzaj;
		
		private System.Nullable<byte> _Prc_WojStosunek;
		
		private string _Prc_WojWKU;
		
		private string _Prc_WojNumer;
		
		private string _Prc_WojPrzydzial;
		
		private string _Prc_WojStopien;
		
		private string _Prc_WojSpec;
		
		private System.Nullable<byte> _Prc_Karany;
		
		private string _Prc_KaranyOpis;
		
		private System.Nullable<byte> _Prc_ZgodaNaPrzetwarzanie;
		
		private string _Prc_WypadekOsoba;
		
		private string _Prc_WypadekTelefon;
		
		private string _Prc_WypadekAdres;
		
		private string _Prc_Opis;
		
		private string _Prc_Omnie;
		
		private string _Prc_MiejscePracy;
		
		private string _Prc_NrPokoju;
		
		private System.Nullable<byte> _Prc_PoziomWyksztalcenia;
		
		private System.Nullable<int> _Prc_OpeWNumer;
		
		private System.Nullable<int> _Prc_CzasWprowadzenia;
		
		private System.Nullable<int> _Prc_OpeMNumer;
		
		private System.Nullable<int> _Prc_CzasModyfikacji;
		
		private System.Nullable<int> _Prc_ZewnetrznySys;
		
		private System.Nullable<int> _Prc_DomyslneCentrumKosztId;
		
		/// <summary>
		/// Declared after the other fields. The order of fields and properties has no effect on the
		/// mapping, which LINQ to SQL reads from the attributes.
		/// </summary>
		private string _Prc_Kraj;
		
    /// <summary>
    /// A two-character VarChar column. The setter accepts a string of any length; only the column
    /// definition limits it to two characters.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Kraj", DbType="VarChar(2)")]
		public string Prc_Kraj
		{
			// Getters return the stored field and never touch the database. The value is whatever
			// was loaded, assigned or synced back after an insert.
			get
			{
				return this._Prc_Kraj;
			}
			set
			{
				// For strings, != compares contents rather than references. Assigning an equal
				// string obtained elsewhere therefore raises no events and does not mark the
				// object changed. The comparison is ordinal and case-sensitive: replacing "ab"
				// with "AB" counts as a change here even if the database collation would treat the
				// two as equal.
				if ((this._Prc_Kraj != value))
				{
					// This call must come before the field is overwritten. On the first
					// notification for an object, the change tracker copies the current values as
					// the originals, which it uses to find changed columns and to fill the WHERE
					// clause of the UPDATE. Raising it after the assignment would record the new
					// value as the original.
					this.SendPropertyChanging();
					this._Prc_Kraj = value;
					// This string must match the property name exactly. Data-binding listeners use
					// it to refresh just that property, and a misspelled name would leave them
					// showing the old value without any error being raised.
					this.SendPropertyChanged("Prc_Kraj");
				}
			}
		}
		
		/// <summary>
		/// LINQ to SQL needs a public parameterless constructor to create objects when it reads
		/// rows, and then fills their fields directly. An object built here for insertion starts
		/// with every column null except Prc_GIDNumer, which is 0.
		/// </summary>
		public PrcKarty()
		{
		}

    /// <summary>
    /// Each attribute names its backing field in Storage and its SQL type in DbType. Because no
    /// Name is given, the column name is taken from the property name, so renaming a property
    /// changes which column it maps to.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Prc_GIDTyp
		{
			get
			{
				return this._Prc_GIDTyp;
			}
			set
			{
				// For nullable values, != is lifted. Null compared with null counts as equal and
				// raises nothing, but null compared with 0 counts as different. Setting 0 on a new
				// object therefore raises both events and marks the column as changed.
				if ((this._Prc_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._Prc_GIDTyp = value;
					this.SendPropertyChanged("Prc_GIDTyp");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_GIDFirma", DbType="Int")]
		public System.Nullable<int> Prc_GIDFirma
		{
			get
			{
				return this._Prc_GIDFirma;
			}
			set
			{
				if ((this._Prc_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._Prc_GIDFirma = value;
					this.SendPropertyChanged("Prc_GIDFirma");
				}
			}
		}

    /// <summary>
    /// This primary key is generated by the database as an IDENTITY. IsDbGenerated makes LINQ to
    /// SQL leave the column out of the INSERT. AutoSync.OnInsert makes it read the new value back
    /// into _Prc_GIDNumer right after the insert, writing through the Storage field rather than the
    /// setter. The DataContext's identity cache keys tracked objects by this value, and
    /// SubmitChanges refuses a changed key on an object it already tracks.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Prc_GIDNumer
		{
			get
			{
				return this._Prc_GIDNumer;
			}
			// Example: a new object holds 0 here. After SubmitChanges inserts it and the database
			// assigns, for instance, 41, the field holds 41, yet this setter has not run and no
			// PropertyChanged has been raised for the key.
			set
			{
				if ((this._Prc_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_GIDNumer = value;
					this.SendPropertyChanged("Prc_GIDNumer");
				}
			}
		}

    /// <summary>
    /// SmallInt and short share the range -32768 to 32767, so any short assigned here fits the
    /// column without conversion.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Prc_GIDLp
		{
			get
			{
				return this._Prc_GIDLp;
			}
			set
			{
				if ((this._Prc_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._Prc_GIDLp = value;
					this.SendPropertyChanged("Prc_GIDLp");
				}
			}
		}

    /// <summary>
    /// The Ope, Bnk and Zak property groups repeat the GID layout of SmallInt, Int, Int and
    /// SmallInt columns. This class declares no associations for any of the four groups, so any
    /// join between them or to other tables has to be written in the query.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> Prc_OpeTyp
		{
			get
			{
				return this._Prc_OpeTyp;
			}
			set
			{
				if ((this._Prc_OpeTyp != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeTyp = value;
					this.SendPropertyChanged("Prc_OpeTyp");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeFirma", DbType="Int")]
		public System.Nullable<int> Prc_OpeFirma
		{
			get
			{
				return this._Prc_OpeFirma;
			}
			set
			{
				if ((this._Prc_OpeFirma != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeFirma = value;
					this.SendPropertyChanged("Prc_OpeFirma");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeNumer", DbType="Int")]
		public System.Nullable<int> Prc_OpeNumer
		{
			get
			{
				return this._Prc_OpeNumer;
			}
			set
			{
				if ((this._Prc_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeNumer = value;
					this.SendPropertyChanged("Prc_OpeNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> Prc_OpeLp
		{
			get
			{
				return this._Prc_OpeLp;
			}
			set
			{
				if ((this._Prc_OpeLp != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeLp = value;
					this.SendPropertyChanged("Prc_OpeLp");
				}
			}
		}

    /// <summary>
    /// Any property with a ColumnAttribute can be used inside a LINQ query, and LINQ to SQL
    /// translates it into SQL against the mapped column. A comparison with null in such a query
    /// becomes an IS NULL test.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_BnkTyp", DbType="SmallInt")]
		public System.Nullable<short> Prc_BnkTyp
		{
			get
			{
				return this._Prc_BnkTyp;
			}
			set
			{
				if ((this._Prc_BnkTyp != value))
				{
					this.SendPropertyChanging();
					this._Prc_BnkTyp = value;
					this.SendPropertyChanged("Prc_BnkTyp");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_BnkFirma", DbType="Int")]
		public System.Nullable<int> Prc_BnkFirma
		{
			get
			{
				return this._Prc_BnkFirma;
			}
			set
			{
				if ((this._Prc_BnkFirma != value))
				{
					this.SendPropertyChanging();
					this._Prc_BnkFirma = value;
					this.SendPropertyChanged("Prc_BnkFirma");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_BnkNumer", DbType="Int")]
		public System.Nullable<int> Prc_BnkNumer
		{
			get
			{
				return this._Prc_BnkNumer;
			}
			set
			{
				if ((this._Prc_BnkNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_BnkNumer = value;
					this.SendPropertyChanged("Prc_BnkNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_BnkLp", DbType="SmallInt")]
		public System.Nullable<short> Prc_BnkLp
		{
			get
			{
				return this._Prc_BnkLp;
			}
			set
			{
				if ((this._Prc_BnkLp != value))
				{
					this.SendPropertyChanging();
					this._Prc_BnkLp = value;
					this.SendPropertyChanged("Prc_BnkLp");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZakTyp", DbType="SmallInt")]
		public System.Nullable<short> Prc_ZakTyp
		{
			get
			{
				return this._Prc_ZakTyp;
			}
			set
			{
				if ((this._Prc_ZakTyp != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZakTyp = value;
					this.SendPropertyChanged("Prc_ZakTyp");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZakFirma", DbType="Int")]
		public System.Nullable<int> Prc_ZakFirma
		{
			get
			{
				return this._Prc_ZakFirma;
			}
			set
			{
				if ((this._Prc_ZakFirma != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZakFirma = value;
					this.SendPropertyChanged("Prc_ZakFirma");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZakNumer", DbType="Int")]
		public System.Nullable<int> Prc_ZakNumer
		{
			get
			{
				return this._Prc_ZakNumer;
			}
			set
			{
				if ((this._Prc_ZakNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZakNumer = value;
					this.SendPropertyChanged("Prc_ZakNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZakLp", DbType="SmallInt")]
		public System.Nullable<short> Prc_ZakLp
		{
			get
			{
				return this._Prc_ZakLp;
			}
			set
			{
				if ((this._Prc_ZakLp != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZakLp = value;
					this.SendPropertyChanged("Prc_ZakLp");
				}
			}
		}

    /// <summary>
    /// VarChar holds non-Unicode text in the column's code page, unlike NVarChar. Characters that
    /// the page cannot represent are not preserved when the value is saved.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Akronim", DbType="VarChar(20)")]
		public string Prc_Akronim
		{
			get
			{
				return this._Prc_Akronim;
			}
			set
			{
				if ((this._Prc_Akronim != value))
				{
					this.SendPropertyChanging();
					this._Prc_Akronim = value;
					this.SendPropertyChanged("Prc_Akronim");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Imie1", DbType="VarChar(30)")]
		public string Prc_Imie1
		{
			get
			{
				return this._Prc_Imie1;
			}
			set
			{
				// An empty string and null are different values here. Replacing null with ""
				// raises both events and saves an empty string instead of NULL.
				if ((this._Prc_Imie1 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Imie1 = value;
					this.SendPropertyChanged("Prc_Imie1");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Imie2", DbType="VarChar(30)")]
		public string Prc_Imie2
		{
			get
			{
				return this._Prc_Imie2;
			}
			set
			{
				if ((this._Prc_Imie2 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Imie2 = value;
					this.SendPropertyChanged("Prc_Imie2");
				}
			}
		}

    /// <summary>
    /// Fifty characters is the longest of the name-related columns here, against thirty for
    /// Prc_Imie1 and Prc_Imie2.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Nazwisko", DbType="VarChar(50)")]
		public string Prc_Nazwisko
		{
			get
			{
				return this._Prc_Nazwisko;
			}
			set
			{
				if ((this._Prc_Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._Prc_Nazwisko = value;
					this.SendPropertyChanged("Prc_Nazwisko");
				}
			}
		}

    /// <summary>
    /// A ten-character column; the setter applies no format or length check, so a value of any
    /// shape is stored as given.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KodP", DbType="VarChar(10)")]
		public string Prc_KodP
		{
			get
			{
				return this._Prc_KodP;
			}
			set
			{
				if ((this._Prc_KodP != value))
				{
					this.SendPropertyChanging();
					this._Prc_KodP = value;
					this.SendPropertyChanged("Prc_KodP");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Miasto", DbType="VarChar(40)")]
		public string Prc_Miasto
		{
			get
			{
				return this._Prc_Miasto;
			}
			set
			{
				if ((this._Prc_Miasto != value))
				{
					this.SendPropertyChanging();
					this._Prc_Miasto = value;
					this.SendPropertyChanged("Prc_Miasto");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Poczta", DbType="VarChar(40)")]
		public string Prc_Poczta
		{
			get
			{
				return this._Prc_Poczta;
			}
			set
			{
				if ((this._Prc_Poczta != value))
				{
					this.SendPropertyChanging();
					this._Prc_Poczta = value;
					this.SendPropertyChanged("Prc_Poczta");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Ulica", DbType="VarChar(30)")]
		public string Prc_Ulica
		{
			get
			{
				return this._Prc_Ulica;
			}
			set
			{
				if ((this._Prc_Ulica != value))
				{
					this.SendPropertyChanging();
					this._Prc_Ulica = value;
					this.SendPropertyChanged("Prc_Ulica");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NrDomu", DbType="VarChar(10)")]
		public string Prc_NrDomu
		{
			get
			{
				return this._Prc_NrDomu;
			}
			set
			{
				if ((this._Prc_NrDomu != value))
				{
					this.SendPropertyChanging();
					this._Prc_NrDomu = value;
					this.SendPropertyChanged("Prc_NrDomu");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NrLokalu", DbType="VarChar(10)")]
		public string Prc_NrLokalu
		{
			get
			{
				return this._Prc_NrLokalu;
			}
			set
			{
				if ((this._Prc_NrLokalu != value))
				{
					this.SendPropertyChanging();
					this._Prc_NrLokalu = value;
					this.SendPropertyChanged("Prc_NrLokalu");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NipE", DbType="VarChar(20)")]
		public string Prc_NipE
		{
			get
			{
				return this._Prc_NipE;
			}
			set
			{
				if ((this._Prc_NipE != value))
				{
					this.SendPropertyChanging();
					this._Prc_NipE = value;
					this.SendPropertyChanged("Prc_NipE");
				}
			}
		}

    /// <summary>
    /// Prc_NipE and Prc_Nip are separate columns of the same type and length. Setting one never
    /// updates the other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Nip", DbType="VarChar(20)")]
		public string Prc_Nip
		{
			get
			{
				return this._Prc_Nip;
			}
			set
			{
				if ((this._Prc_Nip != value))
				{
					this.SendPropertyChanging();
					this._Prc_Nip = value;
					this.SendPropertyChanged("Prc_Nip");
				}
			}
		}

    /// <summary>
    /// An eleven-character column. The setter checks neither the length nor the characters of the
    /// value.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Pesel", DbType="VarChar(11)")]
		public string Prc_Pesel
		{
			get
			{
				return this._Prc_Pesel;
			}
			set
			{
				if ((this._Prc_Pesel != value))
				{
					this.SendPropertyChanging();
					this._Prc_Pesel = value;
					this.SendPropertyChanged("Prc_Pesel");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_EMail", DbType="VarChar(255)")]
		public string Prc_EMail
		{
			get
			{
				return this._Prc_EMail;
			}
			set
			{
				if ((this._Prc_EMail != value))
				{
					this.SendPropertyChanging();
					this._Prc_EMail = value;
					this.SendPropertyChanged("Prc_EMail");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_EMail2", DbType="VarChar(255)")]
		public string Prc_EMail2
		{
			get
			{
				return this._Prc_EMail2;
			}
			set
			{
				if ((this._Prc_EMail2 != value))
				{
					this.SendPropertyChanging();
					this._Prc_EMail2 = value;
					this.SendPropertyChanged("Prc_EMail2");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Telefon1", DbType="VarChar(30)")]
		public string Prc_Telefon1
		{
			get
			{
				return this._Prc_Telefon1;
			}
			set
			{
				if ((this._Prc_Telefon1 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Telefon1 = value;
					this.SendPropertyChanged("Prc_Telefon1");
				}
			}
		}

    /// <summary>
    /// This column is ten characters long, while the neighbouring Telefon columns allow thirty.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_TelefonWew1", DbType="VarChar(10)")]
		public string Prc_TelefonWew1
		{
			get
			{
				return this._Prc_TelefonWew1;
			}
			set
			{
				if ((this._Prc_TelefonWew1 != value))
				{
					this.SendPropertyChanging();
					this._Prc_TelefonWew1 = value;
					this.SendPropertyChanged("Prc_TelefonWew1");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Telefon2", DbType="VarChar(30)")]
		public string Prc_Telefon2
		{
			get
			{
				return this._Prc_Telefon2;
			}
			set
			{
				if ((this._Prc_Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Telefon2 = value;
					this.SendPropertyChanged("Prc_Telefon2");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Telefon3", DbType="VarChar(30)")]
		public string Prc_Telefon3
		{
			get
			{
				return this._Prc_Telefon3;
			}
			set
			{
				if ((this._Prc_Telefon3 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Telefon3 = value;
					this.SendPropertyChanged("Prc_Telefon3");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Telefon4", DbType="VarChar(30)")]
		public string Prc_Telefon4
		{
			get
			{
				return this._Prc_Telefon4;
			}
			set
			{
				if ((this._Prc_Telefon4 != value))
				{
					this.SendPropertyChanging();
					this._Prc_Telefon4 = value;
					this.SendPropertyChanged("Prc_Telefon4");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_URL", DbType="VarChar(255)")]
		public string Prc_URL
		{
			get
			{
				return this._Prc_URL;
			}
			set
			{
				if ((this._Prc_URL != value))
				{
					this.SendPropertyChanging();
					this._Prc_URL = value;
					this.SendPropertyChanged("Prc_URL");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_URL2", DbType="VarChar(255)")]
		public string Prc_URL2
		{
			get
			{
				return this._Prc_URL2;
			}
			set
			{
				if ((this._Prc_URL2 != value))
				{
					this.SendPropertyChanging();
					this._Prc_URL2 = value;
					this.SendPropertyChanged("Prc_URL2");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NrRachunku", DbType="VarChar(50)")]
		public string Prc_NrRachunku
		{
			get
			{
				return this._Prc_NrRachunku;
			}
			set
			{
				if ((this._Prc_NrRachunku != value))
				{
					this.SendPropertyChanging();
					this._Prc_NrRachunku = value;
					this.SendPropertyChanged("Prc_NrRachunku");
				}
			}
		}

    /// <summary>
    /// Stored as a nullable byte independently of Prc_NrRachunku. Changing the account text does
    /// not change this value, and changing this value does not change the text.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NRB", DbType="TinyInt")]
		public System.Nullable<byte> Prc_NRB
		{
			get
			{
				return this._Prc_NRB;
			}
			set
			{
				if ((this._Prc_NRB != value))
				{
					this.SendPropertyChanging();
					this._Prc_NRB = value;
					this.SendPropertyChanged("Prc_NRB");
				}
			}
		}

    /// <summary>
    /// These are five parallel VarChar(30) columns, Prc_KontoKs1 to Prc_KontoKs5, each set and
    /// tracked separately; nothing in this class keeps them consistent with one another.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KontoKs1", DbType="VarChar(30)")]
		public string Prc_KontoKs1
		{
			get
			{
				return this._Prc_KontoKs1;
			}
			set
			{
				if ((this._Prc_KontoKs1 != value))
				{
					this.SendPropertyChanging();
					this._Prc_KontoKs1 = value;
					this.SendPropertyChanged("Prc_KontoKs1");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KontoKs2", DbType="VarChar(30)")]
		public string Prc_KontoKs2
		{
			get
			{
				return this._Prc_KontoKs2;
			}
			set
			{
				if ((this._Prc_KontoKs2 != value))
				{
					this.SendPropertyChanging();
					this._Prc_KontoKs2 = value;
					this.SendPropertyChanged("Prc_KontoKs2");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KontoKs3", DbType="VarChar(30)")]
		public string Prc_KontoKs3
		{
			get
			{
				return this._Prc_KontoKs3;
			}
			set
			{
				if ((this._Prc_KontoKs3 != value))
				{
					this.SendPropertyChanging();
					this._Prc_KontoKs3 = value;
					this.SendPropertyChanged("Prc_KontoKs3");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KontoKs4", DbType="VarChar(30)")]
		public string Prc_KontoKs4
		{
			get
			{
				return this._Prc_KontoKs4;
			}
			set
			{
				if ((this._Prc_KontoKs4 != value))
				{
					this.SendPropertyChanging();
					this._Prc_KontoKs4 = value;
					this.SendPropertyChanged("Prc_KontoKs4");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KontoKs5", DbType="VarChar(30)")]
		public string Prc_KontoKs5
		{
			get
			{
				return this._Prc_KontoKs5;
			}
			set
			{
				if ((this._Prc_KontoKs5 != value))
				{
					this.SendPropertyChanging();
					this._Prc_KontoKs5 = value;
					this.SendPropertyChanged("Prc_KontoKs5");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_FormaNr", DbType="TinyInt")]
		public System.Nullable<byte> Prc_FormaNr
		{
			get
			{
				return this._Prc_FormaNr;
			}
			set
			{
				if ((this._Prc_FormaNr != value))
				{
					this.SendPropertyChanging();
					this._Prc_FormaNr = value;
					this.SendPropertyChanged("Prc_FormaNr");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Ksiegowany", DbType="TinyInt")]
		public System.Nullable<byte> Prc_Ksiegowany
		{
			get
			{
				return this._Prc_Ksiegowany;
			}
			set
			{
				if ((this._Prc_Ksiegowany != value))
				{
					this.SendPropertyChanging();
					this._Prc_Ksiegowany = value;
					this.SendPropertyChanged("Prc_Ksiegowany");
				}
			}
		}

    /// <summary>
    /// A SmallInt column held as a nullable short. Null and 0 are distinct values both here and in
    /// the database.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Archiwalny", DbType="SmallInt")]
		public System.Nullable<short> Prc_Archiwalny
		{
			get
			{
				return this._Prc_Archiwalny;
			}
			set
			{
				if ((this._Prc_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._Prc_Archiwalny = value;
					this.SendPropertyChanged("Prc_Archiwalny");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ArchiwalnyData", DbType="Int")]
		public System.Nullable<int> Prc_ArchiwalnyData
		{
			get
			{
				return this._Prc_ArchiwalnyData;
			}
			set
			{
				if ((this._Prc_ArchiwalnyData != value))
				{
					this.SendPropertyChanging();
					this._Prc_ArchiwalnyData = value;
					this.SendPropertyChanged("Prc_ArchiwalnyData");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WmrID", DbType="Int")]
		public System.Nullable<int> Prc_WmrID
		{
			get
			{
				return this._Prc_WmrID;
			}
			set
			{
				if ((this._Prc_WmrID != value))
				{
					this.SendPropertyChanging();
					this._Prc_WmrID = value;
					this.SendPropertyChanged("Prc_WmrID");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_TypWymiaru", DbType="TinyInt")]
		public System.Nullable<byte> Prc_TypWymiaru
		{
			get
			{
				return this._Prc_TypWymiaru;
			}
			set
			{
				if ((this._Prc_TypWymiaru != value))
				{
					this.SendPropertyChanging();
					this._Prc_TypWymiaru = value;
					this.SendPropertyChanged("Prc_TypWymiaru");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Wyrazenie", DbType="TinyInt")]
		public System.Nullable<byte> Prc_Wyrazenie
		{
			get
			{
				return this._Prc_Wyrazenie;
			}
			set
			{
				if ((this._Prc_Wyrazenie != value))
				{
					this.SendPropertyChanging();
					this._Prc_Wyrazenie = value;
					this.SendPropertyChanged("Prc_Wyrazenie");
				}
			}
		}

    /// <summary>
    /// At 2000 characters this is the widest string column in the class, and like the others its
    /// length is not checked before saving.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Inbox", DbType="VarChar(2000)")]
		public string Prc_Inbox
		{
			get
			{
				return this._Prc_Inbox;
			}
			set
			{
				if ((this._Prc_Inbox != value))
				{
					this.SendPropertyChanging();
					this._Prc_Inbox = value;
					this.SendPropertyChanged("Prc_Inbox");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_FrSId", DbType="Int")]
		public System.Nullable<int> Prc_FrSId
		{
			get
			{
				return this._Prc_FrSId;
			}
			set
			{
				if ((this._Prc_FrSId != value))
				{
					this.SendPropertyChanging();
					this._Prc_FrSId = value;
					this.SendPropertyChanged("Prc_FrSId");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OptimaId", DbType="Int")]
		public System.Nullable<int> Prc_OptimaId
		{
			get
			{
				return this._Prc_OptimaId;
			}
			set
			{
				if ((this._Prc_OptimaId != value))
				{
					this.SendPropertyChanging();
					this._Prc_OptimaId = value;
					this.SendPropertyChanged("Prc_OptimaId");
				}
			}
		}

    /// <summary>
    /// A hundred-character column, stored as given with no parsing of its contents.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NTSid", DbType="VarChar(100)")]
		public string Prc_NTSid
		{
			get
			{
				return this._Prc_NTSid;
			}
			set
			{
				if ((this._Prc_NTSid != value))
				{
					this.SendPropertyChanging();
					this._Prc_NTSid = value;
					this.SendPropertyChanged("Prc_NTSid");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NTKonto", DbType="VarChar(255)")]
		public string Prc_NTKonto
		{
			get
			{
				return this._Prc_NTKonto;
			}
			set
			{
				if ((this._Prc_NTKonto != value))
				{
					this.SendPropertyChanging();
					this._Prc_NTKonto = value;
					this.SendPropertyChanged("Prc_NTKonto");
				}
			}
		}

    /// <summary>
    /// UpdateCheck.Never leaves this column out of optimistic concurrency checking, so an UPDATE or
    /// DELETE of the row does not raise a ChangeConflictException when this column alone was
    /// changed by someone else since loading. Every other non-key column keeps the default check.
    /// The column is still written whenever its value has changed.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Haslo", DbType="VarBinary(16)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Prc_Haslo
		{
			get
			{
				return this._Prc_Haslo;
			}
			set
			{
				// Binary overloads != to compare byte contents. A new Binary holding the same
				// bytes as the current one therefore raises no events and is not saved.
				if ((this._Prc_Haslo != value))
				{
					this.SendPropertyChanging();
					this._Prc_Haslo = value;
					this.SendPropertyChanged("Prc_Haslo");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Serwisant", DbType="TinyInt")]
		public System.Nullable<byte> Prc_Serwisant
		{
			get
			{
				return this._Prc_Serwisant;
			}
			set
			{
				if ((this._Prc_Serwisant != value))
				{
					this.SendPropertyChanging();
					this._Prc_Serwisant = value;
					this.SendPropertyChanged("Prc_Serwisant");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_PKAId", DbType="Int")]
		public System.Nullable<int> Prc_PKAId
		{
			get
			{
				return this._Prc_PKAId;
			}
			set
			{
				if ((this._Prc_PKAId != value))
				{
					this.SendPropertyChanging();
					this._Prc_PKAId = value;
					this.SendPropertyChanged("Prc_PKAId");
				}
			}
		}

    /// <summary>
    /// An Int column stored as given; this class attaches no list of allowed values to it.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Rodzaj", DbType="Int")]
		public System.Nullable<int> Prc_Rodzaj
		{
			get
			{
				return this._Prc_Rodzaj;
			}
			set
			{
				if ((this._Prc_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._Prc_Rodzaj = value;
					this.SendPropertyChanged("Prc_Rodzaj");
				}
			}
		}

    /// <summary>
    /// The Woj group is made up of one TinyInt column followed by five VarChar columns of 50, 20
    /// and three times 30 characters, each saved independently.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojStosunek", DbType="TinyInt")]
		public System.Nullable<byte> Prc_WojStosunek
		{
			get
			{
				return this._Prc_WojStosunek;
			}
			set
			{
				if ((this._Prc_WojStosunek != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojStosunek = value;
					this.SendPropertyChanged("Prc_WojStosunek");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojWKU", DbType="VarChar(50)")]
		public string Prc_WojWKU
		{
			get
			{
				return this._Prc_WojWKU;
			}
			set
			{
				if ((this._Prc_WojWKU != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojWKU = value;
					this.SendPropertyChanged("Prc_WojWKU");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojNumer", DbType="VarChar(20)")]
		public string Prc_WojNumer
		{
			get
			{
				return this._Prc_WojNumer;
			}
			set
			{
				if ((this._Prc_WojNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojNumer = value;
					this.SendPropertyChanged("Prc_WojNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojPrzydzial", DbType="VarChar(30)")]
		public string Prc_WojPrzydzial
		{
			get
			{
				return this._Prc_WojPrzydzial;
			}
			set
			{
				if ((this._Prc_WojPrzydzial != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojPrzydzial = value;
					this.SendPropertyChanged("Prc_WojPrzydzial");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojStopien", DbType="VarChar(30)")]
		public string Prc_WojStopien
		{
			get
			{
				return this._Prc_WojStopien;
			}
			set
			{
				if ((this._Prc_WojStopien != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojStopien = value;
					this.SendPropertyChanged("Prc_WojStopien");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WojSpec", DbType="VarChar(30)")]
		public string Prc_WojSpec
		{
			get
			{
				return this._Prc_WojSpec;
			}
			set
			{
				if ((this._Prc_WojSpec != value))
				{
					this.SendPropertyChanging();
					this._Prc_WojSpec = value;
					this.SendPropertyChanged("Prc_WojSpec");
				}
			}
		}

    /// <summary>
    /// A TinyInt flag kept separately from Prc_KaranyOpis. Setting one does not clear or fill the
    /// other.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Karany", DbType="TinyInt")]
		public System.Nullable<byte> Prc_Karany
		{
			get
			{
				return this._Prc_Karany;
			}
			set
			{
				if ((this._Prc_Karany != value))
				{
					this.SendPropertyChanging();
					this._Prc_Karany = value;
					this.SendPropertyChanged("Prc_Karany");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_KaranyOpis", DbType="VarChar(100)")]
		public string Prc_KaranyOpis
		{
			get
			{
				return this._Prc_KaranyOpis;
			}
			set
			{
				if ((this._Prc_KaranyOpis != value))
				{
					this.SendPropertyChanging();
					this._Prc_KaranyOpis = value;
					this.SendPropertyChanged("Prc_KaranyOpis");
				}
			}
		}

    /// <summary>
    /// A nullable byte, so the three states null, 0 and any other value are all distinct to the
    /// change tracker.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZgodaNaPrzetwarzanie", DbType="TinyInt")]
		public System.Nullable<byte> Prc_ZgodaNaPrzetwarzanie
		{
			get
			{
				return this._Prc_ZgodaNaPrzetwarzanie;
			}
			set
			{
				if ((this._Prc_ZgodaNaPrzetwarzanie != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZgodaNaPrzetwarzanie = value;
					this.SendPropertyChanged("Prc_ZgodaNaPrzetwarzanie");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WypadekOsoba", DbType="VarChar(50)")]
		public string Prc_WypadekOsoba
		{
			get
			{
				return this._Prc_WypadekOsoba;
			}
			set
			{
				if ((this._Prc_WypadekOsoba != value))
				{
					this.SendPropertyChanging();
					this._Prc_WypadekOsoba = value;
					this.SendPropertyChanged("Prc_WypadekOsoba");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WypadekTelefon", DbType="VarChar(30)")]
		public string Prc_WypadekTelefon
		{
			get
			{
				return this._Prc_WypadekTelefon;
			}
			set
			{
				if ((this._Prc_WypadekTelefon != value))
				{
					this.SendPropertyChanging();
					this._Prc_WypadekTelefon = value;
					this.SendPropertyChanged("Prc_WypadekTelefon");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_WypadekAdres", DbType="VarChar(255)")]
		public string Prc_WypadekAdres
		{
			get
			{
				return this._Prc_WypadekAdres;
			}
			set
			{
				if ((this._Prc_WypadekAdres != value))
				{
					this.SendPropertyChanging();
					this._Prc_WypadekAdres = value;
					this.SendPropertyChanged("Prc_WypadekAdres");
				}
			}
		}

    /// <summary>
    /// Prc_Opis allows 500 characters and the next column, Prc_Omnie, allows 501. Each limit is set
    /// only by its own column definition.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Opis", DbType="VarChar(500)")]
		public string Prc_Opis
		{
			get
			{
				return this._Prc_Opis;
			}
			set
			{
				if ((this._Prc_Opis != value))
				{
					this.SendPropertyChanging();
					this._Prc_Opis = value;
					this.SendPropertyChanged("Prc_Opis");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_Omnie", DbType="VarChar(501)")]
		public string Prc_Omnie
		{
			get
			{
				return this._Prc_Omnie;
			}
			set
			{
				if ((this._Prc_Omnie != value))
				{
					this.SendPropertyChanging();
					this._Prc_Omnie = value;
					this.SendPropertyChanged("Prc_Omnie");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_MiejscePracy", DbType="VarChar(40)")]
		public string Prc_MiejscePracy
		{
			get
			{
				return this._Prc_MiejscePracy;
			}
			set
			{
				if ((this._Prc_MiejscePracy != value))
				{
					this.SendPropertyChanging();
					this._Prc_MiejscePracy = value;
					this.SendPropertyChanged("Prc_MiejscePracy");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_NrPokoju", DbType="VarChar(20)")]
		public string Prc_NrPokoju
		{
			get
			{
				return this._Prc_NrPokoju;
			}
			set
			{
				if ((this._Prc_NrPokoju != value))
				{
					this.SendPropertyChanging();
					this._Prc_NrPokoju = value;
					this.SendPropertyChanged("Prc_NrPokoju");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_PoziomWyksztalcenia", DbType="TinyInt")]
		public System.Nullable<byte> Prc_PoziomWyksztalcenia
		{
			get
			{
				return this._Prc_PoziomWyksztalcenia;
			}
			set
			{
				if ((this._Prc_PoziomWyksztalcenia != value))
				{
					this.SendPropertyChanging();
					this._Prc_PoziomWyksztalcenia = value;
					this.SendPropertyChanged("Prc_PoziomWyksztalcenia");
				}
			}
		}

    /// <summary>
    /// These four columns are not marked as database-generated. LINQ to SQL sends whatever the
    /// properties hold and never reads back values the database might place in them, so any value
    /// has to be assigned by the caller before submitting.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeWNumer", DbType="Int")]
		public System.Nullable<int> Prc_OpeWNumer
		{
			get
			{
				return this._Prc_OpeWNumer;
			}
			set
			{
				if ((this._Prc_OpeWNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeWNumer = value;
					this.SendPropertyChanged("Prc_OpeWNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_CzasWprowadzenia", DbType="Int")]
		public System.Nullable<int> Prc_CzasWprowadzenia
		{
			get
			{
				return this._Prc_CzasWprowadzenia;
			}
			set
			{
				if ((this._Prc_CzasWprowadzenia != value))
				{
					this.SendPropertyChanging();
					this._Prc_CzasWprowadzenia = value;
					this.SendPropertyChanged("Prc_CzasWprowadzenia");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_OpeMNumer", DbType="Int")]
		public System.Nullable<int> Prc_OpeMNumer
		{
			get
			{
				return this._Prc_OpeMNumer;
			}
			set
			{
				if ((this._Prc_OpeMNumer != value))
				{
					this.SendPropertyChanging();
					this._Prc_OpeMNumer = value;
					this.SendPropertyChanged("Prc_OpeMNumer");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> Prc_CzasModyfikacji
		{
			get
			{
				return this._Prc_CzasModyfikacji;
			}
			set
			{
				if ((this._Prc_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._Prc_CzasModyfikacji = value;
					this.SendPropertyChanged("Prc_CzasModyfikacji");
				}
			}
		}

    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_ZewnetrznySys", DbType="Int")]
		public System.Nullable<int> Prc_ZewnetrznySys
		{
			get
			{
				return this._Prc_ZewnetrznySys;
			}
			set
			{
				if ((this._Prc_ZewnetrznySys != value))
				{
					this.SendPropertyChanging();
					this._Prc_ZewnetrznySys = value;
					this.SendPropertyChanged("Prc_ZewnetrznySys");
				}
			}
		}

    /// <summary>
    /// The last mapped column. A new column needs a field, a property with a ColumnAttribute whose
    /// Storage names that field, and the same setter pattern, or its edits will go untracked.
    /// </summary>
    [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prc_DomyslneCentrumKosztId", DbType="Int")]
		public System.Nullable<int> Prc_DomyslneCentrumKosztId
		{
			get
			{
				return this._Prc_DomyslneCentrumKosztId;
			}
			set
			{
				if ((this._Prc_DomyslneCentrumKosztId != value))
				{
					this.SendPropertyChanging();
					this._Prc_DomyslneCentrumKosztId = value;
					this.SendPropertyChanged("Prc_DomyslneCentrumKosztId");
				}
			}
		}

    /// <summary>
    /// Raised by each setter before a change. The DataContext subscribes to it once it tracks an
    /// object and uses the first notification to snapshot the original values. An object that is
    /// not attached has no such subscriber unless other code adds one.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;
		
    /// <summary>
    /// Raised only after the field holds the new value, so a handler that reads the property sees
    /// the new value.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so that a derived class can extend the notification. An override that stops
		/// raising the event would keep the change tracker from noticing edits, and SubmitChanges
		/// would then leave those columns unsaved.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, so this check prevents a
			// NullReferenceException and the setter simply stores the value.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new args object is created for each call because each one carries the name of the
		/// property that changed.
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
