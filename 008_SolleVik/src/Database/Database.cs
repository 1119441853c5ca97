/*
 * Maps three tables of the CDN schema to LINQ to SQL entity classes, one table row per object.
 * Each column is a property backed by the private field named in its Storage attribute, so LINQ to
 * SQL fills that field directly when it loads a row, without running the setter or raising events.
 * When code assigns a property, the setter compares the new value with the stored one. If they
 * differ, it raises PropertyChanging, writes the field, then raises PropertyChanged with the
 * property name. A DataContext that tracks the object depends on this order to record the old
 * state before it is replaced. Every class identifies its rows by a key made of more than one
 * column.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace SolleVik.Database
{
	/// <summary>
	/// Kon_Numer and Kon_Lp together form the identity, because both carry IsPrimaryKey. Rows (5,
	/// 1) and (5, 2) are therefore different objects, while two loads of (5, 1) stand for the same
	/// row.
	/// </summary>
	[Table(Name = "CDN.Konfig")]
		public class Konfig : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// A single static instance with an empty property name serves every PropertyChanging raise
		/// in this class, so raising that event allocates nothing. Listeners learn only that some
		/// property is about to change, not which one.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		private short _Kon_Numer;

		private short _Kon_Lp;

		/// <summary>
		/// TinyInt columns that allow NULL map to byte?. Null stands for a database NULL and is
		/// distinct from 0.
		/// </summary>
		private System.Nullable<byte> _Kon_System;

		private System.Nullable<byte> _Kon_Status;

		/// <summary>
		/// Null here stands for a database NULL. Nothing in this class checks a string's length
		/// against the VarChar size in its mapping.
		/// </summary>
		private string _Kon_Wartosc;

		private string _Kon_Komentarz;

		private System.Nullable<byte> _Kon_Archiwalny;

		private System.Nullable<int> _Kon_CzasModyfikacji;

		private System.Nullable<int> _Kon_Pozycja;

		/// <summary>
		/// Nothing is initialised, so a new object starts with both key parts at 0 and every
		/// nullable or string field at null until its properties are set.
		/// </summary>
		public Konfig()
		{

		}

		/// <summary>
		/// SmallInt NOT NULL maps to a plain short, so this key part can never be null. The setter
		/// does nothing to stop a key change on an object that is already tracked.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Numer", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
		public short Kon_Numer
		{
			get
			{
				return this._Kon_Numer;
			}

			set
			{
				// An assignment equal to the stored value, for example 7 over 7, raises neither
				// event. The object is then not seen as modified.
				if ((this._Kon_Numer != value))
				{
					// This must run before the field is written so that a listener can still read
					// the original value.
					this.SendPropertyChanging();
					this._Kon_Numer = value;
					this.SendPropertyChanged("Kon_Numer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Lp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
		public short Kon_Lp
		{
			get
			{
				return this._Kon_Lp;
			}

			set
			{
				if ((this._Kon_Lp != value))
				{
					this.SendPropertyChanging();
					this._Kon_Lp = value;
					this.SendPropertyChanged("Kon_Lp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_System", DbType = "TinyInt")]
		public System.Nullable<byte> Kon_System
		{
			get
			{
				return this._Kon_System;
			}

			set
			{
				// The lifted != operator treats null against null as equal and null against any
				// number as unequal. Setting 0 over null therefore raises both events.
				if ((this._Kon_System != value))
				{
					this.SendPropertyChanging();
					this._Kon_System = value;
					this.SendPropertyChanged("Kon_System");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Status", DbType = "TinyInt")]
		public System.Nullable<byte> Kon_Status
		{
			get
			{
				return this._Kon_Status;
			}

			set
			{
				if ((this._Kon_Status != value))
				{
					this.SendPropertyChanging();
					this._Kon_Status = value;
					this.SendPropertyChanged("Kon_Status");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Wartosc", DbType = "VarChar(512)")]
		public string Kon_Wartosc
		{
			get
			{
				return this._Kon_Wartosc;
			}

			set
			{
				// String inequality compares contents ordinally. An equal copy of the stored text
				// raises nothing, but changing only the case, such as "a" to "A", counts as a
				// change.
				if ((this._Kon_Wartosc != value))
				{
					this.SendPropertyChanging();
					this._Kon_Wartosc = value;
					this.SendPropertyChanged("Kon_Wartosc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Komentarz", DbType = "VarChar(255)")]
		public string Kon_Komentarz
		{
			get
			{
				return this._Kon_Komentarz;
			}

			set
			{
				if ((this._Kon_Komentarz != value))
				{
					this.SendPropertyChanging();
					this._Kon_Komentarz = value;
					this.SendPropertyChanged("Kon_Komentarz");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Archiwalny", DbType = "TinyInt")]
		public System.Nullable<byte> Kon_Archiwalny
		{
			get
			{
				return this._Kon_Archiwalny;
			}

			set
			{
				if ((this._Kon_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._Kon_Archiwalny = value;
					this.SendPropertyChanged("Kon_Archiwalny");
				}
			}
		}

		/// <summary>
		/// A nullable Int column, so unlike the key parts it may be absent and read back as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_CzasModyfikacji", DbType = "Int")]
		public System.Nullable<int> Kon_CzasModyfikacji
		{
			get
			{
				return this._Kon_CzasModyfikacji;
			}

			set
			{
				if ((this._Kon_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._Kon_CzasModyfikacji = value;
					this.SendPropertyChanged("Kon_CzasModyfikacji");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Kon_Pozycja", DbType = "Int")]
		public System.Nullable<int> Kon_Pozycja
		{
			get
			{
				return this._Kon_Pozycja;
			}

			set
			{
				if ((this._Kon_Pozycja != value))
				{
					this.SendPropertyChanging();
					this._Kon_Pozycja = value;
					this.SendPropertyChanged("Kon_Pozycja");
				}
			}
		}

		/// <summary>
		/// Raised with the shared empty-named args from SendPropertyChanging, before any field is
		/// overwritten.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual so that a subclass can intercept or extend notifications. When no handler is
		/// subscribed the field is null and the call does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Unlike the changing notification, each call allocates fresh args, because they carry the
		/// particular property name the setter passes in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// A row is identified only by all three key columns together: TPO_ObiNumer, TPO_ObiTyp and
	/// TPO_JezykId. For example, (100, 16, 1) and (100, 16, 2) are separate rows.
	/// </summary>
	[Table(Name = "CDN.TwrAplikacjeOpisy")]
	public class TwrAplikacjeOpisy : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// This field is private to this class and static, so all TwrAplikacjeOpisy objects share
		/// one instance of it. Konfig keeps its own.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);

		private int _TPO_ObiNumer;

		private short _TPO_ObiTyp;

		private int _TPO_JezykId;

		private string _TPO_TytulStrony;

		private string _TPO_SlowaKluczowe;

		private string _TPO_OpisKrotki;

		private string _TPO_MetaOpis;

		private string _TPO_Url;

		private string _TPO_SlowaKluczoweW;

		private System.Nullable<int> _TPO_CzasModyfikacji;

		private string _TPO_Nazwa;

		private string _TPO_Opis;

		/// <summary>
		/// Key fields start at 0 and every text or nullable column starts at null.
		/// </summary>
		public TwrAplikacjeOpisy()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_ObiNumer", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int TPO_ObiNumer
		{
			get
			{
				return this._TPO_ObiNumer;
			}
			set
			{
				// The same compare, notify, write, notify pattern applies here. Assigning the
				// current key value leaves the object unmodified.
				if ((this._TPO_ObiNumer != value))
				{
					this.SendPropertyChanging();
					this._TPO_ObiNumer = value;
					this.SendPropertyChanged("TPO_ObiNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_ObiTyp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
		public short TPO_ObiTyp
		{
			get
			{
				return this._TPO_ObiTyp;
			}
			set
			{
				if ((this._TPO_ObiTyp != value))
				{
					this.SendPropertyChanging();
					this._TPO_ObiTyp = value;
					this.SendPropertyChanged("TPO_ObiTyp");
				}
			}
		}

		/// <summary>
		/// Because TPO_JezykId is part of the key, changing it changes which row the object
		/// represents, not just a column value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_JezykId", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int TPO_JezykId
		{
			get
			{
				return this._TPO_JezykId;
			}
			set
			{
				if ((this._TPO_JezykId != value))
				{
					this.SendPropertyChanging();
					this._TPO_JezykId = value;
					this.SendPropertyChanged("TPO_JezykId");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_TytulStrony", DbType = "VarChar(100)")]
		public string TPO_TytulStrony
		{
			get
			{
				return this._TPO_TytulStrony;
			}
			set
			{
				if ((this._TPO_TytulStrony != value))
				{
					this.SendPropertyChanging();
					this._TPO_TytulStrony = value;
					this.SendPropertyChanged("TPO_TytulStrony");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_SlowaKluczowe", DbType = "VarChar(500)")]
		public string TPO_SlowaKluczowe
		{
			get
			{
				return this._TPO_SlowaKluczowe;
			}
			set
			{
				if ((this._TPO_SlowaKluczowe != value))
				{
					this.SendPropertyChanging();
					this._TPO_SlowaKluczowe = value;
					this.SendPropertyChanged("TPO_SlowaKluczowe");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_OpisKrotki", DbType = "VarChar(500)")]
		public string TPO_OpisKrotki
		{
			get
			{
				return this._TPO_OpisKrotki;
			}
			set
			{
				if ((this._TPO_OpisKrotki != value))
				{
					this.SendPropertyChanging();
					this._TPO_OpisKrotki = value;
					this.SendPropertyChanged("TPO_OpisKrotki");
				}
			}
		}

		/// <summary>
		/// This column's limit of 320 differs from those of the neighbouring text columns, and no
		/// code here trims or checks the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_MetaOpis", DbType = "VarChar(320)")]
		public string TPO_MetaOpis
		{
			get
			{
				return this._TPO_MetaOpis;
			}
			set
			{
				if ((this._TPO_MetaOpis != value))
				{
					this.SendPropertyChanging();
					this._TPO_MetaOpis = value;
					this.SendPropertyChanged("TPO_MetaOpis");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_Url", DbType = "VarChar(100)")]
		public string TPO_Url
		{
			get
			{
				return this._TPO_Url;
			}
			set
			{
				if ((this._TPO_Url != value))
				{
					this.SendPropertyChanging();
					this._TPO_Url = value;
					this.SendPropertyChanged("TPO_Url");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_SlowaKluczoweW", DbType = "VarChar(512)")]
		public string TPO_SlowaKluczoweW
		{
			get
			{
				return this._TPO_SlowaKluczoweW;
			}
			set
			{
				if ((this._TPO_SlowaKluczoweW != value))
				{
					this.SendPropertyChanging();
					this._TPO_SlowaKluczoweW = value;
					this.SendPropertyChanged("TPO_SlowaKluczoweW");
				}
			}
		}

		/// <summary>
		/// Nullable, so clearing it with null is a real change when it held a number, and raises
		/// both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_CzasModyfikacji", DbType = "Int")]
		public System.Nullable<int> TPO_CzasModyfikacji
		{
			get
			{
				return this._TPO_CzasModyfikacji;
			}
			set
			{
				if ((this._TPO_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._TPO_CzasModyfikacji = value;
					this.SendPropertyChanged("TPO_CzasModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_Nazwa", DbType = "VarChar(255)")]
		public string TPO_Nazwa
		{
			get
			{
				return this._TPO_Nazwa;
			}
			set
			{
				if ((this._TPO_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._TPO_Nazwa = value;
					this.SendPropertyChanged("TPO_Nazwa");
				}
			}
		}
		
		/// <summary>
		/// VarChar(MAX) is the only text column in this class without a fixed length in its
		/// mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TPO_Opis", DbType = "VarChar(MAX)")]
		public string TPO_Opis
		{
			get
			{
				return this._TPO_Opis;
			}
			set
			{
				if ((this._TPO_Opis != value))
				{
					this.SendPropertyChanging();
					this._TPO_Opis = value;
					this.SendPropertyChanged("TPO_Opis");
				}
			}
		}

		/// <summary>
		/// The same pair of events as in Konfig, but declared separately, so subscribers attach to
		/// each object on its own.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Only KGD_GIDTyp and KGD_GIDNumer are marked as keys. KGD_GIDFirma and KGD_GIDLp are ordinary
	/// nullable columns and play no part in identity.
	/// </summary>
	[Table(Name = "CDN.KntGrupyDom")]
	public class KntGrupyDom : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// The shared changing args hold an empty property name, as in the other two classes.
		/// </summary>
		private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
		
		private short _KGD_GIDTyp;

		private System.Nullable<int> _KGD_GIDFirma;

		private int _KGD_GIDNumer;

		private System.Nullable<short> _KGD_GIDLp;

		/// <summary>
		/// The four GrO fields are each nullable on their own, and this class does nothing to keep
		/// them set or cleared together.
		/// </summary>
		private System.Nullable<short> _KGD_GrOTyp;

		private System.Nullable<int> _KGD_GrOFirma;

		private System.Nullable<int> _KGD_GrONumer;

		private System.Nullable<short> _KGD_GrOLp;

		private string _KGD_Kod;

		public KntGrupyDom()
		{
		}

		/// <summary>
		/// The mapping uses no spaces around "=", but the attribute values mean the same as in the
		/// other classes: a non-null SmallInt that is part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KGD_GIDTyp
		{
			get
			{
				return this._KGD_GIDTyp;
			}
			set
			{
				if ((this._KGD_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._KGD_GIDTyp = value;
					this.SendPropertyChanged("KGD_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GIDFirma", DbType="Int")]
		public System.Nullable<int> KGD_GIDFirma
		{
			get
			{
				return this._KGD_GIDFirma;
			}
			set
			{
				if ((this._KGD_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._KGD_GIDFirma = value;
					this.SendPropertyChanged("KGD_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// The second key part, an Int that cannot be null. Together with KGD_GIDTyp it identifies
		/// the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KGD_GIDNumer
		{
			get
			{
				return this._KGD_GIDNumer;
			}
			set
			{
				if ((this._KGD_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._KGD_GIDNumer = value;
					this.SendPropertyChanged("KGD_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> KGD_GIDLp
		{
			get
			{
				return this._KGD_GIDLp;
			}
			set
			{
				if ((this._KGD_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._KGD_GIDLp = value;
					this.SendPropertyChanged("KGD_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GrOTyp", DbType="SmallInt")]
		public System.Nullable<short> KGD_GrOTyp
		{
			get
			{
				return this._KGD_GrOTyp;
			}
			set
			{
				// The lifted comparison on short? means moving from null to any number, or back,
				// always counts as a change.
				if ((this._KGD_GrOTyp != value))
				{
					this.SendPropertyChanging();
					this._KGD_GrOTyp = value;
					this.SendPropertyChanged("KGD_GrOTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GrOFirma", DbType="Int")]
		public System.Nullable<int> KGD_GrOFirma
		{
			get
			{
				return this._KGD_GrOFirma;
			}
			set
			{
				if ((this._KGD_GrOFirma != value))
				{
					this.SendPropertyChanging();
					this._KGD_GrOFirma = value;
					this.SendPropertyChanged("KGD_GrOFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GrONumer", DbType="Int")]
		public System.Nullable<int> KGD_GrONumer
		{
			get
			{
				return this._KGD_GrONumer;
			}
			set
			{
				if ((this._KGD_GrONumer != value))
				{
					this.SendPropertyChanging();
					this._KGD_GrONumer = value;
					this.SendPropertyChanged("KGD_GrONumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_GrOLp", DbType="SmallInt")]
		public System.Nullable<short> KGD_GrOLp
		{
			get
			{
				return this._KGD_GrOLp;
			}
			set
			{
				if ((this._KGD_GrOLp != value))
				{
					this.SendPropertyChanging();
					this._KGD_GrOLp = value;
					this.SendPropertyChanged("KGD_GrOLp");
				}
			}
		}
		
		/// <summary>
		/// This column maps to VarChar(40), and its string value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KGD_Kod", DbType="VarChar(40)")]
		public string KGD_Kod
		{
			get
			{
				return this._KGD_Kod;
			}
			set
			{
				if ((this._KGD_Kod != value))
				{
					this.SendPropertyChanging();
					this._KGD_Kod = value;
					this.SendPropertyChanged("KGD_Kod");
				}
			}
		}

		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Fires with the static empty args, so handlers cannot tell which of the nine properties
		/// is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each raise carries the exact property name string the setter passed, which is how
		/// listeners tell the properties apart.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
