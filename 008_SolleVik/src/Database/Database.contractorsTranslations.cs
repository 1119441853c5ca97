#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntGrupy")]
	public partial class KntGrupy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every PropertyChanging raised from this class. The empty property name carries
		/// no detail, so one static instance is reused instead of allocating one per set; LINQ to
		/// SQL only needs to know that some member of the object is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Each backing field is named in the Storage of its ColumnAttribute. LINQ to SQL reads and
		/// writes these fields directly when it loads rows, so loading a row does not run the
		/// setters, the hooks or the events.
		/// </summary>
		private short _KnG_GIDTyp;
		
		/// <summary>
		/// The column allows NULL, so it maps to int?; columns declared NOT NULL map to plain value
		/// types and can never hold null here.
		/// </summary>
		private System.Nullable<int> _KnG_GIDFirma;
		
		private int _KnG_GIDNumer;
		
		private System.Nullable<short> _KnG_GIDLp;
		
		private short _KnG_GrOTyp;
		
		private System.Nullable<int> _KnG_GrOFirma;
		
		private int _KnG_GrONumer;
		
		private System.Nullable<short> _KnG_GrOLp;
		
		/// <summary>
		/// A null string stands for SQL NULL in this column.
		/// </summary>
		private string _KnG_Akronim;
		
		private System.Nullable<int> _KnG_CzasModyfikacji;
		
		private System.Nullable<int> _KnG_OpeNumer;
		
		private System.Nullable<int> _KnG_CzasZalozenia;
		
		private int _KnG_SyncId;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// When no other part of the class implements one of these partial methods, the compiler drops
    /// both the declaration and every call to it, so the setters cost nothing extra. An
    /// implementation in another partial file can validate or react to a change.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the incoming value while the field still holds the old one. If
    /// the hook throws, the field keeps its old value and neither event is raised.
    /// </summary>
    partial void OnKnG_GIDTypChanging(short value);
    partial void OnKnG_GIDTypChanged();
    partial void OnKnG_GIDFirmaChanging(System.Nullable<int> value);
    partial void OnKnG_GIDFirmaChanged();
    partial void OnKnG_GIDNumerChanging(int value);
    partial void OnKnG_GIDNumerChanged();
    partial void OnKnG_GIDLpChanging(System.Nullable<short> value);
    partial void OnKnG_GIDLpChanged();
    partial void OnKnG_GrOTypChanging(short value);
    partial void OnKnG_GrOTypChanged();
    partial void OnKnG_GrOFirmaChanging(System.Nullable<int> value);
    partial void OnKnG_GrOFirmaChanged();
    partial void OnKnG_GrONumerChanging(int value);
    partial void OnKnG_GrONumerChanged();
    partial void OnKnG_GrOLpChanging(System.Nullable<short> value);
    partial void OnKnG_GrOLpChanged();
    partial void OnKnG_AkronimChanging(string value);
    partial void OnKnG_AkronimChanged();
    partial void OnKnG_CzasModyfikacjiChanging(System.Nullable<int> value);
    partial void OnKnG_CzasModyfikacjiChanged();
    partial void OnKnG_OpeNumerChanging(System.Nullable<int> value);
    partial void OnKnG_OpeNumerChanged();
    partial void OnKnG_CzasZalozeniaChanging(System.Nullable<int> value);
    partial void OnKnG_CzasZalozeniaChanged();
    partial void OnKnG_SyncIdChanging(int value);
    partial void OnKnG_SyncIdChanged();
    #endregion
		
		/// <summary>
		/// LINQ to SQL also builds entities from query results through this parameterless
		/// constructor.
		/// </summary>
		public KntGrupy()
		{
			// Runs before any column value has been stored, both for objects created in code and
			// for those materialized from a query.
			OnCreated();
		}
		
		/// <summary>
		/// One of four members marked IsPrimaryKey, along with KnG_GIDNumer, KnG_GrOTyp and
		/// KnG_GrONumer. Together they form the composite key that LINQ to SQL uses for object
		/// identity and to locate the row, so they need to be set before the object is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KnG_GIDTyp
		{
			get
			{
				return this._KnG_GIDTyp;
			}
			set
			{
				// The set is skipped when the value is unchanged, so assigning the same number
				// twice raises no events and calls no hooks.
				if ((this._KnG_GIDTyp != value))
				{
					this.OnKnG_GIDTypChanging(value);
					// This must run before the field is assigned, because LINQ to SQL's tracker
					// uses it to capture the original values that later decide what goes into the
					// UPDATE.
					this.SendPropertyChanging();
					this._KnG_GIDTyp = value;
					// The name literal must match the property name exactly. If the property were
					// renamed and this literal left as it is, a listener that matches by name
					// would miss the change.
					this.SendPropertyChanged("KnG_GIDTyp");
					this.OnKnG_GIDTypChanged();
				}
			}
		}
		
		/// <summary>
		/// The lifted != treats two nulls as equal and null versus 0 as different. Changing null to
		/// 0 therefore raises both events, while setting null on a field that is already null does
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GIDFirma", DbType="Int")]
		public System.Nullable<int> KnG_GIDFirma
		{
			get
			{
				return this._KnG_GIDFirma;
			}
			set
			{
				if ((this._KnG_GIDFirma != value))
				{
					this.OnKnG_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._KnG_GIDFirma = value;
					this.SendPropertyChanged("KnG_GIDFirma");
					this.OnKnG_GIDFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KnG_GIDNumer
		{
			get
			{
				return this._KnG_GIDNumer;
			}
			set
			{
				if ((this._KnG_GIDNumer != value))
				{
					this.OnKnG_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._KnG_GIDNumer = value;
					this.SendPropertyChanged("KnG_GIDNumer");
					this.OnKnG_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> KnG_GIDLp
		{
			get
			{
				return this._KnG_GIDLp;
			}
			set
			{
				if ((this._KnG_GIDLp != value))
				{
					this.OnKnG_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._KnG_GIDLp = value;
					this.SendPropertyChanged("KnG_GIDLp");
					this.OnKnG_GIDLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GrOTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KnG_GrOTyp
		{
			get
			{
				return this._KnG_GrOTyp;
			}
			set
			{
				if ((this._KnG_GrOTyp != value))
				{
					this.OnKnG_GrOTypChanging(value);
					this.SendPropertyChanging();
					this._KnG_GrOTyp = value;
					this.SendPropertyChanged("KnG_GrOTyp");
					this.OnKnG_GrOTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GrOFirma", DbType="Int")]
		public System.Nullable<int> KnG_GrOFirma
		{
			get
			{
				return this._KnG_GrOFirma;
			}
			set
			{
				if ((this._KnG_GrOFirma != value))
				{
					this.OnKnG_GrOFirmaChanging(value);
					this.SendPropertyChanging();
					this._KnG_GrOFirma = value;
					this.SendPropertyChanged("KnG_GrOFirma");
					this.OnKnG_GrOFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GrONumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KnG_GrONumer
		{
			get
			{
				return this._KnG_GrONumer;
			}
			set
			{
				if ((this._KnG_GrONumer != value))
				{
					this.OnKnG_GrONumerChanging(value);
					this.SendPropertyChanging();
					this._KnG_GrONumer = value;
					this.SendPropertyChanged("KnG_GrONumer");
					this.OnKnG_GrONumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_GrOLp", DbType="SmallInt")]
		public System.Nullable<short> KnG_GrOLp
		{
			get
			{
				return this._KnG_GrOLp;
			}
			set
			{
				if ((this._KnG_GrOLp != value))
				{
					this.OnKnG_GrOLpChanging(value);
					this.SendPropertyChanging();
					this._KnG_GrOLp = value;
					this.SendPropertyChanged("KnG_GrOLp");
					this.OnKnG_GrOLpChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) is a non-Unicode column of at most 20 characters. Nothing in this class
		/// checks the length, so a longer string is accepted here and is left to the database when
		/// changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_Akronim", DbType="VarChar(20)")]
		public string KnG_Akronim
		{
			get
			{
				return this._KnG_Akronim;
			}
			set
			{
				// String != compares characters, not references, so assigning a different string
				// object with the same content is ignored; replacing a value with null counts as a
				// change.
				if ((this._KnG_Akronim != value))
				{
					this.OnKnG_AkronimChanging(value);
					this.SendPropertyChanging();
					this._KnG_Akronim = value;
					this.SendPropertyChanged("KnG_Akronim");
					this.OnKnG_AkronimChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored and exposed as a plain nullable int; this class does no conversion of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> KnG_CzasModyfikacji
		{
			get
			{
				return this._KnG_CzasModyfikacji;
			}
			set
			{
				if ((this._KnG_CzasModyfikacji != value))
				{
					this.OnKnG_CzasModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._KnG_CzasModyfikacji = value;
					this.SendPropertyChanged("KnG_CzasModyfikacji");
					this.OnKnG_CzasModyfikacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_OpeNumer", DbType="Int")]
		public System.Nullable<int> KnG_OpeNumer
		{
			get
			{
				return this._KnG_OpeNumer;
			}
			set
			{
				if ((this._KnG_OpeNumer != value))
				{
					this.OnKnG_OpeNumerChanging(value);
					this.SendPropertyChanging();
					this._KnG_OpeNumer = value;
					this.SendPropertyChanged("KnG_OpeNumer");
					this.OnKnG_OpeNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_CzasZalozenia", DbType="Int")]
		public System.Nullable<int> KnG_CzasZalozenia
		{
			get
			{
				return this._KnG_CzasZalozenia;
			}
			set
			{
				if ((this._KnG_CzasZalozenia != value))
				{
					this.OnKnG_CzasZalozeniaChanging(value);
					this.SendPropertyChanging();
					this._KnG_CzasZalozenia = value;
					this.SendPropertyChanged("KnG_CzasZalozenia");
					this.OnKnG_CzasZalozeniaChanged();
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated on an IDENTITY column means the database assigns this value and LINQ to
		/// SQL leaves it out of the INSERT. AutoSync.Always makes LINQ to SQL read the value back
		/// after both inserts and updates. Unlike the four key members, it is not part of the
		/// primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnG_SyncId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int KnG_SyncId
		{
			get
			{
				return this._KnG_SyncId;
			}
			set
			{
				if ((this._KnG_SyncId != value))
				{
					this.OnKnG_SyncIdChanging(value);
					this.SendPropertyChanging();
					this._KnG_SyncId = value;
					this.SendPropertyChanged("KnG_SyncId");
					this.OnKnG_SyncIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Both events are null until a handler is added; LINQ to SQL subscribes to
		/// PropertyChanging when it tracks an instance.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected virtual so a derived class can change how the notification goes out. The null
		/// check makes the call a no-op when there are no subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this creates a new args object on each call because it
		/// carries the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Tlumaczenia")]
	public partial class Tlumaczenia : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Plays the same role as in KntGrupy: one shared instance with an empty name for every
		/// PropertyChanging raised by this class.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// TLM_Typ, TLM_Numer, TLM_Lp, TLM_Pole and TLM_Jezyk are all primary-key members, so a row
		/// is identified by the combination of all five. Two rows that agree on four of them and
		/// differ only in TLM_Jezyk, for example 1 versus 2, are distinct entities.
		/// </summary>
		private short _TLM_Typ;
		
		private int _TLM_Numer;
		
		private short _TLM_Lp;
		
		/// <summary>
		/// byte matches TinyInt, whose SQL Server range of 0 to 255 is unsigned like byte, so every
		/// value of the field fits the column.
		/// </summary>
		private byte _TLM_Pole;
		
		private int _TLM_Jezyk;
		
		/// <summary>
		/// The only member outside the key and the only one that may be null; it holds up to 2048
		/// non-Unicode characters, and the length is not checked here.
		/// </summary>
		private string _TLM_Tekst;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These hooks follow the same contract as in KntGrupy: Changing sees the new value before the
    /// field is stored, and Changed runs after PropertyChanged.
    /// </summary>
    partial void OnCreated();
    partial void OnTLM_TypChanging(short value);
    partial void OnTLM_TypChanged();
    partial void OnTLM_NumerChanging(int value);
    partial void OnTLM_NumerChanged();
    partial void OnTLM_LpChanging(short value);
    partial void OnTLM_LpChanged();
    partial void OnTLM_PoleChanging(byte value);
    partial void OnTLM_PoleChanged();
    partial void OnTLM_JezykChanging(int value);
    partial void OnTLM_JezykChanged();
    partial void OnTLM_TekstChanging(string value);
    partial void OnTLM_TekstChanged();
    #endregion
		
		public Tlumaczenia()
		{
			// OnCreated runs here as well for rows materialized from queries, before the five key
			// fields are filled.
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Typ", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TLM_Typ
		{
			get
			{
				return this._TLM_Typ;
			}
			set
			{
				// Key members use the same change check as the other columns, so re-assigning an
				// equal key value leaves the entity untouched.
				if ((this._TLM_Typ != value))
				{
					this.OnTLM_TypChanging(value);
					this.SendPropertyChanging();
					this._TLM_Typ = value;
					this.SendPropertyChanged("TLM_Typ");
					this.OnTLM_TypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Numer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TLM_Numer
		{
			get
			{
				return this._TLM_Numer;
			}
			set
			{
				if ((this._TLM_Numer != value))
				{
					this.OnTLM_NumerChanging(value);
					this.SendPropertyChanging();
					this._TLM_Numer = value;
					this.SendPropertyChanged("TLM_Numer");
					this.OnTLM_NumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Lp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TLM_Lp
		{
			get
			{
				return this._TLM_Lp;
			}
			set
			{
				if ((this._TLM_Lp != value))
				{
					this.OnTLM_LpChanging(value);
					this.SendPropertyChanging();
					this._TLM_Lp = value;
					this.SendPropertyChanged("TLM_Lp");
					this.OnTLM_LpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Pole", DbType="TinyInt NOT NULL", IsPrimaryKey=true)]
		public byte TLM_Pole
		{
			get
			{
				return this._TLM_Pole;
			}
			set
			{
				if ((this._TLM_Pole != value))
				{
					this.OnTLM_PoleChanging(value);
					this.SendPropertyChanging();
					this._TLM_Pole = value;
					this.SendPropertyChanged("TLM_Pole");
					this.OnTLM_PoleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Jezyk", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TLM_Jezyk
		{
			get
			{
				return this._TLM_Jezyk;
			}
			set
			{
				if ((this._TLM_Jezyk != value))
				{
					this.OnTLM_JezykChanging(value);
					this.SendPropertyChanging();
					this._TLM_Jezyk = value;
					this.SendPropertyChanged("TLM_Jezyk");
					this.OnTLM_JezykChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TLM_Tekst", DbType="VarChar(2048)")]
		public string TLM_Tekst
		{
			get
			{
				return this._TLM_Tekst;
			}
			set
			{
				// Equal text assigned again raises nothing, which keeps an unchanged TLM_Tekst
				// from reaching the tracker.
				if ((this._TLM_Tekst != value))
				{
					this.OnTLM_TekstChanging(value);
					// The changing notification comes before the assignment for the same reason as
					// in KntGrupy: the tracker must see the original text.
					this.SendPropertyChanging();
					this._TLM_Tekst = value;
					this.SendPropertyChanged("TLM_Tekst");
					this.OnTLM_TekstChanged();
				}
			}
		}
		
		/// <summary>
		/// Each class declares its own pair of events, so handlers attached to one entity never
		/// receive notifications from another.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared args instance is passed for every property, so a handler cannot tell
				// from it which member is changing.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntLimityK")]
	public partial class KntLimityK : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A separate static instance; nothing is shared between the three classes.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// A single-column key, unlike the composite keys of the other two classes.
		/// </summary>
		private int _KLK_Id;
		
		private System.Nullable<short> _KLK_KntTyp;
		
		private System.Nullable<int> _KLK_KntNumer;
		
		/// <summary>
		/// decimal? holds any scale, while the column keeps two decimal places.
		/// </summary>
		private System.Nullable<decimal> _KLK_MaxLimitWart;
		
		private System.Nullable<decimal> _KLK_LimitPoTerminie;
		
		private System.Nullable<int> _KLK_DataOd;
		
		private System.Nullable<int> _KLK_DataDo;
		
		/// <summary>
		/// VarChar(3), at most three non-Unicode characters; like the other string columns, the
		/// length is not enforced in the setter.
		/// </summary>
		private string _KLK_Waluta;
		
		private System.Nullable<short> _KLK_NrKursu;
		
		private System.Nullable<decimal> _KLK_KursM;
		
		private System.Nullable<decimal> _KLK_KursL;
		
		/// <summary>
		/// KLK_PrzeliczajWg and KLK_PrzeliczajWgTyp are separate columns; setting one does not
		/// change the other.
		/// </summary>
		private string _KLK_PrzeliczajWg;
		
		private System.Nullable<int> _KLK_CzasUtworzenia;
		
		private System.Nullable<int> _KLK_OpeUtworzyl;
		
		private System.Nullable<int> _KLK_CzasModyfikacji;
		
		private System.Nullable<int> _KLK_OpeModyfikowal;
		
		private System.Nullable<byte> _KLK_PrzeliczajWgTyp;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// Hooks for each of the seventeen columns follow the same Changing-then-Changed pattern as in
    /// the classes above.
    /// </summary>
    partial void OnCreated();
    partial void OnKLK_IdChanging(int value);
    partial void OnKLK_IdChanged();
    partial void OnKLK_KntTypChanging(System.Nullable<short> value);
    partial void OnKLK_KntTypChanged();
    partial void OnKLK_KntNumerChanging(System.Nullable<int> value);
    partial void OnKLK_KntNumerChanged();
    partial void OnKLK_MaxLimitWartChanging(System.Nullable<decimal> value);
    partial void OnKLK_MaxLimitWartChanged();
    partial void OnKLK_LimitPoTerminieChanging(System.Nullable<decimal> value);
    partial void OnKLK_LimitPoTerminieChanged();
    partial void OnKLK_DataOdChanging(System.Nullable<int> value);
    partial void OnKLK_DataOdChanged();
    partial void OnKLK_DataDoChanging(System.Nullable<int> value);
    partial void OnKLK_DataDoChanged();
    partial void OnKLK_WalutaChanging(string value);
    partial void OnKLK_WalutaChanged();
    partial void OnKLK_NrKursuChanging(System.Nullable<short> value);
    partial void OnKLK_NrKursuChanged();
    partial void OnKLK_KursMChanging(System.Nullable<decimal> value);
    partial void OnKLK_KursMChanged();
    partial void OnKLK_KursLChanging(System.Nullable<decimal> value);
    partial void OnKLK_KursLChanged();
    partial void OnKLK_PrzeliczajWgChanging(string value);
    partial void OnKLK_PrzeliczajWgChanged();
    partial void OnKLK_CzasUtworzeniaChanging(System.Nullable<int> value);
    partial void OnKLK_CzasUtworzeniaChanged();
    partial void OnKLK_OpeUtworzylChanging(System.Nullable<int> value);
    partial void OnKLK_OpeUtworzylChanged();
    partial void OnKLK_CzasModyfikacjiChanging(System.Nullable<int> value);
    partial void OnKLK_CzasModyfikacjiChanged();
    partial void OnKLK_OpeModyfikowalChanging(System.Nullable<int> value);
    partial void OnKLK_OpeModyfikowalChanged();
    partial void OnKLK_PrzeliczajWgTypChanging(System.Nullable<byte> value);
    partial void OnKLK_PrzeliczajWgTypChanged();
    #endregion
		
		public KntLimityK()
		{
			// OnCreated runs before KLK_Id and the other fields hold anything, so KLK_Id is still
			// 0 at that point.
			OnCreated();
		}
		
		/// <summary>
		/// An IDENTITY primary key: a new object holds 0 until SubmitChanges inserts it, and
		/// AutoSync.OnInsert then copies the database-generated value back. Unlike KnG_SyncId it is
		/// not refreshed after updates, and any value set in code is not sent on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int KLK_Id
		{
			get
			{
				return this._KLK_Id;
			}
			set
			{
				if ((this._KLK_Id != value))
				{
					this.OnKLK_IdChanging(value);
					this.SendPropertyChanging();
					this._KLK_Id = value;
					this.SendPropertyChanged("KLK_Id");
					this.OnKLK_IdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> KLK_KntTyp
		{
			get
			{
				return this._KLK_KntTyp;
			}
			set
			{
				if ((this._KLK_KntTyp != value))
				{
					this.OnKLK_KntTypChanging(value);
					this.SendPropertyChanging();
					this._KLK_KntTyp = value;
					this.SendPropertyChanged("KLK_KntTyp");
					this.OnKLK_KntTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_KntNumer", DbType="Int")]
		public System.Nullable<int> KLK_KntNumer
		{
			get
			{
				return this._KLK_KntNumer;
			}
			set
			{
				if ((this._KLK_KntNumer != value))
				{
					this.OnKLK_KntNumerChanging(value);
					this.SendPropertyChanging();
					this._KLK_KntNumer = value;
					this.SendPropertyChanged("KLK_KntNumer");
					this.OnKLK_KntNumerChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) allows at most 13 digits before the point and 2 after, for example
		/// 1234567890123.45; the setter does not check this range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_MaxLimitWart", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> KLK_MaxLimitWart
		{
			get
			{
				return this._KLK_MaxLimitWart;
			}
			set
			{
				// Lifted decimal comparison compares values, so 5.0m and 5.00m count as equal and
				// the second assignment raises nothing.
				if ((this._KLK_MaxLimitWart != value))
				{
					this.OnKLK_MaxLimitWartChanging(value);
					this.SendPropertyChanging();
					this._KLK_MaxLimitWart = value;
					this.SendPropertyChanged("KLK_MaxLimitWart");
					this.OnKLK_MaxLimitWartChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_LimitPoTerminie", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> KLK_LimitPoTerminie
		{
			get
			{
				return this._KLK_LimitPoTerminie;
			}
			set
			{
				if ((this._KLK_LimitPoTerminie != value))
				{
					this.OnKLK_LimitPoTerminieChanging(value);
					this.SendPropertyChanging();
					this._KLK_LimitPoTerminie = value;
					this.SendPropertyChanged("KLK_LimitPoTerminie");
					this.OnKLK_LimitPoTerminieChanged();
				}
			}
		}
		
		/// <summary>
		/// KLK_DataOd and KLK_DataDo are independent nullable ints; the code here relates neither
		/// to the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_DataOd", DbType="Int")]
		public System.Nullable<int> KLK_DataOd
		{
			get
			{
				return this._KLK_DataOd;
			}
			set
			{
				if ((this._KLK_DataOd != value))
				{
					this.OnKLK_DataOdChanging(value);
					this.SendPropertyChanging();
					this._KLK_DataOd = value;
					this.SendPropertyChanged("KLK_DataOd");
					this.OnKLK_DataOdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_DataDo", DbType="Int")]
		public System.Nullable<int> KLK_DataDo
		{
			get
			{
				return this._KLK_DataDo;
			}
			set
			{
				if ((this._KLK_DataDo != value))
				{
					this.OnKLK_DataDoChanging(value);
					this.SendPropertyChanging();
					this._KLK_DataDo = value;
					this.SendPropertyChanged("KLK_DataDo");
					this.OnKLK_DataDoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_Waluta", DbType="VarChar(3)")]
		public string KLK_Waluta
		{
			get
			{
				return this._KLK_Waluta;
			}
			set
			{
				if ((this._KLK_Waluta != value))
				{
					this.OnKLK_WalutaChanging(value);
					this.SendPropertyChanging();
					this._KLK_Waluta = value;
					this.SendPropertyChanged("KLK_Waluta");
					this.OnKLK_WalutaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> KLK_NrKursu
		{
			get
			{
				return this._KLK_NrKursu;
			}
			set
			{
				if ((this._KLK_NrKursu != value))
				{
					this.OnKLK_NrKursuChanging(value);
					this.SendPropertyChanging();
					this._KLK_NrKursu = value;
					this.SendPropertyChanged("KLK_NrKursu");
					this.OnKLK_NrKursuChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) holds whole numbers up to 99999 in magnitude, while KLK_KursL at
		/// Decimal(7,2) holds up to 99999.99. Both surface as decimal?, so the C# type itself
		/// imposes neither limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_KursM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> KLK_KursM
		{
			get
			{
				return this._KLK_KursM;
			}
			set
			{
				if ((this._KLK_KursM != value))
				{
					this.OnKLK_KursMChanging(value);
					this.SendPropertyChanging();
					this._KLK_KursM = value;
					this.SendPropertyChanged("KLK_KursM");
					this.OnKLK_KursMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_KursL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> KLK_KursL
		{
			get
			{
				return this._KLK_KursL;
			}
			set
			{
				if ((this._KLK_KursL != value))
				{
					this.OnKLK_KursLChanging(value);
					this.SendPropertyChanging();
					this._KLK_KursL = value;
					this.SendPropertyChanged("KLK_KursL");
					this.OnKLK_KursLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_PrzeliczajWg", DbType="VarChar(20)")]
		public string KLK_PrzeliczajWg
		{
			get
			{
				return this._KLK_PrzeliczajWg;
			}
			set
			{
				if ((this._KLK_PrzeliczajWg != value))
				{
					this.OnKLK_PrzeliczajWgChanging(value);
					this.SendPropertyChanging();
					this._KLK_PrzeliczajWg = value;
					this.SendPropertyChanged("KLK_PrzeliczajWg");
					this.OnKLK_PrzeliczajWgChanged();
				}
			}
		}
		
		/// <summary>
		/// KLK_CzasUtworzenia, KLK_OpeUtworzyl, KLK_CzasModyfikacji and KLK_OpeModyfikowal are
		/// ordinary nullable columns. The code here never assigns them itself; they hold what a
		/// caller sets or what a loaded row contains.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_CzasUtworzenia", DbType="Int")]
		public System.Nullable<int> KLK_CzasUtworzenia
		{
			get
			{
				return this._KLK_CzasUtworzenia;
			}
			set
			{
				if ((this._KLK_CzasUtworzenia != value))
				{
					this.OnKLK_CzasUtworzeniaChanging(value);
					this.SendPropertyChanging();
					this._KLK_CzasUtworzenia = value;
					this.SendPropertyChanged("KLK_CzasUtworzenia");
					this.OnKLK_CzasUtworzeniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_OpeUtworzyl", DbType="Int")]
		public System.Nullable<int> KLK_OpeUtworzyl
		{
			get
			{
				return this._KLK_OpeUtworzyl;
			}
			set
			{
				if ((this._KLK_OpeUtworzyl != value))
				{
					this.OnKLK_OpeUtworzylChanging(value);
					this.SendPropertyChanging();
					this._KLK_OpeUtworzyl = value;
					this.SendPropertyChanged("KLK_OpeUtworzyl");
					this.OnKLK_OpeUtworzylChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> KLK_CzasModyfikacji
		{
			get
			{
				return this._KLK_CzasModyfikacji;
			}
			set
			{
				if ((this._KLK_CzasModyfikacji != value))
				{
					this.OnKLK_CzasModyfikacjiChanging(value);
					this.SendPropertyChanging();
					this._KLK_CzasModyfikacji = value;
					this.SendPropertyChanged("KLK_CzasModyfikacji");
					this.OnKLK_CzasModyfikacjiChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_OpeModyfikowal", DbType="Int")]
		public System.Nullable<int> KLK_OpeModyfikowal
		{
			get
			{
				return this._KLK_OpeModyfikowal;
			}
			set
			{
				if ((this._KLK_OpeModyfikowal != value))
				{
					this.OnKLK_OpeModyfikowalChanging(value);
					this.SendPropertyChanging();
					this._KLK_OpeModyfikowal = value;
					this.SendPropertyChanged("KLK_OpeModyfikowal");
					this.OnKLK_OpeModyfikowalChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt maps to byte?, so null and 0 are distinct states for this column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KLK_PrzeliczajWgTyp", DbType="TinyInt")]
		public System.Nullable<byte> KLK_PrzeliczajWgTyp
		{
			get
			{
				return this._KLK_PrzeliczajWgTyp;
			}
			set
			{
				// As with the other nullable members, a change between null and any value,
				// including 0, passes this check.
				if ((this._KLK_PrzeliczajWgTyp != value))
				{
					this.OnKLK_PrzeliczajWgTypChanging(value);
					this.SendPropertyChanging();
					this._KLK_PrzeliczajWgTyp = value;
					this.SendPropertyChanged("KLK_PrzeliczajWgTyp");
					this.OnKLK_PrzeliczajWgTypChanged();
				}
			}
		}
		
		/// <summary>
		/// Declared per class, like the events of KntGrupy and Tlumaczenia; both stay null until
		/// someone subscribes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Sends the shared empty-name args, so a subscriber learns only that some member of this
		/// KntLimityK is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Carries the exact name literal passed by each setter, which a listener can use to
		/// refresh only that member.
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
