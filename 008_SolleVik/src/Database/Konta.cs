/*
 * Maps each row of the CDN.Konta table onto a LINQ to SQL entity object with one nullable property
 * per column and a single integer primary key. Every property setter follows the same path:
 * compare the new value with the backing field, raise PropertyChanging, store the value, then
 * raise PropertyChanged with the column's property name. A setter given a value equal to the
 * current one raises neither event. LINQ to SQL reads and writes the private fields directly
 * through the Storage names in the Column attributes, so loading a row from the database does not
 * go through the setters.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;


	/// <summary>
	/// The Table attribute ties this class to CDN.Konta. The two notification interfaces let a
	/// change-tracking DataContext and any bound UI learn about edits made through the public
	/// setters.
	/// </summary>
	[Table(Name="CDN.Konta")]
	public class Konta : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared, static argument object with an empty property name is passed to every
		/// PropertyChanging event from every instance. This saves an allocation per edit, but a
		/// listener cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Each backing field's name must match the Storage value in its Column attribute exactly,
		/// because LINQ to SQL uses that string to find the field. Renaming a field without
		/// updating the attribute breaks mapping at runtime, not at compile time.
		/// </summary>
		private short? _KKS_GIDTyp;
		private int? _KKS_GIDFirma;
		/// <summary>
		/// This is the only non-nullable numeric field, so a freshly constructed entity holds 0
		/// here until a key is assigned.
		/// </summary>
		private int _KKS_GIDNumer;
		private short? _KKS_GIDLp;
		private short? _KKS_Rok;
		private short? _KKS_Miesiac;
		private string _KKS_Konto;
		private int? _KKS_SynNumer;
		private string _KKS_SubKonto;
		private string _KKS_Nazwa;
		private string _KKS_Nazwa2;
		private byte? _KKS_Poziom;
		private int? _KKS_DataZal;
		private byte? _KKS_Rozrachunkowe;
		private byte? _KKS_Pozabilansowe;
		private byte? _KKS_TypKonta;
		private string _KKS_Waluta;
		private byte? _KKS_Kontrola;
		private byte? _KKS_PoziomUprawnien;
		private string _KKS_KZKonto;
		private byte? _KKS_Lokalne;
		private int? _KKS_TStamp;
		private byte? _KKS_SaldoWgObr;
		private decimal? _KKS_BODebet;
		private decimal? _KKS_BOCredit;
		private byte? _KKS_Analityka;
		private short? _KKS_Klasa;
		private short? _KKS_KNTTyp;
		private int? _KKS_KNTFirma;
		private int? _KKS_KNTNumer;
		private short? _KKS_KNTLp;
		private string _KKS_KontoOrd;
		private int? _KKS_OkresID;
		private int? _KKS_CzasModyfikacji;
		private int? _KKS_OpeNumer;
		private int? _KKS_OpeZaklNumer;
		private string _KKS_NastKonto;
		private byte? _KKS_NastTyp;
		private int? _KKS_NastNumer;
		private byte? _KKS_AktualizujPodrz;
		private int? _KKS_Aktywny;
		private byte? _KKS_Archiwalny;
		private int? _KKS_KKZDKKSNumer;
        /// <summary>
        /// Leaves every nullable and string field null and the key at 0, and subscribes no
        /// handlers. An object created this way carries no column values until they are set.
        /// </summary>
        public Konta()
		{
		}
		/// <summary>
		/// Without an UpdateCheck setting, the column uses LINQ to SQL's default, so its original
		/// value takes part in the optimistic concurrency check when an update is submitted.
		/// </summary>
		[Column(Storage="_KKS_GIDTyp", DbType="SmallInt")]
		public short? KKS_GIDTyp
		{
			get
			{
				return this._KKS_GIDTyp;
			}
			set
			{
				// The lifted != on short? treats null and null as equal and null versus any number
				// as different. For example, setting null on a field already holding null does
				// nothing, while setting 0 on a null field counts as a change.
				if ((this._KKS_GIDTyp != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a change
					// tracker listening to it can still capture the old value. Swapping this line
					// with the assignment would make the tracker see only the new value.
					this.SendPropertyChanging();
					this._KKS_GIDTyp = value;
					this.SendPropertyChanged("KKS_GIDTyp");
				}
			}
		}
		[Column(Storage="_KKS_GIDFirma", DbType="Int")]
		public int? KKS_GIDFirma
		{
			get
			{
				return this._KKS_GIDFirma;
			}
			set
			{
				if ((this._KKS_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._KKS_GIDFirma = value;
					this.SendPropertyChanged("KKS_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// This is the sole primary key. LINQ to SQL uses it for object identity and to locate the
		/// row on update and delete. A tracked object must not have its identity member changed
		/// after it is attached, so only set this on new entities.
		/// </summary>
		[Column(Storage="_KKS_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KKS_GIDNumer
		{
			get
			{
				return this._KKS_GIDNumer;
			}
			set
			{
				// Comparing a plain int means reassigning the same key, such as 42 over 42, raises
				// no events and is harmless.
				if ((this._KKS_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_GIDNumer = value;
					this.SendPropertyChanged("KKS_GIDNumer");
				}
			}
		}
		
		[Column(Storage="_KKS_GIDLp", DbType="SmallInt")]
		public short? KKS_GIDLp
		{
			get
			{
				return this._KKS_GIDLp;
			}
			set
			{
				if ((this._KKS_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._KKS_GIDLp = value;
					this.SendPropertyChanged("KKS_GIDLp");
				}
			}
		}
		[Column(Storage="_KKS_Rok", DbType="SmallInt")]
		public short? KKS_Rok
		{
			get
			{
				return this._KKS_Rok;
			}
			set
			{
				if ((this._KKS_Rok != value))
				{
					this.SendPropertyChanging();
					this._KKS_Rok = value;
					this.SendPropertyChanged("KKS_Rok");
				}
			}
		}
		[Column(Storage="_KKS_Miesiac", DbType="SmallInt")]
		public short? KKS_Miesiac
		{
			get
			{
				return this._KKS_Miesiac;
			}
			set
			{
				if ((this._KKS_Miesiac != value))
				{
					this.SendPropertyChanging();
					this._KKS_Miesiac = value;
					this.SendPropertyChanged("KKS_Miesiac");
				}
			}
		}
		/// <summary>
		/// The 30-character limit exists only in the mapping metadata. The setter accepts a string
		/// of any length and does not trim or check it.
		/// </summary>
		[Column(Storage="_KKS_Konto", DbType="VarChar(30)")]
		public string KKS_Konto
		{
			get
			{
				return this._KKS_Konto;
			}
			set
			{
				// String != compares contents ordinally, so assigning a different string instance
				// with the same characters is not a change. Changing "ABC" to "abc" is a change,
				// because case counts.
				if ((this._KKS_Konto != value))
				{
					this.SendPropertyChanging();
					this._KKS_Konto = value;
					this.SendPropertyChanged("KKS_Konto");
				}
			}
		}
		[Column(Storage="_KKS_SynNumer", DbType="Int")]
		public int? KKS_SynNumer
		{
			get
			{
				return this._KKS_SynNumer;
			}
			set
			{
				if ((this._KKS_SynNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_SynNumer = value;
					this.SendPropertyChanged("KKS_SynNumer");
				}
			}
		}
		[Column(Storage="_KKS_SubKonto", DbType="VarChar(30)")]
		public string KKS_SubKonto
		{
			get
			{
				return this._KKS_SubKonto;
			}
			set
			{
				if ((this._KKS_SubKonto != value))
				{
					this.SendPropertyChanging();
					this._KKS_SubKonto = value;
					this.SendPropertyChanged("KKS_SubKonto");
				}
			}
		}
		[Column(Storage="_KKS_Nazwa", DbType="VarChar(40)")]
		public string KKS_Nazwa
		{
			get
			{
				return this._KKS_Nazwa;
			}
			set
			{
				if ((this._KKS_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._KKS_Nazwa = value;
					this.SendPropertyChanged("KKS_Nazwa");
				}
			}
		}
		[Column(Storage="_KKS_Nazwa2", DbType="VarChar(40)")]
		public string KKS_Nazwa2
		{
			get
			{
				return this._KKS_Nazwa2;
			}
			set
			{
				if ((this._KKS_Nazwa2 != value))
				{
					this.SendPropertyChanging();
					this._KKS_Nazwa2 = value;
					this.SendPropertyChanged("KKS_Nazwa2");
				}
			}
		}
		[Column(Storage="_KKS_Poziom", DbType="TinyInt")]
		public byte? KKS_Poziom
		{
			get
			{
				return this._KKS_Poziom;
			}
			set
			{
				if ((this._KKS_Poziom != value))
				{
					this.SendPropertyChanging();
					this._KKS_Poziom = value;
					this.SendPropertyChanged("KKS_Poziom");
				}
			}
		}
		[Column(Storage="_KKS_DataZal", DbType="Int")]
		public int? KKS_DataZal
		{
			get
			{
				return this._KKS_DataZal;
			}
			set
			{
				if ((this._KKS_DataZal != value))
				{
					this.SendPropertyChanging();
					this._KKS_DataZal = value;
					this.SendPropertyChanged("KKS_DataZal");
				}
			}
		}
		[Column(Storage="_KKS_Rozrachunkowe", DbType="TinyInt")]
		public byte? KKS_Rozrachunkowe
		{
			get
			{
				return this._KKS_Rozrachunkowe;
			}
			set
			{
				if ((this._KKS_Rozrachunkowe != value))
				{
					this.SendPropertyChanging();
					this._KKS_Rozrachunkowe = value;
					this.SendPropertyChanged("KKS_Rozrachunkowe");
				}
			}
		}
		[Column(Storage="_KKS_Pozabilansowe", DbType="TinyInt")]
		public byte? KKS_Pozabilansowe
		{
			get
			{
				return this._KKS_Pozabilansowe;
			}
			set
			{
				if ((this._KKS_Pozabilansowe != value))
				{
					this.SendPropertyChanging();
					this._KKS_Pozabilansowe = value;
					this.SendPropertyChanged("KKS_Pozabilansowe");
				}
			}
		}
		[Column(Storage="_KKS_TypKonta", DbType="TinyInt")]
		public byte? KKS_TypKonta
		{
			get
			{
				return this._KKS_TypKonta;
			}
			set
			{
				if ((this._KKS_TypKonta != value))
				{
					this.SendPropertyChanging();
					this._KKS_TypKonta = value;
					this.SendPropertyChanged("KKS_TypKonta");
				}
			}
		}
		/// <summary>
		/// Like the other string columns, the setter stores whatever string it receives, including
		/// null or an empty string, without checking against the three-character width.
		/// </summary>
		[Column(Storage="_KKS_Waluta", DbType="VarChar(3)")]
		public string KKS_Waluta
		{
			get
			{
				return this._KKS_Waluta;
			}
			set
			{
				if ((this._KKS_Waluta != value))
				{
					this.SendPropertyChanging();
					this._KKS_Waluta = value;
					this.SendPropertyChanged("KKS_Waluta");
				}
			}
		}
		[Column(Storage="_KKS_Kontrola", DbType="TinyInt")]
		public byte? KKS_Kontrola
		{
			get
			{
				return this._KKS_Kontrola;
			}
			set
			{
				if ((this._KKS_Kontrola != value))
				{
					this.SendPropertyChanging();
					this._KKS_Kontrola = value;
					this.SendPropertyChanged("KKS_Kontrola");
				}
			}
		}
		[Column(Storage="_KKS_PoziomUprawnien", DbType="TinyInt")]
		public byte? KKS_PoziomUprawnien
		{
			get
			{
				return this._KKS_PoziomUprawnien;
			}
			set
			{
				if ((this._KKS_PoziomUprawnien != value))
				{
					this.SendPropertyChanging();
					this._KKS_PoziomUprawnien = value;
					this.SendPropertyChanged("KKS_PoziomUprawnien");
				}
			}
		}
		[Column(Storage="_KKS_KZKonto", DbType="VarChar(30)")]
		public string KKS_KZKonto
		{
			get
			{
				return this._KKS_KZKonto;
			}
			set
			{
				if ((this._KKS_KZKonto != value))
				{
					this.SendPropertyChanging();
					this._KKS_KZKonto = value;
					this.SendPropertyChanged("KKS_KZKonto");
				}
			}
		}
		[Column(Storage="_KKS_Lokalne", DbType="TinyInt")]
		public byte? KKS_Lokalne
		{
			get
			{
				return this._KKS_Lokalne;
			}
			set
			{
				if ((this._KKS_Lokalne != value))
				{
					this.SendPropertyChanging();
					this._KKS_Lokalne = value;
					this.SendPropertyChanged("KKS_Lokalne");
				}
			}
		}
		/// <summary>
		/// The column is mapped as an ordinary Int without IsVersion, so LINQ to SQL neither
		/// refreshes it after a submit nor uses it alone for concurrency. It is compared like any
		/// other column.
		/// </summary>
		[Column(Storage="_KKS_TStamp", DbType="Int")]
		public int? KKS_TStamp
		{
			get
			{
				return this._KKS_TStamp;
			}
			set
			{
				if ((this._KKS_TStamp != value))
				{
					this.SendPropertyChanging();
					this._KKS_TStamp = value;
					this.SendPropertyChanged("KKS_TStamp");
				}
			}
		}
		[Column(Storage="_KKS_SaldoWgObr", DbType="TinyInt")]
		public byte? KKS_SaldoWgObr
		{
			get
			{
				return this._KKS_SaldoWgObr;
			}
			set
			{
				if ((this._KKS_SaldoWgObr != value))
				{
					this.SendPropertyChanging();
					this._KKS_SaldoWgObr = value;
					this.SendPropertyChanged("KKS_SaldoWgObr");
				}
			}
		}
		/// <summary>
		/// The mapping declares two decimal places, but the setter does not round. For example,
		/// 10.005 is held in memory exactly as given, and 10.005 versus 10.00 counts as a change.
		/// </summary>
		[Column(Storage="_KKS_BODebet", DbType="Decimal(21,2)")]
		public decimal? KKS_BODebet
		{
			get
			{
				return this._KKS_BODebet;
			}
			set
			{
				if ((this._KKS_BODebet != value))
				{
					this.SendPropertyChanging();
					this._KKS_BODebet = value;
					this.SendPropertyChanged("KKS_BODebet");
				}
			}
		}
		/// <summary>
		/// Follows the same rules as the debit balance above. Null means no value was loaded or
		/// set, which is distinct from 0.00, and moving from null to 0.00 raises both events.
		/// </summary>
		[Column(Storage="_KKS_BOCredit", DbType="Decimal(21,2)")]
		public decimal? KKS_BOCredit
		{
			get
			{
				return this._KKS_BOCredit;
			}
			set
			{
				if ((this._KKS_BOCredit != value))
				{
					this.SendPropertyChanging();
					this._KKS_BOCredit = value;
					this.SendPropertyChanged("KKS_BOCredit");
				}
			}
		}
		[Column(Storage="_KKS_Analityka", DbType="TinyInt")]
		public byte? KKS_Analityka
		{
			get
			{
				return this._KKS_Analityka;
			}
			set
			{
				if ((this._KKS_Analityka != value))
				{
					this.SendPropertyChanging();
					this._KKS_Analityka = value;
					this.SendPropertyChanged("KKS_Analityka");
				}
			}
		}
		[Column(Storage="_KKS_Klasa", DbType="SmallInt")]
		public short? KKS_Klasa
		{
			get
			{
				return this._KKS_Klasa;
			}
			set
			{
				if ((this._KKS_Klasa != value))
				{
					this.SendPropertyChanging();
					this._KKS_Klasa = value;
					this.SendPropertyChanged("KKS_Klasa");
				}
			}
		}
		[Column(Storage="_KKS_KNTTyp", DbType="SmallInt")]
		public short? KKS_KNTTyp
		{
			get
			{
				return this._KKS_KNTTyp;
			}
			set
			{
				if ((this._KKS_KNTTyp != value))
				{
					this.SendPropertyChanging();
					this._KKS_KNTTyp = value;
					this.SendPropertyChanged("KKS_KNTTyp");
				}
			}
		}
		[Column(Storage="_KKS_KNTFirma", DbType="Int")]
		public int? KKS_KNTFirma
		{
			get
			{
				return this._KKS_KNTFirma;
			}
			set
			{
				if ((this._KKS_KNTFirma != value))
				{
					this.SendPropertyChanging();
					this._KKS_KNTFirma = value;
					this.SendPropertyChanged("KKS_KNTFirma");
				}
			}
		}
		[Column(Storage="_KKS_KNTNumer", DbType="Int")]
		public int? KKS_KNTNumer
		{
			get
			{
				return this._KKS_KNTNumer;
			}
			set
			{
				if ((this._KKS_KNTNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_KNTNumer = value;
					this.SendPropertyChanged("KKS_KNTNumer");
				}
			}
		}
		[Column(Storage="_KKS_KNTLp", DbType="SmallInt")]
		public short? KKS_KNTLp
		{
			get
			{
				return this._KKS_KNTLp;
			}
			set
			{
				if ((this._KKS_KNTLp != value))
				{
					this.SendPropertyChanging();
					this._KKS_KNTLp = value;
					this.SendPropertyChanged("KKS_KNTLp");
				}
			}
		}
		/// <summary>
		/// This is a separate varchar column from KKS_Konto. Nothing here derives one from the
		/// other, so code that edits one must update the other itself if they are meant to agree.
		/// </summary>
		[Column(Storage="_KKS_KontoOrd", DbType="VarChar(30)")]
		public string KKS_KontoOrd
		{
			get
			{
				return this._KKS_KontoOrd;
			}
			set
			{
				if ((this._KKS_KontoOrd != value))
				{
					this.SendPropertyChanging();
					this._KKS_KontoOrd = value;
					this.SendPropertyChanged("KKS_KontoOrd");
				}
			}
		}
		[Column(Storage="_KKS_OkresID", DbType="Int")]
		public int? KKS_OkresID
		{
			get
			{
				return this._KKS_OkresID;
			}
			set
			{
				if ((this._KKS_OkresID != value))
				{
					this.SendPropertyChanging();
					this._KKS_OkresID = value;
					this.SendPropertyChanged("KKS_OkresID");
				}
			}
		}
		[Column(Storage="_KKS_CzasModyfikacji", DbType="Int")]
		public int? KKS_CzasModyfikacji
		{
			get
			{
				return this._KKS_CzasModyfikacji;
			}
			set
			{
				if ((this._KKS_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._KKS_CzasModyfikacji = value;
					this.SendPropertyChanged("KKS_CzasModyfikacji");
				}
			}
		}
		[Column(Storage="_KKS_OpeNumer", DbType="Int")]
		public int? KKS_OpeNumer
		{
			get
			{
				return this._KKS_OpeNumer;
			}
			set
			{
				if ((this._KKS_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_OpeNumer = value;
					this.SendPropertyChanged("KKS_OpeNumer");
				}
			}
		}
		[Column(Storage="_KKS_OpeZaklNumer", DbType="Int")]
		public int? KKS_OpeZaklNumer
		{
			get
			{
				return this._KKS_OpeZaklNumer;
			}
			set
			{
				if ((this._KKS_OpeZaklNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_OpeZaklNumer = value;
					this.SendPropertyChanged("KKS_OpeZaklNumer");
				}
			}
		}
		/// <summary>
		/// This is the widest string column here at 50 characters. As with the others, the width is
		/// not enforced when the value is assigned.
		/// </summary>
		[Column(Storage="_KKS_NastKonto", DbType="VarChar(50)")]
		public string KKS_NastKonto
		{
			get
			{
				return this._KKS_NastKonto;
			}
			set
			{
				if ((this._KKS_NastKonto != value))
				{
					this.SendPropertyChanging();
					this._KKS_NastKonto = value;
					this.SendPropertyChanged("KKS_NastKonto");
				}
			}
		}
		[Column(Storage="_KKS_NastTyp", DbType="TinyInt")]
		public byte? KKS_NastTyp
		{
			get
			{
				return this._KKS_NastTyp;
			}
			set
			{
				if ((this._KKS_NastTyp != value))
				{
					this.SendPropertyChanging();
					this._KKS_NastTyp = value;
					this.SendPropertyChanged("KKS_NastTyp");
				}
			}
		}
		[Column(Storage="_KKS_NastNumer", DbType="Int")]
		public int? KKS_NastNumer
		{
			get
			{
				return this._KKS_NastNumer;
			}
			set
			{
				if ((this._KKS_NastNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_NastNumer = value;
					this.SendPropertyChanged("KKS_NastNumer");
				}
			}
		}
		[Column(Storage="_KKS_AktualizujPodrz", DbType="TinyInt")]
		public byte? KKS_AktualizujPodrz
		{
			get
			{
				return this._KKS_AktualizujPodrz;
			}
			set
			{
				if ((this._KKS_AktualizujPodrz != value))
				{
					this.SendPropertyChanging();
					this._KKS_AktualizujPodrz = value;
					this.SendPropertyChanged("KKS_AktualizujPodrz");
				}
			}
		}
		[Column(Storage="_KKS_Aktywny", DbType="Int")]
		public int? KKS_Aktywny
		{
			get
			{
				return this._KKS_Aktywny;
			}
			set
			{
				if ((this._KKS_Aktywny != value))
				{
					this.SendPropertyChanging();
					this._KKS_Aktywny = value;
					this.SendPropertyChanged("KKS_Aktywny");
				}
			}
		}
		[Column(Storage="_KKS_Archiwalny", DbType="TinyInt")]
		public byte? KKS_Archiwalny
		{
			get
			{
				return this._KKS_Archiwalny;
			}
			set
			{
				if ((this._KKS_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._KKS_Archiwalny = value;
					this.SendPropertyChanged("KKS_Archiwalny");
				}
			}
		}
		/// <summary>
		/// This is the last mapped column. Any column added after it needs a matching backing
		/// field, a Column attribute whose Storage names that field, and a setter that follows the
		/// same compare, changing, assign, changed order.
		/// </summary>
		[Column(Storage="_KKS_KKZDKKSNumer", DbType="Int")]
		public int? KKS_KKZDKKSNumer
		{
			get
			{
				return this._KKS_KKZDKKSNumer;
			}
			set
			{
				if ((this._KKS_KKZDKKSNumer != value))
				{
					this.SendPropertyChanging();
					this._KKS_KKZDKKSNumer = value;
					this.SendPropertyChanged("KKS_KKZDKKSNumer");
				}
			}
		}

        /// <summary>
        /// Raised by SendPropertyChanging before a field changes. Handlers receive the shared
        /// argument object, so its PropertyName is always empty.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised by SendPropertyChanged after a field has been updated. Handlers receive the exact
        /// property name string passed by the setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Declared virtual so a subclass can intercept or extend the pre-change notification. The
        /// base version only forwards to subscribers and does nothing when the event has no
        /// handlers.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// Without this check, raising an event with no subscribers would throw a
			// NullReferenceException on every setter call.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Takes the property name as a literal string from each setter. A typo there would notify
		/// listeners about a property that does not exist, and the compiler would not catch it.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notification, a new argument object is built on each call so
				// that it can carry the specific property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
