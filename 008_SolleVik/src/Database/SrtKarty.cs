#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.SrtKarty")]
	public partial class SrtKarty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// A single argument object, created once for the type, is shared by every PropertyChanging
		/// event instead of allocating one per assignment. Its property name is String.Empty, so a
		/// listener learns only that this entity is about to change, not which column. Code that
		/// needs the name must listen to PropertyChanged, which carries it.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields hold the column values, and LINQ to SQL writes them directly through the
		/// Storage names when it loads rows. On a new instance each nullable or string field starts
		/// as null, and that is what an insert sends unless a setter runs first. This field starts
		/// a group of four: Typ as short, Firma as int, Numer as int and Lp as short.
		/// </summary>
		private System.Nullable<short> _Srt_GIDTyp;
		
		private System.Nullable<int> _Srt_GIDFirma;
		
		/// <summary>
		/// This one is a plain int rather than a nullable type because its column is the non-null
		/// identity primary key. A new instance holds 0 here until the database assigns a value on
		/// insert.
		/// </summary>
		private int _Srt_GIDNumer;
		
		private System.Nullable<short> _Srt_GIDLp;
		
		/// <summary>
		/// Second group with the same short, int, int, short shape as the first. The class keeps no
		/// link between these four values and checks nothing across them.
		/// </summary>
		private System.Nullable<short> _Srt_PrcTyp;
		
		private System.Nullable<int> _Srt_PrcFirma;
		
		private System.Nullable<int> _Srt_PrcNumer;
		
		private System.Nullable<short> _Srt_PrcLp;
		
		/// <summary>
		/// Third group of the same shape. Each field is compared and set on its own, so a caller
		/// changing all four raises four separate pairs of change events.
		/// </summary>
		private System.Nullable<short> _Srt_OpeTyp;
		
		private System.Nullable<int> _Srt_OpeFirma;
		
		private System.Nullable<int> _Srt_OpeNumer;
		
		private System.Nullable<short> _Srt_OpeLp;
		
		/// <summary>
		/// Fourth group with the same shape and the same independent handling.
		/// </summary>
		private System.Nullable<short> _Srt_KnDTyp;
		
		private System.Nullable<int> _Srt_KnDFirma;
		
		private System.Nullable<int> _Srt_KnDNumer;
		
		private System.Nullable<short> _Srt_KnDLp;
		
		/// <summary>
		/// The Zak group has the usual four numeric fields followed by a string field mapped to a
		/// VarChar(30) column.
		/// </summary>
		private System.Nullable<short> _Srt_ZakTyp;
		
		private System.Nullable<int> _Srt_ZakFirma;
		
		private System.Nullable<int> _Srt_ZakNumer;
		
		private System.Nullable<short> _Srt_ZakLp;
		
		/// <summary>
		/// Strings start as null, not empty, on a new instance. The setter treats null and the
		/// empty string as different values, so switching between them raises change events.
		/// </summary>
		private string _Srt_ZakNrDok;
		
		/// <summary>
		/// The Likw group mirrors the Zak group: four numeric fields, then a VarChar(30) string.
		/// </summary>
		private System.Nullable<short> _Srt_LikwTyp;
		
		private System.Nullable<int> _Srt_LikwFirma;
		
		private System.Nullable<int> _Srt_LikwNumer;
		
		private System.Nullable<short> _Srt_LikwLp;
		
		private string _Srt_LikwNrDok;
		
		/// <summary>
		/// VarChar(5) column. This class does not trim or check string length, so the limit exists
		/// only in the DbType text of the attribute.
		/// </summary>
		private string _Srt_Ksiega;
		
		/// <summary>
		/// Nullable int column, so null and 0 are distinct stored states, and moving between them
		/// counts as a change.
		/// </summary>
		private System.Nullable<int> _Srt_NrInw;
		
		private string _Srt_NrEwid;
		
		private string _Srt_Akronim;
		
		private string _Srt_Nazwa;
		
		/// <summary>
		/// TinyInt columns map to byte, so any value present lies between 0 and 255. What the
		/// numbers stand for is not defined in this class.
		/// </summary>
		private System.Nullable<byte> _Srt_Rodzaj;
		
		private string _Srt_KRST;
		
		private System.Nullable<int> _Srt_SKTId;
		
		private System.Nullable<byte> _Srt_MetodaUm;
		
		private System.Nullable<byte> _Srt_MetodaAm;
		
		private System.Nullable<byte> _Srt_Dwutorowosc;
		
		private System.Nullable<byte> _Srt_PodlegaAMP;
		
		/// <summary>
		/// The six decimal fields starting here map to Decimal(7,2) columns. Such a column holds at
		/// most five digits before the point and two after, for example 12345.67.
		/// </summary>
		private System.Nullable<decimal> _Srt_Stawka;
		
		private System.Nullable<decimal> _Srt_WspUmAm;
		
		private System.Nullable<decimal> _Srt_WspDegr;
		
		private System.Nullable<decimal> _Srt_StawkaAm;
		
		private System.Nullable<decimal> _Srt_WspAm;
		
		private System.Nullable<decimal> _Srt_WspDegrAm;
		
		/// <summary>
		/// Three-character VarChar column. The other field ending in Waluta further down uses the
		/// same width.
		/// </summary>
		private string _Srt_Waluta;
		
		private string _Srt_Etykieta;
		
		private string _Srt_EtykietaKod;
		
		/// <summary>
		/// The fields whose names begin with Data are stored as Int columns, not date types. This
		/// class performs no conversion, so callers read and assign the raw integer.
		/// </summary>
		private System.Nullable<int> _Srt_DataZak;
		
		private string _Srt_SposobZak;
		
		private System.Nullable<int> _Srt_Data;
		
		private System.Nullable<int> _Srt_DataEksp;
		
		private System.Nullable<int> _Srt_DataRozp;
		
		private System.Nullable<int> _Srt_DataRozpAm;
		
		private System.Nullable<int> _Srt_DataLikw;
		
		private string _Srt_SposobLikw;
		
		private string _Srt_MiejsceUzyw;
		
		/// <summary>
		/// The three LastMod fields are ordinary nullable Int columns. This class does not update
		/// them when other properties change, so any such update is left to callers or the
		/// database.
		/// </summary>
		private System.Nullable<int> _Srt_LastModL;
		
		private System.Nullable<int> _Srt_LastModO;
		
		private System.Nullable<int> _Srt_LastModC;
		
		/// <summary>
		/// Five VarChar(30) fields in a row. They share a width but are compared and notified one
		/// at a time.
		/// </summary>
		private string _Srt_KontoGl;
		
		private string _Srt_KontoUm;
		
		private string _Srt_KontoAmP;
		
		private string _Srt_KontoAmB;
		
		private string _Srt_KontoSTK;
		
		/// <summary>
		/// VarChar(2048) is by far the widest text column in this class.
		/// </summary>
		private string _Srt_Opis;
		
		/// <summary>
		/// Another nullable TinyInt, where null, 0 and any other byte are three distinguishable
		/// states.
		/// </summary>
		private System.Nullable<byte> _Srt_Wsk;
		
		private System.Nullable<byte> _Srt_Sezonowy;
		
		/// <summary>
		/// Four VarChar(40) fields with numbered names and identical handling.
		/// </summary>
		private string _Srt_Atr1;
		
		private string _Srt_Atr2;
		
		private string _Srt_Atr3;
		
		private string _Srt_Atr4;
		
		private System.Nullable<byte> _Srt_MsNaliczania;
		
		private System.Nullable<byte> _Srt_MsNaliczaniaAm;
		
		/// <summary>
		/// These three decimals use Decimal(21,2), which allows up to nineteen digits before the
		/// point, far more than the Decimal(7,2) fields above.
		/// </summary>
		private System.Nullable<decimal> _Srt_KwotaZlom;
		
		private System.Nullable<decimal> _Srt_KwotaZlomAm;
		
		private System.Nullable<decimal> _Srt_KwotaZlomWal;
		
		/// <summary>
		/// Three-character VarChar, the same width as the other Waluta field.
		/// </summary>
		private string _Srt_WalutaKwotaZlom;
		
		/// <summary>
		/// VarChar(255) text column. The string is stored exactly as given, without being parsed.
		/// </summary>
		private string _Srt_URL;
		
		private System.Nullable<byte> _Srt_UjecieJednoT;
		
		private System.Nullable<byte> _Srt_UjecieDwuT;
		
		private System.Nullable<byte> _Srt_DokumentWEdycji;
		
		/// <summary>
		/// Besides the key, this is the only non-nullable field: its column is TinyInt NOT NULL. A
		/// new instance carries 0 here, and an insert writes 0 unless a setter supplies another
		/// value.
		/// </summary>
		private byte _Srt_OdliczeniaVat;
		
		private System.Nullable<int> _Srt_OgraniczenieOdl;
		
		/// <summary>
		/// Nullable int column. No association attribute appears in this class, so it is handled
		/// like any other plain value.
		/// </summary>
		private System.Nullable<int> _Srt_SamId;
		
		private System.Nullable<byte> _Srt_MajatekObcy;
		
		/// <summary>
		/// Last backing field. Like the other TinyInt columns, it maps to a nullable byte.
		/// </summary>
		private System.Nullable<byte> _Srt_Zestaw;
		
    #region Extensibility Method Definitions
    /// <summary>
    /// These partial methods are declared without bodies. If no other part of the partial class
    /// implements one, the compiler removes every call to it, including evaluation of its
    /// arguments, so unused hooks add no cost to the setters.
    /// </summary>
    partial void OnCreated();
    /// <summary>
    /// Each Changing hook receives the proposed value while the backing field still holds the old
    /// one, so an implementation can compare the two. If the hook throws, the setter stops before
    /// any event is raised or the field is written.
    /// </summary>
    partial void OnSrt_GIDTypChanging(System.Nullable<short> value);
    /// <summary>
    /// Each Changed hook takes no arguments and runs last, after the field is updated and
    /// PropertyChanged has been raised. An implementation reads the new value through the property.
    /// </summary>
    partial void OnSrt_GIDTypChanged();
    partial void OnSrt_GIDFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_GIDFirmaChanged();
    /// <summary>
    /// The key's hook pair takes a plain int, matching the non-nullable identity column.
    /// </summary>
    partial void OnSrt_GIDNumerChanging(int value);
    partial void OnSrt_GIDNumerChanged();
    partial void OnSrt_GIDLpChanging(System.Nullable<short> value);
    partial void OnSrt_GIDLpChanged();
    partial void OnSrt_PrcTypChanging(System.Nullable<short> value);
    partial void OnSrt_PrcTypChanged();
    partial void OnSrt_PrcFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_PrcFirmaChanged();
    partial void OnSrt_PrcNumerChanging(System.Nullable<int> value);
    partial void OnSrt_PrcNumerChanged();
    partial void OnSrt_PrcLpChanging(System.Nullable<short> value);
    partial void OnSrt_PrcLpChanged();
    partial void OnSrt_OpeTypChanging(System.Nullable<short> value);
    partial void OnSrt_OpeTypChanged();
    partial void OnSrt_OpeFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_OpeFirmaChanged();
    partial void OnSrt_OpeNumerChanging(System.Nullable<int> value);
    partial void OnSrt_OpeNumerChanged();
    partial void OnSrt_OpeLpChanging(System.Nullable<short> value);
    partial void OnSrt_OpeLpChanged();
    partial void OnSrt_KnDTypChanging(System.Nullable<short> value);
    partial void OnSrt_KnDTypChanged();
    partial void OnSrt_KnDFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_KnDFirmaChanged();
    partial void OnSrt_KnDNumerChanging(System.Nullable<int> value);
    partial void OnSrt_KnDNumerChanged();
    partial void OnSrt_KnDLpChanging(System.Nullable<short> value);
    partial void OnSrt_KnDLpChanged();
    partial void OnSrt_ZakTypChanging(System.Nullable<short> value);
    partial void OnSrt_ZakTypChanged();
    partial void OnSrt_ZakFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_ZakFirmaChanged();
    partial void OnSrt_ZakNumerChanging(System.Nullable<int> value);
    partial void OnSrt_ZakNumerChanged();
    partial void OnSrt_ZakLpChanging(System.Nullable<short> value);
    partial void OnSrt_ZakLpChanged();
    partial void OnSrt_ZakNrDokChanging(string value);
    partial void OnSrt_ZakNrDokChanged();
    partial void OnSrt_LikwTypChanging(System.Nullable<short> value);
    partial void OnSrt_LikwTypChanged();
    partial void OnSrt_LikwFirmaChanging(System.Nullable<int> value);
    partial void OnSrt_LikwFirmaChanged();
    partial void OnSrt_LikwNumerChanging(System.Nullable<int> value);
    partial void OnSrt_LikwNumerChanged();
    partial void OnSrt_LikwLpChanging(System.Nullable<short> value);
    partial void OnSrt_LikwLpChanged();
    partial void OnSrt_LikwNrDokChanging(string value);
    partial void OnSrt_LikwNrDokChanged();
    partial void OnSrt_KsiegaChanging(string value);
    partial void OnSrt_KsiegaChanged();
    partial void OnSrt_NrInwChanging(System.Nullable<int> value);
    partial void OnSrt_NrInwChanged();
    partial void OnSrt_NrEwidChanging(string value);
    partial void OnSrt_NrEwidChanged();
    partial void OnSrt_AkronimChanging(string value);
    partial void OnSrt_AkronimChanged();
    partial void OnSrt_NazwaChanging(string value);
    partial void OnSrt_NazwaChanged();
    partial void OnSrt_RodzajChanging(System.Nullable<byte> value);
    partial void OnSrt_RodzajChanged();
    partial void OnSrt_KRSTChanging(string value);
    partial void OnSrt_KRSTChanged();
    partial void OnSrt_SKTIdChanging(System.Nullable<int> value);
    partial void OnSrt_SKTIdChanged();
    partial void OnSrt_MetodaUmChanging(System.Nullable<byte> value);
    partial void OnSrt_MetodaUmChanged();
    partial void OnSrt_MetodaAmChanging(System.Nullable<byte> value);
    partial void OnSrt_MetodaAmChanged();
    partial void OnSrt_DwutorowoscChanging(System.Nullable<byte> value);
    partial void OnSrt_DwutorowoscChanged();
    partial void OnSrt_PodlegaAMPChanging(System.Nullable<byte> value);
    partial void OnSrt_PodlegaAMPChanged();
    partial void OnSrt_StawkaChanging(System.Nullable<decimal> value);
    partial void OnSrt_StawkaChanged();
    partial void OnSrt_WspUmAmChanging(System.Nullable<decimal> value);
    partial void OnSrt_WspUmAmChanged();
    partial void OnSrt_WspDegrChanging(System.Nullable<decimal> value);
    partial void OnSrt_WspDegrChanged();
    partial void OnSrt_StawkaAmChanging(System.Nullable<decimal> value);
    partial void OnSrt_StawkaAmChanged();
    partial void OnSrt_WspAmChanging(System.Nullable<decimal> value);
    partial void OnSrt_WspAmChanged();
    partial void OnSrt_WspDegrAmChanging(System.Nullable<decimal> value);
    partial void OnSrt_WspDegrAmChanged();
    partial void OnSrt_WalutaChanging(string value);
    partial void OnSrt_WalutaChanged();
    partial void OnSrt_EtykietaChanging(string value);
    partial void OnSrt_EtykietaChanged();
    partial void OnSrt_EtykietaKodChanging(string value);
    partial void OnSrt_EtykietaKodChanged();
    partial void OnSrt_DataZakChanging(System.Nullable<int> value);
    partial void OnSrt_DataZakChanged();
    partial void OnSrt_SposobZakChanging(string value);
    partial void OnSrt_SposobZakChanged();
    partial void OnSrt_DataChanging(System.Nullable<int> value);
    partial void OnSrt_DataChanged();
    partial void OnSrt_DataEkspChanging(System.Nullable<int> value);
    partial void OnSrt_DataEkspChanged();
    partial void OnSrt_DataRozpChanging(System.Nullable<int> value);
    partial void OnSrt_DataRozpChanged();
    partial void OnSrt_DataRozpAmChanging(System.Nullable<int> value);
    partial void OnSrt_DataRozpAmChanged();
    partial void OnSrt_DataLikwChanging(System.Nullable<int> value);
    partial void OnSrt_DataLikwChanged();
    partial void OnSrt_SposobLikwChanging(string value);
    partial void OnSrt_SposobLikwChanged();
    partial void OnSrt_MiejsceUzywChanging(string value);
    partial void OnSrt_MiejsceUzywChanged();
    partial void OnSrt_LastModLChanging(System.Nullable<int> value);
    partial void OnSrt_LastModLChanged();
    partial void OnSrt_LastModOChanging(System.Nullable<int> value);
    partial void OnSrt_LastModOChanged();
    partial void OnSrt_LastModCChanging(System.Nullable<int> value);
    partial void OnSrt_LastModCChanged();
    partial void OnSrt_KontoGlChanging(string value);
    partial void OnSrt_KontoGlChanged();
    partial void OnSrt_KontoUmChanging(string value);
    partial void OnSrt_KontoUmChanged();
    partial void OnSrt_KontoAmPChanging(string value);
    partial void OnSrt_KontoAmPChanged();
    partial void OnSrt_KontoAmBChanging(string value);
    partial void OnSrt_KontoAmBChanged();
    partial void OnSrt_KontoSTKChanging(string value);
    partial void OnSrt_KontoSTKChanged();
    partial void OnSrt_OpisChanging(string value);
    partial void OnSrt_OpisChanged();
    partial void OnSrt_WskChanging(System.Nullable<byte> value);
    partial void OnSrt_WskChanged();
    partial void OnSrt_SezonowyChanging(System.Nullable<byte> value);
    partial void OnSrt_SezonowyChanged();
    partial void OnSrt_Atr1Changing(string value);
    partial void OnSrt_Atr1Changed();
    partial void OnSrt_Atr2Changing(string value);
    partial void OnSrt_Atr2Changed();
    partial void OnSrt_Atr3Changing(string value);
    partial void OnSrt_Atr3Changed();
    partial void OnSrt_Atr4Changing(string value);
    partial void OnSrt_Atr4Changed();
    partial void OnSrt_MsNaliczaniaChanging(System.Nullable<byte> value);
    partial void OnSrt_MsNaliczaniaChanged();
    partial void OnSrt_MsNaliczaniaAmChanging(System.Nullable<byte> value);
    partial void OnSrt_MsNaliczaniaAmChanged();
    partial void OnSrt_KwotaZlomChanging(System.Nullable<decimal> value);
    partial void OnSrt_KwotaZlomChanged();
    partial void OnSrt_KwotaZlomAmChanging(System.Nullable<decimal> value);
    partial void OnSrt_KwotaZlomAmChanged();
    partial void OnSrt_KwotaZlomWalChanging(System.Nullable<decimal> value);
    partial void OnSrt_KwotaZlomWalChanged();
    partial void OnSrt_WalutaKwotaZlomChanging(string value);
    partial void OnSrt_WalutaKwotaZlomChanged();
    partial void OnSrt_URLChanging(string value);
    partial void OnSrt_URLChanged();
    partial void OnSrt_UjecieJednoTChanging(System.Nullable<byte> value);
    partial void OnSrt_UjecieJednoTChanged();
    partial void OnSrt_UjecieDwuTChanging(System.Nullable<byte> value);
    partial void OnSrt_UjecieDwuTChanged();
    partial void OnSrt_DokumentWEdycjiChanging(System.Nullable<byte> value);
    partial void OnSrt_DokumentWEdycjiChanged();
    /// <summary>
    /// This pair takes a plain byte because its column is NOT NULL.
    /// </summary>
    partial void OnSrt_OdliczeniaVatChanging(byte value);
    partial void OnSrt_OdliczeniaVatChanged();
    partial void OnSrt_OgraniczenieOdlChanging(System.Nullable<int> value);
    partial void OnSrt_OgraniczenieOdlChanged();
    partial void OnSrt_SamIdChanging(System.Nullable<int> value);
    partial void OnSrt_SamIdChanged();
    partial void OnSrt_MajatekObcyChanging(System.Nullable<byte> value);
    partial void OnSrt_MajatekObcyChanged();
    partial void OnSrt_ZestawChanging(System.Nullable<byte> value);
    partial void OnSrt_ZestawChanged();
    #endregion

		/// <summary>
		/// The constructor assigns no field itself, so every field keeps its language default: null
		/// for strings and nullable types, and 0 for the key and the non-nullable byte.
		/// </summary>
		public SrtKarty()
		{
			// A partial implementation can give new instances starting values here. Assigning
			// through properties raises change events, while assigning backing fields directly
			// does not.
			OnCreated();
		}

		/// <summary>
		/// ColumnAttribute ties the property to its column, and Storage names the backing field.
		/// Because of that, LINQ to SQL fills the field directly when materializing a row, and this
		/// setter's hooks and events do not run during loading. DbType describes the SQL type,
		/// which the class itself does not enforce.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_GIDTyp
		{
			// The getter returns the backing field with no conversion and no lazy loading.
			get
			{
				return this._Srt_GIDTyp;
			}
			set
			{
				// Lifted comparison on nullable values: null against null counts as equal and
				// skips everything, while null against 0 counts as different. Example: the field
				// is null and 0 is assigned, so the block runs and both events fire; assigning 0
				// again afterwards does nothing.
				if ((this._Srt_GIDTyp != value))
				{
					// The Changing hook runs first so it can reject the value before any listener
					// is told.
					this.OnSrt_GIDTypChanging(value);
					// This is raised while the field still holds the old value, so a subscribed
					// change tracker can copy the original state. If it were moved after the
					// assignment, the tracker would see the new value instead.
					this.SendPropertyChanging();
					// This is the setter's only write to the backing field. Everything before it
					// can still abort the change by throwing, leaving the old value in place.
					this._Srt_GIDTyp = value;
					// The event carries the property name as a literal string. Renaming the
					// property without updating this string would send listeners a name that no
					// longer matches.
					this.SendPropertyChanged("Srt_GIDTyp");
					// Runs after the listeners, so it sees the same stored value they were
					// notified about.
					this.OnSrt_GIDTypChanged();
				}
			}
		}
		
		/// <summary>
		/// Same pattern with an int column. Lifted int comparison again treats null and 0 as
		/// different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_GIDFirma", DbType="Int")]
		public System.Nullable<int> Srt_GIDFirma
		{
			get
			{
				return this._Srt_GIDFirma;
			}
			set
			{
				if ((this._Srt_GIDFirma != value))
				{
					this.OnSrt_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_GIDFirma = value;
					this.SendPropertyChanged("Srt_GIDFirma");
					this.OnSrt_GIDFirmaChanged();
				}
			}
		}
		
		/// <summary>
		/// Marks the primary key. IsDbGenerated on an IDENTITY column means the database produces
		/// the value on insert, and AutoSync.OnInsert reads that value back into this member
		/// afterwards. Until a new instance is submitted the value stays 0, so it cannot identify
		/// that instance yet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Srt_GIDNumer
		{
			get
			{
				return this._Srt_GIDNumer;
			}
			set
			{
				// Plain int comparison. A new instance holds 0, so assigning 0 raises no events,
				// while any other number does.
				if ((this._Srt_GIDNumer != value))
				{
					this.OnSrt_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_GIDNumer = value;
					this.SendPropertyChanged("Srt_GIDNumer");
					this.OnSrt_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_GIDLp
		{
			get
			{
				return this._Srt_GIDLp;
			}
			set
			{
				if ((this._Srt_GIDLp != value))
				{
					this.OnSrt_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_GIDLp = value;
					this.SendPropertyChanged("Srt_GIDLp");
					this.OnSrt_GIDLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_PrcTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_PrcTyp
		{
			get
			{
				return this._Srt_PrcTyp;
			}
			set
			{
				if ((this._Srt_PrcTyp != value))
				{
					this.OnSrt_PrcTypChanging(value);
					this.SendPropertyChanging();
					this._Srt_PrcTyp = value;
					this.SendPropertyChanged("Srt_PrcTyp");
					this.OnSrt_PrcTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_PrcFirma", DbType="Int")]
		public System.Nullable<int> Srt_PrcFirma
		{
			get
			{
				return this._Srt_PrcFirma;
			}
			set
			{
				if ((this._Srt_PrcFirma != value))
				{
					this.OnSrt_PrcFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_PrcFirma = value;
					this.SendPropertyChanged("Srt_PrcFirma");
					this.OnSrt_PrcFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_PrcNumer", DbType="Int")]
		public System.Nullable<int> Srt_PrcNumer
		{
			get
			{
				return this._Srt_PrcNumer;
			}
			set
			{
				if ((this._Srt_PrcNumer != value))
				{
					this.OnSrt_PrcNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_PrcNumer = value;
					this.SendPropertyChanged("Srt_PrcNumer");
					this.OnSrt_PrcNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_PrcLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_PrcLp
		{
			get
			{
				return this._Srt_PrcLp;
			}
			set
			{
				if ((this._Srt_PrcLp != value))
				{
					this.OnSrt_PrcLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_PrcLp = value;
					this.SendPropertyChanged("Srt_PrcLp");
					this.OnSrt_PrcLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_OpeTyp
		{
			get
			{
				return this._Srt_OpeTyp;
			}
			set
			{
				if ((this._Srt_OpeTyp != value))
				{
					this.OnSrt_OpeTypChanging(value);
					this.SendPropertyChanging();
					this._Srt_OpeTyp = value;
					this.SendPropertyChanged("Srt_OpeTyp");
					this.OnSrt_OpeTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OpeFirma", DbType="Int")]
		public System.Nullable<int> Srt_OpeFirma
		{
			get
			{
				return this._Srt_OpeFirma;
			}
			set
			{
				if ((this._Srt_OpeFirma != value))
				{
					this.OnSrt_OpeFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_OpeFirma = value;
					this.SendPropertyChanged("Srt_OpeFirma");
					this.OnSrt_OpeFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OpeNumer", DbType="Int")]
		public System.Nullable<int> Srt_OpeNumer
		{
			get
			{
				return this._Srt_OpeNumer;
			}
			set
			{
				if ((this._Srt_OpeNumer != value))
				{
					this.OnSrt_OpeNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_OpeNumer = value;
					this.SendPropertyChanged("Srt_OpeNumer");
					this.OnSrt_OpeNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_OpeLp
		{
			get
			{
				return this._Srt_OpeLp;
			}
			set
			{
				if ((this._Srt_OpeLp != value))
				{
					this.OnSrt_OpeLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_OpeLp = value;
					this.SendPropertyChanged("Srt_OpeLp");
					this.OnSrt_OpeLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KnDTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_KnDTyp
		{
			get
			{
				return this._Srt_KnDTyp;
			}
			set
			{
				if ((this._Srt_KnDTyp != value))
				{
					this.OnSrt_KnDTypChanging(value);
					this.SendPropertyChanging();
					this._Srt_KnDTyp = value;
					this.SendPropertyChanged("Srt_KnDTyp");
					this.OnSrt_KnDTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KnDFirma", DbType="Int")]
		public System.Nullable<int> Srt_KnDFirma
		{
			get
			{
				return this._Srt_KnDFirma;
			}
			set
			{
				if ((this._Srt_KnDFirma != value))
				{
					this.OnSrt_KnDFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_KnDFirma = value;
					this.SendPropertyChanged("Srt_KnDFirma");
					this.OnSrt_KnDFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KnDNumer", DbType="Int")]
		public System.Nullable<int> Srt_KnDNumer
		{
			get
			{
				return this._Srt_KnDNumer;
			}
			set
			{
				if ((this._Srt_KnDNumer != value))
				{
					this.OnSrt_KnDNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_KnDNumer = value;
					this.SendPropertyChanged("Srt_KnDNumer");
					this.OnSrt_KnDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KnDLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_KnDLp
		{
			get
			{
				return this._Srt_KnDLp;
			}
			set
			{
				if ((this._Srt_KnDLp != value))
				{
					this.OnSrt_KnDLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_KnDLp = value;
					this.SendPropertyChanged("Srt_KnDLp");
					this.OnSrt_KnDLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_ZakTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_ZakTyp
		{
			get
			{
				return this._Srt_ZakTyp;
			}
			set
			{
				if ((this._Srt_ZakTyp != value))
				{
					this.OnSrt_ZakTypChanging(value);
					this.SendPropertyChanging();
					this._Srt_ZakTyp = value;
					this.SendPropertyChanged("Srt_ZakTyp");
					this.OnSrt_ZakTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_ZakFirma", DbType="Int")]
		public System.Nullable<int> Srt_ZakFirma
		{
			get
			{
				return this._Srt_ZakFirma;
			}
			set
			{
				if ((this._Srt_ZakFirma != value))
				{
					this.OnSrt_ZakFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_ZakFirma = value;
					this.SendPropertyChanged("Srt_ZakFirma");
					this.OnSrt_ZakFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_ZakNumer", DbType="Int")]
		public System.Nullable<int> Srt_ZakNumer
		{
			get
			{
				return this._Srt_ZakNumer;
			}
			set
			{
				if ((this._Srt_ZakNumer != value))
				{
					this.OnSrt_ZakNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_ZakNumer = value;
					this.SendPropertyChanged("Srt_ZakNumer");
					this.OnSrt_ZakNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_ZakLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_ZakLp
		{
			get
			{
				return this._Srt_ZakLp;
			}
			set
			{
				if ((this._Srt_ZakLp != value))
				{
					this.OnSrt_ZakLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_ZakLp = value;
					this.SendPropertyChanged("Srt_ZakLp");
					this.OnSrt_ZakLpChanged();
				}
			}
		}
		
		/// <summary>
		/// String inequality in C# compares contents ordinally. An equal string from another source
		/// raises nothing, while a change of case, such as a to A, counts as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_ZakNrDok", DbType="VarChar(30)")]
		public string Srt_ZakNrDok
		{
			get
			{
				return this._Srt_ZakNrDok;
			}
			set
			{
				if ((this._Srt_ZakNrDok != value))
				{
					this.OnSrt_ZakNrDokChanging(value);
					this.SendPropertyChanging();
					this._Srt_ZakNrDok = value;
					this.SendPropertyChanged("Srt_ZakNrDok");
					this.OnSrt_ZakNrDokChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LikwTyp", DbType="SmallInt")]
		public System.Nullable<short> Srt_LikwTyp
		{
			get
			{
				return this._Srt_LikwTyp;
			}
			set
			{
				if ((this._Srt_LikwTyp != value))
				{
					this.OnSrt_LikwTypChanging(value);
					this.SendPropertyChanging();
					this._Srt_LikwTyp = value;
					this.SendPropertyChanged("Srt_LikwTyp");
					this.OnSrt_LikwTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LikwFirma", DbType="Int")]
		public System.Nullable<int> Srt_LikwFirma
		{
			get
			{
				return this._Srt_LikwFirma;
			}
			set
			{
				if ((this._Srt_LikwFirma != value))
				{
					this.OnSrt_LikwFirmaChanging(value);
					this.SendPropertyChanging();
					this._Srt_LikwFirma = value;
					this.SendPropertyChanged("Srt_LikwFirma");
					this.OnSrt_LikwFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LikwNumer", DbType="Int")]
		public System.Nullable<int> Srt_LikwNumer
		{
			get
			{
				return this._Srt_LikwNumer;
			}
			set
			{
				if ((this._Srt_LikwNumer != value))
				{
					this.OnSrt_LikwNumerChanging(value);
					this.SendPropertyChanging();
					this._Srt_LikwNumer = value;
					this.SendPropertyChanged("Srt_LikwNumer");
					this.OnSrt_LikwNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LikwLp", DbType="SmallInt")]
		public System.Nullable<short> Srt_LikwLp
		{
			get
			{
				return this._Srt_LikwLp;
			}
			set
			{
				if ((this._Srt_LikwLp != value))
				{
					this.OnSrt_LikwLpChanging(value);
					this.SendPropertyChanging();
					this._Srt_LikwLp = value;
					this.SendPropertyChanged("Srt_LikwLp");
					this.OnSrt_LikwLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LikwNrDok", DbType="VarChar(30)")]
		public string Srt_LikwNrDok
		{
			get
			{
				return this._Srt_LikwNrDok;
			}
			set
			{
				if ((this._Srt_LikwNrDok != value))
				{
					this.OnSrt_LikwNrDokChanging(value);
					this.SendPropertyChanging();
					this._Srt_LikwNrDok = value;
					this.SendPropertyChanged("Srt_LikwNrDok");
					this.OnSrt_LikwNrDokChanged();
				}
			}
		}
		
		/// <summary>
		/// The same string rule applies to this VarChar(5) column; a longer value is stored in the
		/// field without complaint here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Ksiega", DbType="VarChar(5)")]
		public string Srt_Ksiega
		{
			get
			{
				return this._Srt_Ksiega;
			}
			set
			{
				if ((this._Srt_Ksiega != value))
				{
					this.OnSrt_KsiegaChanging(value);
					this.SendPropertyChanging();
					this._Srt_Ksiega = value;
					this.SendPropertyChanged("Srt_Ksiega");
					this.OnSrt_KsiegaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_NrInw", DbType="Int")]
		public System.Nullable<int> Srt_NrInw
		{
			get
			{
				return this._Srt_NrInw;
			}
			set
			{
				if ((this._Srt_NrInw != value))
				{
					this.OnSrt_NrInwChanging(value);
					this.SendPropertyChanging();
					this._Srt_NrInw = value;
					this.SendPropertyChanged("Srt_NrInw");
					this.OnSrt_NrInwChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_NrEwid", DbType="VarChar(30)")]
		public string Srt_NrEwid
		{
			get
			{
				return this._Srt_NrEwid;
			}
			set
			{
				if ((this._Srt_NrEwid != value))
				{
					this.OnSrt_NrEwidChanging(value);
					this.SendPropertyChanging();
					this._Srt_NrEwid = value;
					this.SendPropertyChanged("Srt_NrEwid");
					this.OnSrt_NrEwidChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) column, handled exactly like the other string properties.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Akronim", DbType="VarChar(40)")]
		public string Srt_Akronim
		{
			get
			{
				return this._Srt_Akronim;
			}
			set
			{
				if ((this._Srt_Akronim != value))
				{
					this.OnSrt_AkronimChanging(value);
					this.SendPropertyChanging();
					this._Srt_Akronim = value;
					this.SendPropertyChanged("Srt_Akronim");
					this.OnSrt_AkronimChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Nazwa", DbType="VarChar(50)")]
		public string Srt_Nazwa
		{
			get
			{
				return this._Srt_Nazwa;
			}
			set
			{
				if ((this._Srt_Nazwa != value))
				{
					this.OnSrt_NazwaChanging(value);
					this.SendPropertyChanging();
					this._Srt_Nazwa = value;
					this.SendPropertyChanged("Srt_Nazwa");
					this.OnSrt_NazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Rodzaj", DbType="TinyInt")]
		public System.Nullable<byte> Srt_Rodzaj
		{
			get
			{
				return this._Srt_Rodzaj;
			}
			set
			{
				if ((this._Srt_Rodzaj != value))
				{
					this.OnSrt_RodzajChanging(value);
					this.SendPropertyChanging();
					this._Srt_Rodzaj = value;
					this.SendPropertyChanged("Srt_Rodzaj");
					this.OnSrt_RodzajChanged();
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) column, compared by contents and stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KRST", DbType="VarChar(20)")]
		public string Srt_KRST
		{
			get
			{
				return this._Srt_KRST;
			}
			set
			{
				if ((this._Srt_KRST != value))
				{
					this.OnSrt_KRSTChanging(value);
					this.SendPropertyChanging();
					this._Srt_KRST = value;
					this.SendPropertyChanged("Srt_KRST");
					this.OnSrt_KRSTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_SKTId", DbType="Int")]
		public System.Nullable<int> Srt_SKTId
		{
			get
			{
				return this._Srt_SKTId;
			}
			set
			{
				if ((this._Srt_SKTId != value))
				{
					this.OnSrt_SKTIdChanging(value);
					this.SendPropertyChanging();
					this._Srt_SKTId = value;
					this.SendPropertyChanged("Srt_SKTId");
					this.OnSrt_SKTIdChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable byte; a value outside 0 to 255 cannot even be assigned, because the type has no
		/// room for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MetodaUm", DbType="TinyInt")]
		public System.Nullable<byte> Srt_MetodaUm
		{
			get
			{
				return this._Srt_MetodaUm;
			}
			set
			{
				if ((this._Srt_MetodaUm != value))
				{
					this.OnSrt_MetodaUmChanging(value);
					this.SendPropertyChanging();
					this._Srt_MetodaUm = value;
					this.SendPropertyChanged("Srt_MetodaUm");
					this.OnSrt_MetodaUmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MetodaAm", DbType="TinyInt")]
		public System.Nullable<byte> Srt_MetodaAm
		{
			get
			{
				return this._Srt_MetodaAm;
			}
			set
			{
				if ((this._Srt_MetodaAm != value))
				{
					this.OnSrt_MetodaAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_MetodaAm = value;
					this.SendPropertyChanged("Srt_MetodaAm");
					this.OnSrt_MetodaAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Dwutorowosc", DbType="TinyInt")]
		public System.Nullable<byte> Srt_Dwutorowosc
		{
			get
			{
				return this._Srt_Dwutorowosc;
			}
			set
			{
				if ((this._Srt_Dwutorowosc != value))
				{
					this.OnSrt_DwutorowoscChanging(value);
					this.SendPropertyChanging();
					this._Srt_Dwutorowosc = value;
					this.SendPropertyChanged("Srt_Dwutorowosc");
					this.OnSrt_DwutorowoscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_PodlegaAMP", DbType="TinyInt")]
		public System.Nullable<byte> Srt_PodlegaAMP
		{
			get
			{
				return this._Srt_PodlegaAMP;
			}
			set
			{
				if ((this._Srt_PodlegaAMP != value))
				{
					this.OnSrt_PodlegaAMPChanging(value);
					this.SendPropertyChanging();
					this._Srt_PodlegaAMP = value;
					this.SendPropertyChanged("Srt_PodlegaAMP");
					this.OnSrt_PodlegaAMPChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2) column, holding values up to five digits before the point and two after.
		/// The setter does not round or range-check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Stawka", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_Stawka
		{
			get
			{
				return this._Srt_Stawka;
			}
			set
			{
				// Decimal equality in C# ignores trailing zeros. If the field holds 1.5 and 1.50
				// is assigned, the two compare equal, no events fire, and the field keeps 1.5.
				if ((this._Srt_Stawka != value))
				{
					this.OnSrt_StawkaChanging(value);
					this.SendPropertyChanging();
					this._Srt_Stawka = value;
					this.SendPropertyChanged("Srt_Stawka");
					this.OnSrt_StawkaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_WspUmAm", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_WspUmAm
		{
			get
			{
				return this._Srt_WspUmAm;
			}
			set
			{
				if ((this._Srt_WspUmAm != value))
				{
					this.OnSrt_WspUmAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_WspUmAm = value;
					this.SendPropertyChanged("Srt_WspUmAm");
					this.OnSrt_WspUmAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_WspDegr", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_WspDegr
		{
			get
			{
				return this._Srt_WspDegr;
			}
			set
			{
				if ((this._Srt_WspDegr != value))
				{
					this.OnSrt_WspDegrChanging(value);
					this.SendPropertyChanging();
					this._Srt_WspDegr = value;
					this.SendPropertyChanged("Srt_WspDegr");
					this.OnSrt_WspDegrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_StawkaAm", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_StawkaAm
		{
			get
			{
				return this._Srt_StawkaAm;
			}
			set
			{
				if ((this._Srt_StawkaAm != value))
				{
					this.OnSrt_StawkaAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_StawkaAm = value;
					this.SendPropertyChanged("Srt_StawkaAm");
					this.OnSrt_StawkaAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_WspAm", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_WspAm
		{
			get
			{
				return this._Srt_WspAm;
			}
			set
			{
				if ((this._Srt_WspAm != value))
				{
					this.OnSrt_WspAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_WspAm = value;
					this.SendPropertyChanged("Srt_WspAm");
					this.OnSrt_WspAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_WspDegrAm", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Srt_WspDegrAm
		{
			get
			{
				return this._Srt_WspDegrAm;
			}
			set
			{
				if ((this._Srt_WspDegrAm != value))
				{
					this.OnSrt_WspDegrAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_WspDegrAm = value;
					this.SendPropertyChanged("Srt_WspDegrAm");
					this.OnSrt_WspDegrAmChanged();
				}
			}
		}
		
		/// <summary>
		/// Three-character VarChar column. The setter does not change letter case or pad the
		/// string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Waluta", DbType="VarChar(3)")]
		public string Srt_Waluta
		{
			get
			{
				return this._Srt_Waluta;
			}
			set
			{
				if ((this._Srt_Waluta != value))
				{
					this.OnSrt_WalutaChanging(value);
					this.SendPropertyChanging();
					this._Srt_Waluta = value;
					this.SendPropertyChanged("Srt_Waluta");
					this.OnSrt_WalutaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Etykieta", DbType="VarChar(20)")]
		public string Srt_Etykieta
		{
			get
			{
				return this._Srt_Etykieta;
			}
			set
			{
				if ((this._Srt_Etykieta != value))
				{
					this.OnSrt_EtykietaChanging(value);
					this.SendPropertyChanging();
					this._Srt_Etykieta = value;
					this.SendPropertyChanged("Srt_Etykieta");
					this.OnSrt_EtykietaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_EtykietaKod", DbType="VarChar(20)")]
		public string Srt_EtykietaKod
		{
			get
			{
				return this._Srt_EtykietaKod;
			}
			set
			{
				if ((this._Srt_EtykietaKod != value))
				{
					this.OnSrt_EtykietaKodChanging(value);
					this.SendPropertyChanging();
					this._Srt_EtykietaKod = value;
					this.SendPropertyChanged("Srt_EtykietaKod");
					this.OnSrt_EtykietaKodChanged();
				}
			}
		}
		
		/// <summary>
		/// Int column. The setter compares and stores the integer without any conversion to or from
		/// a date type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DataZak", DbType="Int")]
		public System.Nullable<int> Srt_DataZak
		{
			get
			{
				return this._Srt_DataZak;
			}
			set
			{
				if ((this._Srt_DataZak != value))
				{
					this.OnSrt_DataZakChanging(value);
					this.SendPropertyChanging();
					this._Srt_DataZak = value;
					this.SendPropertyChanged("Srt_DataZak");
					this.OnSrt_DataZakChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_SposobZak", DbType="VarChar(20)")]
		public string Srt_SposobZak
		{
			get
			{
				return this._Srt_SposobZak;
			}
			set
			{
				if ((this._Srt_SposobZak != value))
				{
					this.OnSrt_SposobZakChanging(value);
					this.SendPropertyChanging();
					this._Srt_SposobZak = value;
					this.SendPropertyChanged("Srt_SposobZak");
					this.OnSrt_SposobZakChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Data", DbType="Int")]
		public System.Nullable<int> Srt_Data
		{
			get
			{
				return this._Srt_Data;
			}
			set
			{
				if ((this._Srt_Data != value))
				{
					this.OnSrt_DataChanging(value);
					this.SendPropertyChanging();
					this._Srt_Data = value;
					this.SendPropertyChanged("Srt_Data");
					this.OnSrt_DataChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DataEksp", DbType="Int")]
		public System.Nullable<int> Srt_DataEksp
		{
			get
			{
				return this._Srt_DataEksp;
			}
			set
			{
				if ((this._Srt_DataEksp != value))
				{
					this.OnSrt_DataEkspChanging(value);
					this.SendPropertyChanging();
					this._Srt_DataEksp = value;
					this.SendPropertyChanged("Srt_DataEksp");
					this.OnSrt_DataEkspChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DataRozp", DbType="Int")]
		public System.Nullable<int> Srt_DataRozp
		{
			get
			{
				return this._Srt_DataRozp;
			}
			set
			{
				if ((this._Srt_DataRozp != value))
				{
					this.OnSrt_DataRozpChanging(value);
					this.SendPropertyChanging();
					this._Srt_DataRozp = value;
					this.SendPropertyChanged("Srt_DataRozp");
					this.OnSrt_DataRozpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DataRozpAm", DbType="Int")]
		public System.Nullable<int> Srt_DataRozpAm
		{
			get
			{
				return this._Srt_DataRozpAm;
			}
			set
			{
				if ((this._Srt_DataRozpAm != value))
				{
					this.OnSrt_DataRozpAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_DataRozpAm = value;
					this.SendPropertyChanged("Srt_DataRozpAm");
					this.OnSrt_DataRozpAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DataLikw", DbType="Int")]
		public System.Nullable<int> Srt_DataLikw
		{
			get
			{
				return this._Srt_DataLikw;
			}
			set
			{
				if ((this._Srt_DataLikw != value))
				{
					this.OnSrt_DataLikwChanging(value);
					this.SendPropertyChanging();
					this._Srt_DataLikw = value;
					this.SendPropertyChanged("Srt_DataLikw");
					this.OnSrt_DataLikwChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_SposobLikw", DbType="VarChar(20)")]
		public string Srt_SposobLikw
		{
			get
			{
				return this._Srt_SposobLikw;
			}
			set
			{
				if ((this._Srt_SposobLikw != value))
				{
					this.OnSrt_SposobLikwChanging(value);
					this.SendPropertyChanging();
					this._Srt_SposobLikw = value;
					this.SendPropertyChanged("Srt_SposobLikw");
					this.OnSrt_SposobLikwChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MiejsceUzyw", DbType="VarChar(30)")]
		public string Srt_MiejsceUzyw
		{
			get
			{
				return this._Srt_MiejsceUzyw;
			}
			set
			{
				if ((this._Srt_MiejsceUzyw != value))
				{
					this.OnSrt_MiejsceUzywChanging(value);
					this.SendPropertyChanging();
					this._Srt_MiejsceUzyw = value;
					this.SendPropertyChanged("Srt_MiejsceUzyw");
					this.OnSrt_MiejsceUzywChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column that changes only when a caller assigns it; other setters do not
		/// touch it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LastModL", DbType="Int")]
		public System.Nullable<int> Srt_LastModL
		{
			get
			{
				return this._Srt_LastModL;
			}
			set
			{
				if ((this._Srt_LastModL != value))
				{
					this.OnSrt_LastModLChanging(value);
					this.SendPropertyChanging();
					this._Srt_LastModL = value;
					this.SendPropertyChanged("Srt_LastModL");
					this.OnSrt_LastModLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LastModO", DbType="Int")]
		public System.Nullable<int> Srt_LastModO
		{
			get
			{
				return this._Srt_LastModO;
			}
			set
			{
				if ((this._Srt_LastModO != value))
				{
					this.OnSrt_LastModOChanging(value);
					this.SendPropertyChanging();
					this._Srt_LastModO = value;
					this.SendPropertyChanged("Srt_LastModO");
					this.OnSrt_LastModOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_LastModC", DbType="Int")]
		public System.Nullable<int> Srt_LastModC
		{
			get
			{
				return this._Srt_LastModC;
			}
			set
			{
				if ((this._Srt_LastModC != value))
				{
					this.OnSrt_LastModCChanging(value);
					this.SendPropertyChanging();
					this._Srt_LastModC = value;
					this.SendPropertyChanged("Srt_LastModC");
					this.OnSrt_LastModCChanged();
				}
			}
		}
		
		/// <summary>
		/// First of the five VarChar(30) properties. Each is compared by contents, so reassigning
		/// the same text is silent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KontoGl", DbType="VarChar(30)")]
		public string Srt_KontoGl
		{
			get
			{
				return this._Srt_KontoGl;
			}
			set
			{
				if ((this._Srt_KontoGl != value))
				{
					this.OnSrt_KontoGlChanging(value);
					this.SendPropertyChanging();
					this._Srt_KontoGl = value;
					this.SendPropertyChanged("Srt_KontoGl");
					this.OnSrt_KontoGlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KontoUm", DbType="VarChar(30)")]
		public string Srt_KontoUm
		{
			get
			{
				return this._Srt_KontoUm;
			}
			set
			{
				if ((this._Srt_KontoUm != value))
				{
					this.OnSrt_KontoUmChanging(value);
					this.SendPropertyChanging();
					this._Srt_KontoUm = value;
					this.SendPropertyChanged("Srt_KontoUm");
					this.OnSrt_KontoUmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KontoAmP", DbType="VarChar(30)")]
		public string Srt_KontoAmP
		{
			get
			{
				return this._Srt_KontoAmP;
			}
			set
			{
				if ((this._Srt_KontoAmP != value))
				{
					this.OnSrt_KontoAmPChanging(value);
					this.SendPropertyChanging();
					this._Srt_KontoAmP = value;
					this.SendPropertyChanged("Srt_KontoAmP");
					this.OnSrt_KontoAmPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KontoAmB", DbType="VarChar(30)")]
		public string Srt_KontoAmB
		{
			get
			{
				return this._Srt_KontoAmB;
			}
			set
			{
				if ((this._Srt_KontoAmB != value))
				{
					this.OnSrt_KontoAmBChanging(value);
					this.SendPropertyChanging();
					this._Srt_KontoAmB = value;
					this.SendPropertyChanged("Srt_KontoAmB");
					this.OnSrt_KontoAmBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KontoSTK", DbType="VarChar(30)")]
		public string Srt_KontoSTK
		{
			get
			{
				return this._Srt_KontoSTK;
			}
			set
			{
				if ((this._Srt_KontoSTK != value))
				{
					this.OnSrt_KontoSTKChanging(value);
					this.SendPropertyChanging();
					this._Srt_KontoSTK = value;
					this.SendPropertyChanged("Srt_KontoSTK");
					this.OnSrt_KontoSTKChanged();
				}
			}
		}
		
		/// <summary>
		/// The widest text column. The setter writes whatever string it receives, whatever its
		/// length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Opis", DbType="VarChar(2048)")]
		public string Srt_Opis
		{
			get
			{
				return this._Srt_Opis;
			}
			set
			{
				if ((this._Srt_Opis != value))
				{
					this.OnSrt_OpisChanging(value);
					this.SendPropertyChanging();
					this._Srt_Opis = value;
					this.SendPropertyChanged("Srt_Opis");
					this.OnSrt_OpisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> Srt_Wsk
		{
			get
			{
				return this._Srt_Wsk;
			}
			set
			{
				if ((this._Srt_Wsk != value))
				{
					this.OnSrt_WskChanging(value);
					this.SendPropertyChanging();
					this._Srt_Wsk = value;
					this.SendPropertyChanged("Srt_Wsk");
					this.OnSrt_WskChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Sezonowy", DbType="TinyInt")]
		public System.Nullable<byte> Srt_Sezonowy
		{
			get
			{
				return this._Srt_Sezonowy;
			}
			set
			{
				if ((this._Srt_Sezonowy != value))
				{
					this.OnSrt_SezonowyChanging(value);
					this.SendPropertyChanging();
					this._Srt_Sezonowy = value;
					this.SendPropertyChanged("Srt_Sezonowy");
					this.OnSrt_SezonowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Atr1", DbType="VarChar(40)")]
		public string Srt_Atr1
		{
			get
			{
				return this._Srt_Atr1;
			}
			set
			{
				if ((this._Srt_Atr1 != value))
				{
					this.OnSrt_Atr1Changing(value);
					this.SendPropertyChanging();
					this._Srt_Atr1 = value;
					this.SendPropertyChanged("Srt_Atr1");
					this.OnSrt_Atr1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Atr2", DbType="VarChar(40)")]
		public string Srt_Atr2
		{
			get
			{
				return this._Srt_Atr2;
			}
			set
			{
				if ((this._Srt_Atr2 != value))
				{
					this.OnSrt_Atr2Changing(value);
					this.SendPropertyChanging();
					this._Srt_Atr2 = value;
					this.SendPropertyChanged("Srt_Atr2");
					this.OnSrt_Atr2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Atr3", DbType="VarChar(40)")]
		public string Srt_Atr3
		{
			get
			{
				return this._Srt_Atr3;
			}
			set
			{
				if ((this._Srt_Atr3 != value))
				{
					this.OnSrt_Atr3Changing(value);
					this.SendPropertyChanging();
					this._Srt_Atr3 = value;
					this.SendPropertyChanged("Srt_Atr3");
					this.OnSrt_Atr3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Atr4", DbType="VarChar(40)")]
		public string Srt_Atr4
		{
			get
			{
				return this._Srt_Atr4;
			}
			set
			{
				if ((this._Srt_Atr4 != value))
				{
					this.OnSrt_Atr4Changing(value);
					this.SendPropertyChanging();
					this._Srt_Atr4 = value;
					this.SendPropertyChanged("Srt_Atr4");
					this.OnSrt_Atr4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MsNaliczania", DbType="TinyInt")]
		public System.Nullable<byte> Srt_MsNaliczania
		{
			get
			{
				return this._Srt_MsNaliczania;
			}
			set
			{
				if ((this._Srt_MsNaliczania != value))
				{
					this.OnSrt_MsNaliczaniaChanging(value);
					this.SendPropertyChanging();
					this._Srt_MsNaliczania = value;
					this.SendPropertyChanged("Srt_MsNaliczania");
					this.OnSrt_MsNaliczaniaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MsNaliczaniaAm", DbType="TinyInt")]
		public System.Nullable<byte> Srt_MsNaliczaniaAm
		{
			get
			{
				return this._Srt_MsNaliczaniaAm;
			}
			set
			{
				if ((this._Srt_MsNaliczaniaAm != value))
				{
					this.OnSrt_MsNaliczaniaAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_MsNaliczaniaAm = value;
					this.SendPropertyChanged("Srt_MsNaliczaniaAm");
					this.OnSrt_MsNaliczaniaAmChanged();
				}
			}
		}
		
		/// <summary>
		/// Decimal(21,2) column. The same equality rule as the narrower decimals applies, so only a
		/// change in numeric value raises events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KwotaZlom", DbType="Decimal(21,2)")]
		public System.Nullable<decimal> Srt_KwotaZlom
		{
			get
			{
				return this._Srt_KwotaZlom;
			}
			set
			{
				if ((this._Srt_KwotaZlom != value))
				{
					this.OnSrt_KwotaZlomChanging(value);
					this.SendPropertyChanging();
					this._Srt_KwotaZlom = value;
					this.SendPropertyChanged("Srt_KwotaZlom");
					this.OnSrt_KwotaZlomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KwotaZlomAm", DbType="Decimal(21,2)")]
		public System.Nullable<decimal> Srt_KwotaZlomAm
		{
			get
			{
				return this._Srt_KwotaZlomAm;
			}
			set
			{
				if ((this._Srt_KwotaZlomAm != value))
				{
					this.OnSrt_KwotaZlomAmChanging(value);
					this.SendPropertyChanging();
					this._Srt_KwotaZlomAm = value;
					this.SendPropertyChanged("Srt_KwotaZlomAm");
					this.OnSrt_KwotaZlomAmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_KwotaZlomWal", DbType="Decimal(21,2)")]
		public System.Nullable<decimal> Srt_KwotaZlomWal
		{
			get
			{
				return this._Srt_KwotaZlomWal;
			}
			set
			{
				if ((this._Srt_KwotaZlomWal != value))
				{
					this.OnSrt_KwotaZlomWalChanging(value);
					this.SendPropertyChanging();
					this._Srt_KwotaZlomWal = value;
					this.SendPropertyChanged("Srt_KwotaZlomWal");
					this.OnSrt_KwotaZlomWalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_WalutaKwotaZlom", DbType="VarChar(3)")]
		public string Srt_WalutaKwotaZlom
		{
			get
			{
				return this._Srt_WalutaKwotaZlom;
			}
			set
			{
				if ((this._Srt_WalutaKwotaZlom != value))
				{
					this.OnSrt_WalutaKwotaZlomChanging(value);
					this.SendPropertyChanging();
					this._Srt_WalutaKwotaZlom = value;
					this.SendPropertyChanged("Srt_WalutaKwotaZlom");
					this.OnSrt_WalutaKwotaZlomChanged();
				}
			}
		}
		
		/// <summary>
		/// Stored as given; nothing here checks the form of the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_URL", DbType="VarChar(255)")]
		public string Srt_URL
		{
			get
			{
				return this._Srt_URL;
			}
			set
			{
				if ((this._Srt_URL != value))
				{
					this.OnSrt_URLChanging(value);
					this.SendPropertyChanging();
					this._Srt_URL = value;
					this.SendPropertyChanged("Srt_URL");
					this.OnSrt_URLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_UjecieJednoT", DbType="TinyInt")]
		public System.Nullable<byte> Srt_UjecieJednoT
		{
			get
			{
				return this._Srt_UjecieJednoT;
			}
			set
			{
				if ((this._Srt_UjecieJednoT != value))
				{
					this.OnSrt_UjecieJednoTChanging(value);
					this.SendPropertyChanging();
					this._Srt_UjecieJednoT = value;
					this.SendPropertyChanged("Srt_UjecieJednoT");
					this.OnSrt_UjecieJednoTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_UjecieDwuT", DbType="TinyInt")]
		public System.Nullable<byte> Srt_UjecieDwuT
		{
			get
			{
				return this._Srt_UjecieDwuT;
			}
			set
			{
				if ((this._Srt_UjecieDwuT != value))
				{
					this.OnSrt_UjecieDwuTChanging(value);
					this.SendPropertyChanging();
					this._Srt_UjecieDwuT = value;
					this.SendPropertyChanged("Srt_UjecieDwuT");
					this.OnSrt_UjecieDwuTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_DokumentWEdycji", DbType="TinyInt")]
		public System.Nullable<byte> Srt_DokumentWEdycji
		{
			get
			{
				return this._Srt_DokumentWEdycji;
			}
			set
			{
				if ((this._Srt_DokumentWEdycji != value))
				{
					this.OnSrt_DokumentWEdycjiChanging(value);
					this.SendPropertyChanging();
					this._Srt_DokumentWEdycji = value;
					this.SendPropertyChanged("Srt_DokumentWEdycji");
					this.OnSrt_DokumentWEdycjiChanged();
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL maps to a plain byte, so null cannot be assigned here. A new instance
		/// starts at 0, which an insert writes unless the value is changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OdliczeniaVat", DbType="TinyInt NOT NULL")]
		public byte Srt_OdliczeniaVat
		{
			get
			{
				return this._Srt_OdliczeniaVat;
			}
			set
			{
				// Plain byte comparison. Assigning 0 to a new instance raises nothing because the
				// default is already 0.
				if ((this._Srt_OdliczeniaVat != value))
				{
					this.OnSrt_OdliczeniaVatChanging(value);
					this.SendPropertyChanging();
					this._Srt_OdliczeniaVat = value;
					this.SendPropertyChanged("Srt_OdliczeniaVat");
					this.OnSrt_OdliczeniaVatChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, with null and 0 kept apart by the lifted comparison in its setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_OgraniczenieOdl", DbType="Int")]
		public System.Nullable<int> Srt_OgraniczenieOdl
		{
			get
			{
				return this._Srt_OgraniczenieOdl;
			}
			set
			{
				if ((this._Srt_OgraniczenieOdl != value))
				{
					this.OnSrt_OgraniczenieOdlChanging(value);
					this.SendPropertyChanging();
					this._Srt_OgraniczenieOdl = value;
					this.SendPropertyChanged("Srt_OgraniczenieOdl");
					this.OnSrt_OgraniczenieOdlChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column; as elsewhere, no association links it to another entity in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_SamId", DbType="Int")]
		public System.Nullable<int> Srt_SamId
		{
			get
			{
				return this._Srt_SamId;
			}
			set
			{
				if ((this._Srt_SamId != value))
				{
					this.OnSrt_SamIdChanging(value);
					this.SendPropertyChanging();
					this._Srt_SamId = value;
					this.SendPropertyChanged("Srt_SamId");
					this.OnSrt_SamIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_MajatekObcy", DbType="TinyInt")]
		public System.Nullable<byte> Srt_MajatekObcy
		{
			get
			{
				return this._Srt_MajatekObcy;
			}
			set
			{
				if ((this._Srt_MajatekObcy != value))
				{
					this.OnSrt_MajatekObcyChanging(value);
					this.SendPropertyChanging();
					this._Srt_MajatekObcy = value;
					this.SendPropertyChanged("Srt_MajatekObcy");
					this.OnSrt_MajatekObcyChanged();
				}
			}
		}
		
		/// <summary>
		/// Last mapped column. Like the other nullable TinyInt columns, it accepts null or a byte
		/// from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Srt_Zestaw", DbType="TinyInt")]
		public System.Nullable<byte> Srt_Zestaw
		{
			get
			{
				return this._Srt_Zestaw;
			}
			set
			{
				if ((this._Srt_Zestaw != value))
				{
					this.OnSrt_ZestawChanging(value);
					this.SendPropertyChanging();
					this._Srt_Zestaw = value;
					this.SendPropertyChanged("Srt_Zestaw");
					this.OnSrt_ZestawChanged();
				}
			}
		}
		
		/// <summary>
		/// Raised before any property change. LINQ to SQL change tracking can listen here to keep
		/// the original values of an attached entity.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change with the property name, for data binding or any other subscriber.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual, so a derived class can change how the before-change notice is
		/// raised. The setters call it without arguments because the shared event data carries no
		/// name.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event field is null, and the method returns without doing
			// anything.
			if ((this.PropertyChanging != null))
			{
				// Passes the one static argument object, so every notification from every instance
				// shares it.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Virtual counterpart for the after-change notice. It receives the literal property name
		/// from the setter.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skips all work when nobody has subscribed.
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notice, this creates a new argument object on each call
				// because it carries the property name.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
