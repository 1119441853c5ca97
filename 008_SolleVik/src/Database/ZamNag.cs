/*
 * Maps each row of the CDN.ZamNag database table onto one LINQ to SQL entity object. Each column
 * has one backing field and one attribute-mapped property, and the object also holds a collection
 * of child ZamElem rows. When a DataContext loads a row, it writes the backing fields named in
 * each Storage setting directly, so loading raises no events. Later assignments go through the
 * setters, which ignore equal values and otherwise raise PropertyChanging, store the value, then
 * raise PropertyChanged with the property name. Children are joined by matching ZaN_GIDNumer to
 * ZaE_GIDNumer, and the callbacks wired in the constructor keep each child's ZamNag reference in
 * step with ZamElems.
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
    /// The table name includes its schema, so queries and updates address CDN.ZamNag rather than a
    /// table in the connection's default schema. No column sets IsVersion or UpdateCheck, and LINQ
    /// to SQL then treats every column as UpdateCheck.Always. Each UPDATE or DELETE therefore puts
    /// the loaded value of every mapped column in its WHERE clause. If any of those columns changed
    /// in the database after loading, SubmitChanges reports a change conflict instead of
    /// overwriting the row.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.ZamNag")]
	public class ZamNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance serves every setter call on every object, because it names no property. A
		/// PropertyChanging listener learns which object is about to change but not which member,
		/// so it must treat the notice as covering the whole object. Sharing it avoids allocating
		/// new event arguments on each assignment.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields, one per mapped column. Each ColumnAttribute names its field in Storage,
		/// so LINQ to SQL reads and writes these fields directly when it materializes rows and when
		/// it reads back generated values. That path bypasses the setters and their notifications.
		/// The field names must keep matching the Storage strings exactly: a rename on one side
		/// only breaks the mapping at run time, not at compile time.
		/// </summary>
		private System.Nullable<short> _ZaN_GIDTyp;
		
		/// <summary>
		/// Nullable value types mirror the nullable SQL columns. A database NULL arrives as a
		/// Nullable with no value, not as zero, so callers must check HasValue before reading Value
		/// or they get an InvalidOperationException.
		/// </summary>
		private System.Nullable<int> _ZaN_GIDFirma;
		
		/// <summary>
		/// The only non-nullable int field. It starts at 0 on a new object and stays 0 until an
		/// insert reads back the number the database generated (see its property).
		/// </summary>
		private int _ZaN_GIDNumer;
		
		private System.Nullable<short> _ZaN_GIDLp;
		
		/// <summary>
		/// From here most fields come in four-member groups that share a prefix: a short ending in
		/// Typ, an int ending in Firma, an int ending in Numer and a short ending in Lp, each
		/// mapped to its own nullable column. The class keeps no rule tying a group together. Any
		/// member can be set, or left NULL, on its own, and nothing checks that the four agree.
		/// </summary>
		private System.Nullable<short> _ZaN_ZrdTyp;
		
		private System.Nullable<int> _ZaN_ZrdFirma;
		
		private System.Nullable<int> _ZaN_ZrdNumer;
		
		private System.Nullable<short> _ZaN_ZrdLp;
		
		private System.Nullable<short> _ZaN_KorTyp;
		
		private System.Nullable<int> _ZaN_KorFirma;
		
		private System.Nullable<int> _ZaN_KorNumer;
		
		private System.Nullable<short> _ZaN_KorLp;
		
		private System.Nullable<short> _ZaN_KntTyp;
		
		private System.Nullable<int> _ZaN_KntFirma;
		
		private System.Nullable<int> _ZaN_KntNumer;
		
		private System.Nullable<short> _ZaN_KntLp;
		
		private System.Nullable<short> _ZaN_KnATyp;
		
		private System.Nullable<int> _ZaN_KnAFirma;
		
		private System.Nullable<int> _ZaN_KnANumer;
		
		private System.Nullable<short> _ZaN_KnALp;
		
		private System.Nullable<short> _ZaN_AkwTyp;
		
		private System.Nullable<int> _ZaN_AkwFirma;
		
		private System.Nullable<int> _ZaN_AkwNumer;
		
		private System.Nullable<short> _ZaN_AkwLp;
		
		private System.Nullable<short> _ZaN_AdWTyp;
		
		/// <summary>
		/// This field and its property spell Adw with a lowercase w, unlike _ZaN_AdWTyp,
		/// _ZaN_AdWNumer and _ZaN_AdWLp beside it. C# names are case-sensitive, so the Storage
		/// string, the notification name and every caller must use this exact spelling.
		/// </summary>
		private System.Nullable<int> _ZaN_AdwFirma;
		
		private System.Nullable<int> _ZaN_AdWNumer;
		
		private System.Nullable<short> _ZaN_AdWLp;
		
		private System.Nullable<short> _ZaN_MagTyp;
		
		private System.Nullable<int> _ZaN_MagFirma;
		
		private System.Nullable<int> _ZaN_MagNumer;
		
		private System.Nullable<short> _ZaN_MagLp;
		
		/// <summary>
		/// A TinyInt column held as a nullable byte. Both cover 0 to 255, so any value the property
		/// accepts fits the column.
		/// </summary>
		private System.Nullable<byte> _ZaN_FormaNr;
		
		private string _ZaN_FormaNazwa;
		
		/// <summary>
		/// Nullable decimal for a Decimal(5,2) column; the property notes the range.
		/// </summary>
		private System.Nullable<decimal> _ZaN_FormaRabat;
		
		private System.Nullable<int> _ZaN_TerminPlatnosci;
		
		/// <summary>
		/// The Zam group, like the Pom group below it, puts a short Rok, a byte Miesiac and a
		/// VarChar(5) Seria between its Typ and Numer members. No setter checks these against one
		/// another or against any range. A Miesiac of 200 is stored exactly as given.
		/// </summary>
		private System.Nullable<short> _ZaN_ZamTyp;
		
		private System.Nullable<short> _ZaN_ZamRok;
		
		private System.Nullable<byte> _ZaN_ZamMiesiac;
		
		private string _ZaN_ZamSeria;
		
		private System.Nullable<int> _ZaN_ZamNumer;
		
		private System.Nullable<short> _ZaN_ZamLp;
		
		private System.Nullable<short> _ZaN_PomTyp;
		
		private System.Nullable<short> _ZaN_PomRok;
		
		private System.Nullable<byte> _ZaN_PomMiesiac;
		
		private string _ZaN_PomSeria;
		
		private System.Nullable<int> _ZaN_PomNumer;
		
		private System.Nullable<short> _ZaN_PomLp;
		
		/// <summary>
		/// Each VarChar(40) DokumentObcy string has a separate int Charset field beside it. The
		/// class stores each value as assigned and converts nothing between a string and its
		/// Charset partner.
		/// </summary>
		private string _ZaN_DokumentObcy;
		
		private System.Nullable<int> _ZaN_DokumentObcyCharset;
		
		private string _ZaN_DokumentObcyP;
		
		private System.Nullable<int> _ZaN_DokumentObcyPCharset;
		
		private System.Nullable<byte> _ZaN_ExpoNorm;
		
		private string _ZaN_Waluta;
		
		private System.Nullable<short> _ZaN_NrKursu;
		
		private System.Nullable<decimal> _ZaN_KursM;
		
		private System.Nullable<decimal> _ZaN_KursL;
		
		private System.Nullable<byte> _ZaN_TypKursu;
		
		/// <summary>
		/// Apart from _ZaN_GIDNumer, the only value-type field without Nullable, because its column
		/// is TinyInt NOT NULL. A new object therefore holds 0, and an insert writes 0 unless a
		/// caller assigns another value first.
		/// </summary>
		private byte _ZaN_WspolnaWaluta;
		
		/// <summary>
		/// Four groups share the Ope prefix and differ only by a trailing W, M, Z or P on each
		/// member name. They have the same short/int/int/short shape as the groups above, and each
		/// member is tracked and updated independently.
		/// </summary>
		private System.Nullable<short> _ZaN_OpeTypW;
		
		private System.Nullable<int> _ZaN_OpeFirmaW;
		
		private System.Nullable<int> _ZaN_OpeNumerW;
		
		private System.Nullable<short> _ZaN_OpeLpW;
		
		private System.Nullable<short> _ZaN_OpeTypM;
		
		private System.Nullable<int> _ZaN_OpeFirmaM;
		
		private System.Nullable<int> _ZaN_OpeNumerM;
		
		private System.Nullable<short> _ZaN_OpeLpM;
		
		private System.Nullable<short> _ZaN_OpeTypZ;
		
		private System.Nullable<int> _ZaN_OpeFirmaZ;
		
		private System.Nullable<int> _ZaN_OpeNumerZ;
		
		private System.Nullable<short> _ZaN_OpeLpZ;
		
		private System.Nullable<short> _ZaN_OpeTypP;
		
		private System.Nullable<int> _ZaN_OpeFirmaP;
		
		private System.Nullable<int> _ZaN_OpeNumerP;
		
		private System.Nullable<short> _ZaN_OpeLpP;
		
		/// <summary>
		/// ZaN_ID is an ordinary nullable Int column, separate from the primary key ZaN_GIDNumer.
		/// Nothing in this mapping makes it unique or generated, so it stays null on a new object
		/// until assigned.
		/// </summary>
		private System.Nullable<int> _ZaN_ID;
		
		private System.Nullable<decimal> _ZaN_Rabat;
		
		private System.Nullable<byte> _ZaN_TypRabatu;
		
		private string _ZaN_SpDostawy;
		
		private string _ZaN_CechaOpis;
		
		/// <summary>
		/// The Data* fields here and the Godzina* fields further down are plain Int columns. The
		/// class applies no date or time conversion, so whatever integer encoding callers use is
		/// stored and returned unchanged.
		/// </summary>
		private System.Nullable<int> _ZaN_DataZapytania;
		
		private System.Nullable<byte> _ZaN_RealWCalosci;
		
		private System.Nullable<int> _ZaN_DataWystawienia;
		
		private System.Nullable<int> _ZaN_DataRealizacji;
		
		private System.Nullable<int> _ZaN_DataWaznosci;
		
		private System.Nullable<int> _ZaN_DataPotwierdz;
		
		private System.Nullable<int> _ZaN_DataAkceptacji;
		
		private System.Nullable<int> _ZaN_DataOdZam;
		
		private System.Nullable<short> _ZaN_Stan;
		
		private System.Nullable<int> _ZaN_Aktywny;
		
		private System.Nullable<byte> _ZaN_DokZwiazane;
		
		private System.Nullable<byte> _ZaN_LKopii;
		
		private System.Nullable<byte> _ZaN_Wsk;
		
		/// <summary>
		/// The KnS prefix appears in four groups: this plain one, one with the suffix P right after
		/// it, and two later ones with the suffixes Odb and Plt. All four have the usual
		/// short/int/int/short shape.
		/// </summary>
		private System.Nullable<short> _ZaN_KnSTyp;
		
		private System.Nullable<int> _ZaN_KnSFirma;
		
		private System.Nullable<int> _ZaN_KnSNumer;
		
		private System.Nullable<short> _ZaN_KnSLp;
		
		private System.Nullable<short> _ZaN_KnSTypP;
		
		private System.Nullable<int> _ZaN_KnSFirmaP;
		
		private System.Nullable<int> _ZaN_KnSNumerP;
		
		private System.Nullable<short> _ZaN_KnSLpP;
		
		private System.Nullable<short> _ZaN_Rodzaj;
		
		private System.Nullable<int> _ZaN_PcKID;
		
		private System.Nullable<short> _ZaN_KnDTyp;
		
		private System.Nullable<int> _ZaN_KnDFirma;
		
		private System.Nullable<int> _ZaN_KnDNumer;
		
		private System.Nullable<short> _ZaN_KnDLp;
		
		/// <summary>
		/// FiaskoID is SmallInt. That is narrower than the Int used by the other ID-named columns
		/// such as ZaN_ID, ZaN_PcKID, ZaN_FrSID, ZaN_PrjId and ZaN_WtrID, so it holds only -32768
		/// to 32767.
		/// </summary>
		private System.Nullable<short> _ZaN_FiaskoID;
		
		private System.Nullable<int> _ZaN_RokMiesiac;
		
		private System.Nullable<short> _ZaN_PotwOferty;
		
		private System.Nullable<int> _ZaN_DataPotwOferty;
		
		private System.Nullable<short> _ZaN_OpeTypPotwOfe;
		
		private System.Nullable<int> _ZaN_OpeFirmaPotwOfe;
		
		private System.Nullable<int> _ZaN_OpeNumerPotwOfe;
		
		private System.Nullable<short> _ZaN_OpeLpPotwOfe;
		
		private System.Nullable<int> _ZaN_DataAktywacjiRez;
		
		private string _ZaN_Url;
		
		private System.Nullable<decimal> _ZaN_RabatW;
		
		private System.Nullable<int> _ZaN_FrSID;
		
		private string _ZaN_FlagaNB;
		
		private System.Nullable<short> _ZaN_OpeTypMod;
		
		private System.Nullable<int> _ZaN_OpeFirmaMod;
		
		private System.Nullable<int> _ZaN_OpeNumerMod;
		
		private System.Nullable<short> _ZaN_OpeLpMod;
		
		private System.Nullable<int> _ZaN_OddDokId;
		
		private System.Nullable<int> _ZaN_LastMod;
		
		private System.Nullable<short> _ZaN_OpiTyp;
		
		private System.Nullable<int> _ZaN_OpiFirma;
		
		private System.Nullable<int> _ZaN_OpiNumer;
		
		private System.Nullable<short> _ZaN_OpiLP;
		
		private string _ZaN_IncotermsSymbol;
		
		private string _ZaN_IncotermsMiejsce;
		
		private string _ZaN_KrajPrzezWys;
		
		private string _ZaN_KodRodzajuTransportu;
		
		private string _ZaN_KodRodzajuTransakcji;
		
		private System.Nullable<byte> _ZaN_Wyslano;
		
		private System.Nullable<short> _ZaN_CenaSpr;
		
		private System.Nullable<int> _ZaN_GodzinaWystawienia;
		
		private System.Nullable<int> _ZaN_GodzinaPotwierdzenia;
		
		private System.Nullable<int> _ZaN_Promocje;
		
		private System.Nullable<byte> _ZaN_RezerwujZasoby;
		
		private System.Nullable<byte> _ZaN_PriorytetRez;
		
		private System.Nullable<decimal> _ZaN_RabatPromocyjnyGlobalny;
		
		/// <summary>
		/// Unlike the four-member groups, KnP has only Typ and Numer, and AdP only Numer. The next
		/// pair mixes capitals, _ZaN_MaGDTyp against _ZaN_MagDNumer, and each must be kept as
		/// spelled in its Storage string and notification name.
		/// </summary>
		private System.Nullable<short> _ZaN_KnPTyp;
		
		private System.Nullable<int> _ZaN_KnPNumer;
		
		private System.Nullable<int> _ZaN_AdPNumer;
		
		private System.Nullable<short> _ZaN_MaGDTyp;
		
		private System.Nullable<int> _ZaN_MagDNumer;
		
		private System.Nullable<int> _ZaN_KarNumer;
		
		private System.Nullable<int> _ZaN_PrjId;
		
		private System.Nullable<short> _ZaN_KnSTypOdb;
		
		private System.Nullable<int> _ZaN_KnSFirmaOdb;
		
		private System.Nullable<int> _ZaN_KnSNumerOdb;
		
		private System.Nullable<short> _ZaN_KnSLpOdb;
		
		private System.Nullable<short> _ZaN_KnSTypPlt;
		
		private System.Nullable<int> _ZaN_KnSFirmaPlt;
		
		private System.Nullable<int> _ZaN_KnSNumerPlt;
		
		private System.Nullable<short> _ZaN_KnSLpPlt;
		
		private System.Nullable<byte> _ZaN_RodzajDatyRealizacji;
		
		private System.Nullable<int> _ZaN_FrMNumer;
		
		private System.Nullable<byte> _ZaN_PromocjePar;
		
		private System.Nullable<byte> _ZaN_RezerwacjeNaNiepotwierdzonym;
		
		private System.Nullable<short> _ZaN_StanZapytania;
		
		private System.Nullable<int> _ZaN_OpeNumerPotwZapyt;
		
		private System.Nullable<byte> _ZaN_GenerujWieleZam;
		
		private System.Nullable<byte> _ZaN_FormatkaCyr;
		
		private System.Nullable<int> _ZaN_WtrID;
		
		private System.Nullable<int> _ZaN_WtrProgID;
		
		private System.Nullable<short> _ZaN_DomyslnyDokRealizacja;
		
		private System.Nullable<byte> _ZaN_DataPromocjiRodzaj;
		
		private System.Nullable<byte> _ZaN_RezZasTylkoAktywne;
		
		private string _ZaN_PrzyczynaZW;
		
		private System.Nullable<byte> _ZaN_PodstawaZW;
		
		private System.Nullable<byte> _ZaN_LimitKredytowy;
		
		private System.Nullable<decimal> _ZaN_LimitKredytowyKwota;
		
		private System.Nullable<int> _ZaN_LimitKredytowyWaznyDo;
		
		private string _ZaN_LimitKredytowyWaluta;
		
		private System.Nullable<byte> _ZaN_KontrolujIlosciPrzyGenZam;
		
		/// <summary>
		/// Holds the child ZamElem rows. It is created once, in the constructor, and never
		/// replaced; the property setter copies into it instead. That keeps the attach and detach
		/// callbacks wired for the object's whole life.
		/// </summary>
		private EntitySet<ZamElem> _ZamElems;

        /// <summary>
        /// Builds the child collection with two callbacks that the EntitySet invokes whenever an
        /// item is added or removed. Without them, adding a ZamElem here would not set that child's
        /// ZamNag property, and the two sides of the relationship could disagree. Column fields
        /// keep their defaults: null for the nullable ones, and 0 for _ZaN_GIDNumer and
        /// _ZaN_WspolnaWaluta.
        /// </summary>
        public ZamNag()
		{
			this._ZamElems = new EntitySet<ZamElem>(new Action<ZamElem>(this.attach_ZamElems), new Action<ZamElem>(this.detach_ZamElems));
		}
		
		/// <summary>
		/// SmallInt column held as a nullable short; both span -32768 to 32767. Every column
		/// property below follows this shape, differing only in field, type, DbType and the name
		/// string it reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_GIDTyp
		{
			get
			{
				return this._ZaN_GIDTyp;
			}
			set
			{
				// Uses the lifted Nullable operator. null != null is false, so assigning null over
				// null does nothing. null != 0 is true, so assigning 0 over null raises both
				// events and stores 0. Because equal values never reach the tracker, assigning the
				// current value again does not mark the object as modified.
				if ((this._ZaN_GIDTyp != value))
				{
					// The changing notice must come before the write. LINQ to SQL's change tracker
					// uses it to copy the object's original values while the old value is still in
					// the field, and those originals later feed the UPDATE and its concurrency
					// check. Reversing these two steps would record the new value as the original.
					this.SendPropertyChanging();
					this._ZaN_GIDTyp = value;
					// The string must equal the property's name exactly, because data-binding
					// listeners look members up by it. If the property is renamed and this string
					// is not, listeners are told about a member that does not exist.
					this.SendPropertyChanged("ZaN_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// Int column held as a nullable int. Both sides are 32-bit, so no value can overflow on
		/// its way to or from the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GIDFirma", DbType="Int")]
		public System.Nullable<int> ZaN_GIDFirma
		{
			get
			{
				return this._ZaN_GIDFirma;
			}
			set
			{
				if ((this._ZaN_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GIDFirma = value;
					this.SendPropertyChanged("ZaN_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// The primary key. IsDbGenerated with IDENTITY means the database assigns the number, so
		/// LINQ to SQL leaves this column out of the INSERT. AutoSync.OnInsert makes it read the
		/// new value back into _ZaN_GIDNumer right after the insert; until then a new object reads
		/// 0. The DataContext also keys its identity cache on this value, so two queries for the
		/// same row return one shared instance. Treat the value as fixed once the row is loaded or
		/// inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ZaN_GIDNumer
		{
			get
			{
				return this._ZaN_GIDNumer;
			}
			set
			{
				if ((this._ZaN_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GIDNumer = value;
					this.SendPropertyChanged("ZaN_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_GIDLp
		{
			get
			{
				return this._ZaN_GIDLp;
			}
			set
			{
				if ((this._ZaN_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GIDLp = value;
					this.SendPropertyChanged("ZaN_GIDLp");
				}
			}
		}
		
		/// <summary>
		/// In a LINQ to SQL query, comparing this property with 0 becomes an SQL equality test, and
		/// a NULL column never equals 0. Rows holding NULL are therefore not matched by that
		/// filter. Comparing with a literal null becomes IS NULL instead.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZrdTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_ZrdTyp
		{
			get
			{
				return this._ZaN_ZrdTyp;
			}
			set
			{
				if ((this._ZaN_ZrdTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZrdTyp = value;
					this.SendPropertyChanged("ZaN_ZrdTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZrdFirma", DbType="Int")]
		public System.Nullable<int> ZaN_ZrdFirma
		{
			get
			{
				return this._ZaN_ZrdFirma;
			}
			set
			{
				if ((this._ZaN_ZrdFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZrdFirma = value;
					this.SendPropertyChanged("ZaN_ZrdFirma");
				}
			}
		}
		
		/// <summary>
		/// In a LINQ to SQL query, comparing this property with a nullable variable that happens to
		/// hold null is sent as an equality test against a NULL parameter, which matches no row.
		/// Only comparing with the literal null is turned into IS NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZrdNumer", DbType="Int")]
		public System.Nullable<int> ZaN_ZrdNumer
		{
			get
			{
				return this._ZaN_ZrdNumer;
			}
			set
			{
				if ((this._ZaN_ZrdNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZrdNumer = value;
					this.SendPropertyChanged("ZaN_ZrdNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZrdLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_ZrdLp
		{
			get
			{
				return this._ZaN_ZrdLp;
			}
			set
			{
				if ((this._ZaN_ZrdLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZrdLp = value;
					this.SendPropertyChanged("ZaN_ZrdLp");
				}
			}
		}
		
		/// <summary>
		/// An object not yet attached to a DataContext still raises these events, but no tracker is
		/// listening. Its state counts only once it is inserted or attached. On an attached object,
		/// the first differing assignment marks it as modified.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KorTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KorTyp
		{
			get
			{
				return this._ZaN_KorTyp;
			}
			set
			{
				if ((this._ZaN_KorTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KorTyp = value;
					this.SendPropertyChanged("ZaN_KorTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KorFirma", DbType="Int")]
		public System.Nullable<int> ZaN_KorFirma
		{
			get
			{
				return this._ZaN_KorFirma;
			}
			set
			{
				if ((this._ZaN_KorFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KorFirma = value;
					this.SendPropertyChanged("ZaN_KorFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KorNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KorNumer
		{
			get
			{
				return this._ZaN_KorNumer;
			}
			set
			{
				if ((this._ZaN_KorNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KorNumer = value;
					this.SendPropertyChanged("ZaN_KorNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KorLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KorLp
		{
			get
			{
				return this._ZaN_KorLp;
			}
			set
			{
				if ((this._ZaN_KorLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KorLp = value;
					this.SendPropertyChanged("ZaN_KorLp");
				}
			}
		}
		
		/// <summary>
		/// Each member of a group has its own setter. Setting all four of this group therefore
		/// raises four changing and four changed notices, one pair per member. No single notice
		/// covers the group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KntTyp
		{
			get
			{
				return this._ZaN_KntTyp;
			}
			set
			{
				if ((this._ZaN_KntTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KntTyp = value;
					this.SendPropertyChanged("ZaN_KntTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KntFirma", DbType="Int")]
		public System.Nullable<int> ZaN_KntFirma
		{
			get
			{
				return this._ZaN_KntFirma;
			}
			set
			{
				if ((this._ZaN_KntFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KntFirma = value;
					this.SendPropertyChanged("ZaN_KntFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KntNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KntNumer
		{
			get
			{
				return this._ZaN_KntNumer;
			}
			set
			{
				if ((this._ZaN_KntNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KntNumer = value;
					this.SendPropertyChanged("ZaN_KntNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KntLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KntLp
		{
			get
			{
				return this._ZaN_KntLp;
			}
			set
			{
				if ((this._ZaN_KntLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KntLp = value;
					this.SendPropertyChanged("ZaN_KntLp");
				}
			}
		}
		
		/// <summary>
		/// Same shape as the other groups; only assignments that change the stored value raise
		/// events or reach the tracker.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnATyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnATyp
		{
			get
			{
				return this._ZaN_KnATyp;
			}
			set
			{
				if ((this._ZaN_KnATyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnATyp = value;
					this.SendPropertyChanged("ZaN_KnATyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnAFirma", DbType="Int")]
		public System.Nullable<int> ZaN_KnAFirma
		{
			get
			{
				return this._ZaN_KnAFirma;
			}
			set
			{
				if ((this._ZaN_KnAFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnAFirma = value;
					this.SendPropertyChanged("ZaN_KnAFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnANumer", DbType="Int")]
		public System.Nullable<int> ZaN_KnANumer
		{
			get
			{
				return this._ZaN_KnANumer;
			}
			set
			{
				if ((this._ZaN_KnANumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnANumer = value;
					this.SendPropertyChanged("ZaN_KnANumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnALp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnALp
		{
			get
			{
				return this._ZaN_KnALp;
			}
			set
			{
				if ((this._ZaN_KnALp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnALp = value;
					this.SendPropertyChanged("ZaN_KnALp");
				}
			}
		}
		
		/// <summary>
		/// Values are passed to and from the column as given, with no mapping or lookup inside this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AkwTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_AkwTyp
		{
			get
			{
				return this._ZaN_AkwTyp;
			}
			set
			{
				if ((this._ZaN_AkwTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AkwTyp = value;
					this.SendPropertyChanged("ZaN_AkwTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AkwFirma", DbType="Int")]
		public System.Nullable<int> ZaN_AkwFirma
		{
			get
			{
				return this._ZaN_AkwFirma;
			}
			set
			{
				if ((this._ZaN_AkwFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AkwFirma = value;
					this.SendPropertyChanged("ZaN_AkwFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AkwNumer", DbType="Int")]
		public System.Nullable<int> ZaN_AkwNumer
		{
			get
			{
				return this._ZaN_AkwNumer;
			}
			set
			{
				if ((this._ZaN_AkwNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AkwNumer = value;
					this.SendPropertyChanged("ZaN_AkwNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AkwLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_AkwLp
		{
			get
			{
				return this._ZaN_AkwLp;
			}
			set
			{
				if ((this._ZaN_AkwLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AkwLp = value;
					this.SendPropertyChanged("ZaN_AkwLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AdWTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_AdWTyp
		{
			get
			{
				return this._ZaN_AdWTyp;
			}
			set
			{
				if ((this._ZaN_AdWTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AdWTyp = value;
					this.SendPropertyChanged("ZaN_AdWTyp");
				}
			}
		}
		
		/// <summary>
		/// Spelled ZaN_AdwFirma with a lowercase w, while its three group partners use AdW. The
		/// notification string below uses the same lowercase spelling, so listeners matching on the
		/// name must too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AdwFirma", DbType="Int")]
		public System.Nullable<int> ZaN_AdwFirma
		{
			get
			{
				return this._ZaN_AdwFirma;
			}
			set
			{
				if ((this._ZaN_AdwFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AdwFirma = value;
					this.SendPropertyChanged("ZaN_AdwFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AdWNumer", DbType="Int")]
		public System.Nullable<int> ZaN_AdWNumer
		{
			get
			{
				return this._ZaN_AdWNumer;
			}
			set
			{
				if ((this._ZaN_AdWNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AdWNumer = value;
					this.SendPropertyChanged("ZaN_AdWNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AdWLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_AdWLp
		{
			get
			{
				return this._ZaN_AdWLp;
			}
			set
			{
				if ((this._ZaN_AdWLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AdWLp = value;
					this.SendPropertyChanged("ZaN_AdWLp");
				}
			}
		}
		
		/// <summary>
		/// Same short/int/int/short group shape. A NULL in any member round-trips as null and is
		/// never turned into 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MagTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_MagTyp
		{
			get
			{
				return this._ZaN_MagTyp;
			}
			set
			{
				if ((this._ZaN_MagTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MagTyp = value;
					this.SendPropertyChanged("ZaN_MagTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MagFirma", DbType="Int")]
		public System.Nullable<int> ZaN_MagFirma
		{
			get
			{
				return this._ZaN_MagFirma;
			}
			set
			{
				if ((this._ZaN_MagFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MagFirma = value;
					this.SendPropertyChanged("ZaN_MagFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MagNumer", DbType="Int")]
		public System.Nullable<int> ZaN_MagNumer
		{
			get
			{
				return this._ZaN_MagNumer;
			}
			set
			{
				if ((this._ZaN_MagNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MagNumer = value;
					this.SendPropertyChanged("ZaN_MagNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MagLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_MagLp
		{
			get
			{
				return this._ZaN_MagLp;
			}
			set
			{
				if ((this._ZaN_MagLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MagLp = value;
					this.SendPropertyChanged("ZaN_MagLp");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column held as a nullable byte, so the C# type already limits values to 0
		/// through 255. Any range narrower than that is not checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FormaNr", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_FormaNr
		{
			get
			{
				return this._ZaN_FormaNr;
			}
			set
			{
				if ((this._ZaN_FormaNr != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FormaNr = value;
					this.SendPropertyChanged("ZaN_FormaNr");
				}
			}
		}
		
		/// <summary>
		/// The DbType allows at most 15 characters, but the setter does not check length. Strings
		/// are compared by the string != operator, which is ordinal and case-sensitive: assigning
		/// "abc" over "ABC" counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FormaNazwa", DbType="VarChar(15)")]
		public string ZaN_FormaNazwa
		{
			get
			{
				return this._ZaN_FormaNazwa;
			}
			set
			{
				if ((this._ZaN_FormaNazwa != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FormaNazwa = value;
					this.SendPropertyChanged("ZaN_FormaNazwa");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) holds at most three digits before the point and two after, so 999.99 is the
		/// largest positive value the column can hold and 1000 is out of range. Decimal equality
		/// ignores trailing zeros: assigning 2.50 over a stored 2.5 is not a change, raises
		/// nothing, and the field keeps 2.5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FormaRabat", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> ZaN_FormaRabat
		{
			get
			{
				return this._ZaN_FormaRabat;
			}
			set
			{
				if ((this._ZaN_FormaRabat != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FormaRabat = value;
					this.SendPropertyChanged("ZaN_FormaRabat");
				}
			}
		}
		
		/// <summary>
		/// Plain Int column. The class attaches no unit and performs no arithmetic on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_TerminPlatnosci", DbType="Int")]
		public System.Nullable<int> ZaN_TerminPlatnosci
		{
			get
			{
				return this._ZaN_TerminPlatnosci;
			}
			set
			{
				if ((this._ZaN_TerminPlatnosci != value))
				{
					this.SendPropertyChanging();
					this._ZaN_TerminPlatnosci = value;
					this.SendPropertyChanged("ZaN_TerminPlatnosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_ZamTyp
		{
			get
			{
				return this._ZaN_ZamTyp;
			}
			set
			{
				if ((this._ZaN_ZamTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamTyp = value;
					this.SendPropertyChanged("ZaN_ZamTyp");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short. No setter checks that this value agrees with the Miesiac or
		/// Seria members of the same group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamRok", DbType="SmallInt")]
		public System.Nullable<short> ZaN_ZamRok
		{
			get
			{
				return this._ZaN_ZamRok;
			}
			set
			{
				if ((this._ZaN_ZamRok != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamRok = value;
					this.SendPropertyChanged("ZaN_ZamRok");
				}
			}
		}
		
		/// <summary>
		/// The byte type allows 0 through 255 and the setter adds no narrower range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamMiesiac", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_ZamMiesiac
		{
			get
			{
				return this._ZaN_ZamMiesiac;
			}
			set
			{
				if ((this._ZaN_ZamMiesiac != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamMiesiac = value;
					this.SendPropertyChanged("ZaN_ZamMiesiac");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5) allows at most five characters; the setter accepts any length and leaves the
		/// limit to the column. The Pom group's Seria has the same width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamSeria", DbType="VarChar(5)")]
		public string ZaN_ZamSeria
		{
			get
			{
				return this._ZaN_ZamSeria;
			}
			set
			{
				if ((this._ZaN_ZamSeria != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamSeria = value;
					this.SendPropertyChanged("ZaN_ZamSeria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamNumer", DbType="Int")]
		public System.Nullable<int> ZaN_ZamNumer
		{
			get
			{
				return this._ZaN_ZamNumer;
			}
			set
			{
				if ((this._ZaN_ZamNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamNumer = value;
					this.SendPropertyChanged("ZaN_ZamNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ZamLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_ZamLp
		{
			get
			{
				return this._ZaN_ZamLp;
			}
			set
			{
				if ((this._ZaN_ZamLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ZamLp = value;
					this.SendPropertyChanged("ZaN_ZamLp");
				}
			}
		}
		
		/// <summary>
		/// Begins the Pom group, laid out like the Zam group: Typ, Rok, Miesiac, Seria, Numer, Lp.
		/// Each member is stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_PomTyp
		{
			get
			{
				return this._ZaN_PomTyp;
			}
			set
			{
				if ((this._ZaN_PomTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomTyp = value;
					this.SendPropertyChanged("ZaN_PomTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomRok", DbType="SmallInt")]
		public System.Nullable<short> ZaN_PomRok
		{
			get
			{
				return this._ZaN_PomRok;
			}
			set
			{
				if ((this._ZaN_PomRok != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomRok = value;
					this.SendPropertyChanged("ZaN_PomRok");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomMiesiac", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_PomMiesiac
		{
			get
			{
				return this._ZaN_PomMiesiac;
			}
			set
			{
				if ((this._ZaN_PomMiesiac != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomMiesiac = value;
					this.SendPropertyChanged("ZaN_PomMiesiac");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomSeria", DbType="VarChar(5)")]
		public string ZaN_PomSeria
		{
			get
			{
				return this._ZaN_PomSeria;
			}
			set
			{
				if ((this._ZaN_PomSeria != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomSeria = value;
					this.SendPropertyChanged("ZaN_PomSeria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomNumer", DbType="Int")]
		public System.Nullable<int> ZaN_PomNumer
		{
			get
			{
				return this._ZaN_PomNumer;
			}
			set
			{
				if ((this._ZaN_PomNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomNumer = value;
					this.SendPropertyChanged("ZaN_PomNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PomLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_PomLp
		{
			get
			{
				return this._ZaN_PomLp;
			}
			set
			{
				if ((this._ZaN_PomLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PomLp = value;
					this.SendPropertyChanged("ZaN_PomLp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40): at most 40 characters in the column. The setter performs no trimming or
		/// length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DokumentObcy", DbType="VarChar(40)")]
		public string ZaN_DokumentObcy
		{
			get
			{
				return this._ZaN_DokumentObcy;
			}
			set
			{
				if ((this._ZaN_DokumentObcy != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DokumentObcy = value;
					this.SendPropertyChanged("ZaN_DokumentObcy");
				}
			}
		}
		
		/// <summary>
		/// Stored independently of ZaN_DokumentObcy. Changing one does not touch the other, and
		/// each raises its own pair of notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DokumentObcyCharset", DbType="Int")]
		public System.Nullable<int> ZaN_DokumentObcyCharset
		{
			get
			{
				return this._ZaN_DokumentObcyCharset;
			}
			set
			{
				if ((this._ZaN_DokumentObcyCharset != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DokumentObcyCharset = value;
					this.SendPropertyChanged("ZaN_DokumentObcyCharset");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DokumentObcyP", DbType="VarChar(40)")]
		public string ZaN_DokumentObcyP
		{
			get
			{
				return this._ZaN_DokumentObcyP;
			}
			set
			{
				if ((this._ZaN_DokumentObcyP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DokumentObcyP = value;
					this.SendPropertyChanged("ZaN_DokumentObcyP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DokumentObcyPCharset", DbType="Int")]
		public System.Nullable<int> ZaN_DokumentObcyPCharset
		{
			get
			{
				return this._ZaN_DokumentObcyPCharset;
			}
			set
			{
				if ((this._ZaN_DokumentObcyPCharset != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DokumentObcyPCharset = value;
					this.SendPropertyChanged("ZaN_DokumentObcyPCharset");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column as a nullable byte. Null and 0 are distinct stored states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ExpoNorm", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_ExpoNorm
		{
			get
			{
				return this._ZaN_ExpoNorm;
			}
			set
			{
				if ((this._ZaN_ExpoNorm != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ExpoNorm = value;
					this.SendPropertyChanged("ZaN_ExpoNorm");
				}
			}
		}
		
		/// <summary>
		/// VarChar(3): at most three characters. The comparison is case-sensitive, so "x" and "X"
		/// are treated as different values. ZaN_LimitKredytowyWaluta near the end has the same
		/// width and is stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Waluta", DbType="VarChar(3)")]
		public string ZaN_Waluta
		{
			get
			{
				return this._ZaN_Waluta;
			}
			set
			{
				if ((this._ZaN_Waluta != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Waluta = value;
					this.SendPropertyChanged("ZaN_Waluta");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> ZaN_NrKursu
		{
			get
			{
				return this._ZaN_NrKursu;
			}
			set
			{
				if ((this._ZaN_NrKursu != value))
				{
					this.SendPropertyChanging();
					this._ZaN_NrKursu = value;
					this.SendPropertyChanged("ZaN_NrKursu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) has scale 0, so the column holds only whole numbers up to 99999. A
		/// fractional value such as 1.5 assigned here does not fit that scale, and the setter does
		/// nothing to round it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KursM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> ZaN_KursM
		{
			get
			{
				return this._ZaN_KursM;
			}
			set
			{
				if ((this._ZaN_KursM != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KursM = value;
					this.SendPropertyChanged("ZaN_KursM");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2): up to five digits before the point and two after, so the largest positive
		/// value is 99999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KursL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> ZaN_KursL
		{
			get
			{
				return this._ZaN_KursL;
			}
			set
			{
				if ((this._ZaN_KursL != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KursL = value;
					this.SendPropertyChanged("ZaN_KursL");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte for a TinyInt column. It is not tied by code to ZaN_NrKursu, ZaN_KursM or
		/// ZaN_KursL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_TypKursu", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_TypKursu
		{
			get
			{
				return this._ZaN_TypKursu;
			}
			set
			{
				if ((this._ZaN_TypKursu != value))
				{
					this.SendPropertyChanging();
					this._ZaN_TypKursu = value;
					this.SendPropertyChanged("ZaN_TypKursu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt NOT NULL mapped to a plain byte, so this property can never be null. A new
		/// object carries 0, and that 0 is written on insert unless a caller assigns another value
		/// first.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_WspolnaWaluta", DbType="TinyInt NOT NULL")]
		public byte ZaN_WspolnaWaluta
		{
			get
			{
				return this._ZaN_WspolnaWaluta;
			}
			set
			{
				if ((this._ZaN_WspolnaWaluta != value))
				{
					this.SendPropertyChanging();
					this._ZaN_WspolnaWaluta = value;
					this.SendPropertyChanged("ZaN_WspolnaWaluta");
				}
			}
		}
		
		/// <summary>
		/// First member of the Ope...W group. The other Ope groups end in M, Z and P and follow the
		/// same short/int/int/short layout.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypW", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypW
		{
			get
			{
				return this._ZaN_OpeTypW;
			}
			set
			{
				if ((this._ZaN_OpeTypW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypW = value;
					this.SendPropertyChanged("ZaN_OpeTypW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaW", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaW
		{
			get
			{
				return this._ZaN_OpeFirmaW;
			}
			set
			{
				if ((this._ZaN_OpeFirmaW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaW = value;
					this.SendPropertyChanged("ZaN_OpeFirmaW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerW", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerW
		{
			get
			{
				return this._ZaN_OpeNumerW;
			}
			set
			{
				if ((this._ZaN_OpeNumerW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerW = value;
					this.SendPropertyChanged("ZaN_OpeNumerW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpW", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpW
		{
			get
			{
				return this._ZaN_OpeLpW;
			}
			set
			{
				if ((this._ZaN_OpeLpW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpW = value;
					this.SendPropertyChanged("ZaN_OpeLpW");
				}
			}
		}
		
		/// <summary>
		/// Ope...M group. Shape and notifications are as in the W group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypM", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypM
		{
			get
			{
				return this._ZaN_OpeTypM;
			}
			set
			{
				if ((this._ZaN_OpeTypM != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypM = value;
					this.SendPropertyChanged("ZaN_OpeTypM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaM", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaM
		{
			get
			{
				return this._ZaN_OpeFirmaM;
			}
			set
			{
				if ((this._ZaN_OpeFirmaM != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaM = value;
					this.SendPropertyChanged("ZaN_OpeFirmaM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerM", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerM
		{
			get
			{
				return this._ZaN_OpeNumerM;
			}
			set
			{
				if ((this._ZaN_OpeNumerM != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerM = value;
					this.SendPropertyChanged("ZaN_OpeNumerM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpM", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpM
		{
			get
			{
				return this._ZaN_OpeLpM;
			}
			set
			{
				if ((this._ZaN_OpeLpM != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpM = value;
					this.SendPropertyChanged("ZaN_OpeLpM");
				}
			}
		}
		
		/// <summary>
		/// Ope...Z group. Each member fires its own notifications when changed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypZ", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypZ
		{
			get
			{
				return this._ZaN_OpeTypZ;
			}
			set
			{
				if ((this._ZaN_OpeTypZ != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypZ = value;
					this.SendPropertyChanged("ZaN_OpeTypZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaZ", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaZ
		{
			get
			{
				return this._ZaN_OpeFirmaZ;
			}
			set
			{
				if ((this._ZaN_OpeFirmaZ != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaZ = value;
					this.SendPropertyChanged("ZaN_OpeFirmaZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerZ", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerZ
		{
			get
			{
				return this._ZaN_OpeNumerZ;
			}
			set
			{
				if ((this._ZaN_OpeNumerZ != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerZ = value;
					this.SendPropertyChanged("ZaN_OpeNumerZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpZ", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpZ
		{
			get
			{
				return this._ZaN_OpeLpZ;
			}
			set
			{
				if ((this._ZaN_OpeLpZ != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpZ = value;
					this.SendPropertyChanged("ZaN_OpeLpZ");
				}
			}
		}
		
		/// <summary>
		/// Ope...P group, the last of the four lettered Ope groups.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypP", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypP
		{
			get
			{
				return this._ZaN_OpeTypP;
			}
			set
			{
				if ((this._ZaN_OpeTypP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypP = value;
					this.SendPropertyChanged("ZaN_OpeTypP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaP", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaP
		{
			get
			{
				return this._ZaN_OpeFirmaP;
			}
			set
			{
				if ((this._ZaN_OpeFirmaP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaP = value;
					this.SendPropertyChanged("ZaN_OpeFirmaP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerP", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerP
		{
			get
			{
				return this._ZaN_OpeNumerP;
			}
			set
			{
				if ((this._ZaN_OpeNumerP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerP = value;
					this.SendPropertyChanged("ZaN_OpeNumerP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpP", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpP
		{
			get
			{
				return this._ZaN_OpeLpP;
			}
			set
			{
				if ((this._ZaN_OpeLpP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpP = value;
					this.SendPropertyChanged("ZaN_OpeLpP");
				}
			}
		}
		
		/// <summary>
		/// Not the primary key: identity, the DataContext cache and the child association all use
		/// ZaN_GIDNumer. A value set here is written as given and not read back after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_ID", DbType="Int")]
		public System.Nullable<int> ZaN_ID
		{
			get
			{
				return this._ZaN_ID;
			}
			set
			{
				if ((this._ZaN_ID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_ID = value;
					this.SendPropertyChanged("ZaN_ID");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2): thirteen digits before the point and two after, so the largest positive
		/// value is 9999999999999.99. ZaN_RabatW and ZaN_LimitKredytowyKwota use the same
		/// precision.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Rabat", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> ZaN_Rabat
		{
			get
			{
				return this._ZaN_Rabat;
			}
			set
			{
				if ((this._ZaN_Rabat != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Rabat = value;
					this.SendPropertyChanged("ZaN_Rabat");
				}
			}
		}
		
		/// <summary>
		/// Nullable byte stored next to ZaN_Rabat, but no code links the two. Changing one never
		/// changes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_TypRabatu", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_TypRabatu
		{
			get
			{
				return this._ZaN_TypRabatu;
			}
			set
			{
				if ((this._ZaN_TypRabatu != value))
				{
					this.SendPropertyChanging();
					this._ZaN_TypRabatu = value;
					this.SendPropertyChanged("ZaN_TypRabatu");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20): at most 20 characters in the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_SpDostawy", DbType="VarChar(20)")]
		public string ZaN_SpDostawy
		{
			get
			{
				return this._ZaN_SpDostawy;
			}
			set
			{
				if ((this._ZaN_SpDostawy != value))
				{
					this.SendPropertyChanging();
					this._ZaN_SpDostawy = value;
					this.SendPropertyChanged("ZaN_SpDostawy");
				}
			}
		}
		
		/// <summary>
		/// VarChar(250): at most 250 characters, the longest limit here apart from the VarChar(255)
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_CechaOpis", DbType="VarChar(250)")]
		public string ZaN_CechaOpis
		{
			get
			{
				return this._ZaN_CechaOpis;
			}
			set
			{
				if ((this._ZaN_CechaOpis != value))
				{
					this.SendPropertyChanging();
					this._ZaN_CechaOpis = value;
					this.SendPropertyChanged("ZaN_CechaOpis");
				}
			}
		}
		
		/// <summary>
		/// Plain Int; see the note on the Data* fields about encoding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataZapytania", DbType="Int")]
		public System.Nullable<int> ZaN_DataZapytania
		{
			get
			{
				return this._ZaN_DataZapytania;
			}
			set
			{
				if ((this._ZaN_DataZapytania != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataZapytania = value;
					this.SendPropertyChanged("ZaN_DataZapytania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RealWCalosci", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_RealWCalosci
		{
			get
			{
				return this._ZaN_RealWCalosci;
			}
			set
			{
				if ((this._ZaN_RealWCalosci != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RealWCalosci = value;
					this.SendPropertyChanged("ZaN_RealWCalosci");
				}
			}
		}
		
		/// <summary>
		/// Stored and returned as an integer. Pairing it with ZaN_GodzinaWystawienia is left to
		/// callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataWystawienia", DbType="Int")]
		public System.Nullable<int> ZaN_DataWystawienia
		{
			get
			{
				return this._ZaN_DataWystawienia;
			}
			set
			{
				if ((this._ZaN_DataWystawienia != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataWystawienia = value;
					this.SendPropertyChanged("ZaN_DataWystawienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataRealizacji", DbType="Int")]
		public System.Nullable<int> ZaN_DataRealizacji
		{
			get
			{
				return this._ZaN_DataRealizacji;
			}
			set
			{
				if ((this._ZaN_DataRealizacji != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataRealizacji = value;
					this.SendPropertyChanged("ZaN_DataRealizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataWaznosci", DbType="Int")]
		public System.Nullable<int> ZaN_DataWaznosci
		{
			get
			{
				return this._ZaN_DataWaznosci;
			}
			set
			{
				if ((this._ZaN_DataWaznosci != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataWaznosci = value;
					this.SendPropertyChanged("ZaN_DataWaznosci");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataPotwierdz", DbType="Int")]
		public System.Nullable<int> ZaN_DataPotwierdz
		{
			get
			{
				return this._ZaN_DataPotwierdz;
			}
			set
			{
				if ((this._ZaN_DataPotwierdz != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataPotwierdz = value;
					this.SendPropertyChanged("ZaN_DataPotwierdz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataAkceptacji", DbType="Int")]
		public System.Nullable<int> ZaN_DataAkceptacji
		{
			get
			{
				return this._ZaN_DataAkceptacji;
			}
			set
			{
				if ((this._ZaN_DataAkceptacji != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataAkceptacji = value;
					this.SendPropertyChanged("ZaN_DataAkceptacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataOdZam", DbType="Int")]
		public System.Nullable<int> ZaN_DataOdZam
		{
			get
			{
				return this._ZaN_DataOdZam;
			}
			set
			{
				if ((this._ZaN_DataOdZam != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataOdZam = value;
					this.SendPropertyChanged("ZaN_DataOdZam");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column. The setter accepts any short, with no restriction on which values are
		/// allowed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Stan", DbType="SmallInt")]
		public System.Nullable<short> ZaN_Stan
		{
			get
			{
				return this._ZaN_Stan;
			}
			set
			{
				if ((this._ZaN_Stan != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Stan = value;
					this.SendPropertyChanged("ZaN_Stan");
				}
			}
		}
		
		/// <summary>
		/// An Int column, not a TinyInt, so it takes the full 32-bit range. Its meaning is defined
		/// outside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Aktywny", DbType="Int")]
		public System.Nullable<int> ZaN_Aktywny
		{
			get
			{
				return this._ZaN_Aktywny;
			}
			set
			{
				if ((this._ZaN_Aktywny != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Aktywny = value;
					this.SendPropertyChanged("ZaN_Aktywny");
				}
			}
		}
		
		/// <summary>
		/// TinyInt column held as a nullable byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DokZwiazane", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_DokZwiazane
		{
			get
			{
				return this._ZaN_DokZwiazane;
			}
			set
			{
				if ((this._ZaN_DokZwiazane != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DokZwiazane = value;
					this.SendPropertyChanged("ZaN_DokZwiazane");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LKopii", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_LKopii
		{
			get
			{
				return this._ZaN_LKopii;
			}
			set
			{
				if ((this._ZaN_LKopii != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LKopii = value;
					this.SendPropertyChanged("ZaN_LKopii");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_Wsk
		{
			get
			{
				return this._ZaN_Wsk;
			}
			set
			{
				if ((this._ZaN_Wsk != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Wsk = value;
					this.SendPropertyChanged("ZaN_Wsk");
				}
			}
		}
		
		/// <summary>
		/// KnS group. KnS...P follows, then KnS...Odb and KnS...Plt further down, all stored
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSTyp
		{
			get
			{
				return this._ZaN_KnSTyp;
			}
			set
			{
				if ((this._ZaN_KnSTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSTyp = value;
					this.SendPropertyChanged("ZaN_KnSTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSFirma", DbType="Int")]
		public System.Nullable<int> ZaN_KnSFirma
		{
			get
			{
				return this._ZaN_KnSFirma;
			}
			set
			{
				if ((this._ZaN_KnSFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSFirma = value;
					this.SendPropertyChanged("ZaN_KnSFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KnSNumer
		{
			get
			{
				return this._ZaN_KnSNumer;
			}
			set
			{
				if ((this._ZaN_KnSNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSNumer = value;
					this.SendPropertyChanged("ZaN_KnSNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSLp
		{
			get
			{
				return this._ZaN_KnSLp;
			}
			set
			{
				if ((this._ZaN_KnSLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSLp = value;
					this.SendPropertyChanged("ZaN_KnSLp");
				}
			}
		}
		
		/// <summary>
		/// The KnS...P group, with the same layout and rules as the plain KnS group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSTypP", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSTypP
		{
			get
			{
				return this._ZaN_KnSTypP;
			}
			set
			{
				if ((this._ZaN_KnSTypP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSTypP = value;
					this.SendPropertyChanged("ZaN_KnSTypP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSFirmaP", DbType="Int")]
		public System.Nullable<int> ZaN_KnSFirmaP
		{
			get
			{
				return this._ZaN_KnSFirmaP;
			}
			set
			{
				if ((this._ZaN_KnSFirmaP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSFirmaP = value;
					this.SendPropertyChanged("ZaN_KnSFirmaP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSNumerP", DbType="Int")]
		public System.Nullable<int> ZaN_KnSNumerP
		{
			get
			{
				return this._ZaN_KnSNumerP;
			}
			set
			{
				if ((this._ZaN_KnSNumerP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSNumerP = value;
					this.SendPropertyChanged("ZaN_KnSNumerP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSLpP", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSLpP
		{
			get
			{
				return this._ZaN_KnSLpP;
			}
			set
			{
				if ((this._ZaN_KnSLpP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSLpP = value;
					this.SendPropertyChanged("ZaN_KnSLpP");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short; any short value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Rodzaj", DbType="SmallInt")]
		public System.Nullable<short> ZaN_Rodzaj
		{
			get
			{
				return this._ZaN_Rodzaj;
			}
			set
			{
				if ((this._ZaN_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Rodzaj = value;
					this.SendPropertyChanged("ZaN_Rodzaj");
				}
			}
		}
		
		/// <summary>
		/// Int column with an ID-style name. The mapping gives it no key, uniqueness or association
		/// role.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PcKID", DbType="Int")]
		public System.Nullable<int> ZaN_PcKID
		{
			get
			{
				return this._ZaN_PcKID;
			}
			set
			{
				if ((this._ZaN_PcKID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PcKID = value;
					this.SendPropertyChanged("ZaN_PcKID");
				}
			}
		}
		
		/// <summary>
		/// KnD group with the standard four-member shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnDTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnDTyp
		{
			get
			{
				return this._ZaN_KnDTyp;
			}
			set
			{
				if ((this._ZaN_KnDTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnDTyp = value;
					this.SendPropertyChanged("ZaN_KnDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnDFirma", DbType="Int")]
		public System.Nullable<int> ZaN_KnDFirma
		{
			get
			{
				return this._ZaN_KnDFirma;
			}
			set
			{
				if ((this._ZaN_KnDFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnDFirma = value;
					this.SendPropertyChanged("ZaN_KnDFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnDNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KnDNumer
		{
			get
			{
				return this._ZaN_KnDNumer;
			}
			set
			{
				if ((this._ZaN_KnDNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnDNumer = value;
					this.SendPropertyChanged("ZaN_KnDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnDLp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnDLp
		{
			get
			{
				return this._ZaN_KnDLp;
			}
			set
			{
				if ((this._ZaN_KnDLp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnDLp = value;
					this.SendPropertyChanged("ZaN_KnDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FiaskoID", DbType="SmallInt")]
		public System.Nullable<short> ZaN_FiaskoID
		{
			get
			{
				return this._ZaN_FiaskoID;
			}
			set
			{
				if ((this._ZaN_FiaskoID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FiaskoID = value;
					this.SendPropertyChanged("ZaN_FiaskoID");
				}
			}
		}
		
		/// <summary>
		/// A single Int column. Nothing here splits it into parts or checks its contents.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RokMiesiac", DbType="Int")]
		public System.Nullable<int> ZaN_RokMiesiac
		{
			get
			{
				return this._ZaN_RokMiesiac;
			}
			set
			{
				if ((this._ZaN_RokMiesiac != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RokMiesiac = value;
					this.SendPropertyChanged("ZaN_RokMiesiac");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short, stored alongside ZaN_DataPotwOferty and the OpeTypPotwOfe group,
		/// but no code relates them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PotwOferty", DbType="SmallInt")]
		public System.Nullable<short> ZaN_PotwOferty
		{
			get
			{
				return this._ZaN_PotwOferty;
			}
			set
			{
				if ((this._ZaN_PotwOferty != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PotwOferty = value;
					this.SendPropertyChanged("ZaN_PotwOferty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataPotwOferty", DbType="Int")]
		public System.Nullable<int> ZaN_DataPotwOferty
		{
			get
			{
				return this._ZaN_DataPotwOferty;
			}
			set
			{
				if ((this._ZaN_DataPotwOferty != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataPotwOferty = value;
					this.SendPropertyChanged("ZaN_DataPotwOferty");
				}
			}
		}
		
		/// <summary>
		/// A four-member group suffixed PotwOfe, with the usual short/int/int/short layout.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypPotwOfe", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypPotwOfe
		{
			get
			{
				return this._ZaN_OpeTypPotwOfe;
			}
			set
			{
				if ((this._ZaN_OpeTypPotwOfe != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypPotwOfe = value;
					this.SendPropertyChanged("ZaN_OpeTypPotwOfe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaPotwOfe", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaPotwOfe
		{
			get
			{
				return this._ZaN_OpeFirmaPotwOfe;
			}
			set
			{
				if ((this._ZaN_OpeFirmaPotwOfe != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaPotwOfe = value;
					this.SendPropertyChanged("ZaN_OpeFirmaPotwOfe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerPotwOfe", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerPotwOfe
		{
			get
			{
				return this._ZaN_OpeNumerPotwOfe;
			}
			set
			{
				if ((this._ZaN_OpeNumerPotwOfe != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerPotwOfe = value;
					this.SendPropertyChanged("ZaN_OpeNumerPotwOfe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpPotwOfe", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpPotwOfe
		{
			get
			{
				return this._ZaN_OpeLpPotwOfe;
			}
			set
			{
				if ((this._ZaN_OpeLpPotwOfe != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpPotwOfe = value;
					this.SendPropertyChanged("ZaN_OpeLpPotwOfe");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataAktywacjiRez", DbType="Int")]
		public System.Nullable<int> ZaN_DataAktywacjiRez
		{
			get
			{
				return this._ZaN_DataAktywacjiRez;
			}
			set
			{
				if ((this._ZaN_DataAktywacjiRez != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataAktywacjiRez = value;
					this.SendPropertyChanged("ZaN_DataAktywacjiRez");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255): at most 255 characters. The class does not parse or validate the string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Url", DbType="VarChar(255)")]
		public string ZaN_Url
		{
			get
			{
				return this._ZaN_Url;
			}
			set
			{
				if ((this._ZaN_Url != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Url = value;
					this.SendPropertyChanged("ZaN_Url");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2), the same precision as ZaN_Rabat. Each is stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RabatW", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> ZaN_RabatW
		{
			get
			{
				return this._ZaN_RabatW;
			}
			set
			{
				if ((this._ZaN_RabatW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RabatW = value;
					this.SendPropertyChanged("ZaN_RabatW");
				}
			}
		}
		
		/// <summary>
		/// Int column. No association is declared for it in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FrSID", DbType="Int")]
		public System.Nullable<int> ZaN_FrSID
		{
			get
			{
				return this._ZaN_FrSID;
			}
			set
			{
				if ((this._ZaN_FrSID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FrSID = value;
					this.SendPropertyChanged("ZaN_FrSID");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) holds at most one character. A longer string passes this setter unchanged;
		/// only the column limits it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FlagaNB", DbType="VarChar(1)")]
		public string ZaN_FlagaNB
		{
			get
			{
				return this._ZaN_FlagaNB;
			}
			set
			{
				if ((this._ZaN_FlagaNB != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FlagaNB = value;
					this.SendPropertyChanged("ZaN_FlagaNB");
				}
			}
		}
		
		/// <summary>
		/// The OpeTypMod group, four members suffixed Mod, each raising its own notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeTypMod", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeTypMod
		{
			get
			{
				return this._ZaN_OpeTypMod;
			}
			set
			{
				if ((this._ZaN_OpeTypMod != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeTypMod = value;
					this.SendPropertyChanged("ZaN_OpeTypMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeFirmaMod", DbType="Int")]
		public System.Nullable<int> ZaN_OpeFirmaMod
		{
			get
			{
				return this._ZaN_OpeFirmaMod;
			}
			set
			{
				if ((this._ZaN_OpeFirmaMod != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeFirmaMod = value;
					this.SendPropertyChanged("ZaN_OpeFirmaMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerMod", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerMod
		{
			get
			{
				return this._ZaN_OpeNumerMod;
			}
			set
			{
				if ((this._ZaN_OpeNumerMod != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerMod = value;
					this.SendPropertyChanged("ZaN_OpeNumerMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeLpMod", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpeLpMod
		{
			get
			{
				return this._ZaN_OpeLpMod;
			}
			set
			{
				if ((this._ZaN_OpeLpMod != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeLpMod = value;
					this.SendPropertyChanged("ZaN_OpeLpMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OddDokId", DbType="Int")]
		public System.Nullable<int> ZaN_OddDokId
		{
			get
			{
				return this._ZaN_OddDokId;
			}
			set
			{
				if ((this._ZaN_OddDokId != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OddDokId = value;
					this.SendPropertyChanged("ZaN_OddDokId");
				}
			}
		}
		
		/// <summary>
		/// Plain Int column. The class does not update it on its own when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LastMod", DbType="Int")]
		public System.Nullable<int> ZaN_LastMod
		{
			get
			{
				return this._ZaN_LastMod;
			}
			set
			{
				if ((this._ZaN_LastMod != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LastMod = value;
					this.SendPropertyChanged("ZaN_LastMod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpiTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpiTyp
		{
			get
			{
				return this._ZaN_OpiTyp;
			}
			set
			{
				if ((this._ZaN_OpiTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpiTyp = value;
					this.SendPropertyChanged("ZaN_OpiTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpiFirma", DbType="Int")]
		public System.Nullable<int> ZaN_OpiFirma
		{
			get
			{
				return this._ZaN_OpiFirma;
			}
			set
			{
				if ((this._ZaN_OpiFirma != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpiFirma = value;
					this.SendPropertyChanged("ZaN_OpiFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpiNumer", DbType="Int")]
		public System.Nullable<int> ZaN_OpiNumer
		{
			get
			{
				return this._ZaN_OpiNumer;
			}
			set
			{
				if ((this._ZaN_OpiNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpiNumer = value;
					this.SendPropertyChanged("ZaN_OpiNumer");
				}
			}
		}
		
		/// <summary>
		/// This last member of the Opi group is spelled OpiLP with a capital P, unlike the Lp
		/// ending used elsewhere. The Storage string and notification name match that spelling
		/// exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpiLP", DbType="SmallInt")]
		public System.Nullable<short> ZaN_OpiLP
		{
			get
			{
				return this._ZaN_OpiLP;
			}
			set
			{
				if ((this._ZaN_OpiLP != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpiLP = value;
					this.SendPropertyChanged("ZaN_OpiLP");
				}
			}
		}
		
		/// <summary>
		/// VarChar(4): at most four characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_IncotermsSymbol", DbType="VarChar(4)")]
		public string ZaN_IncotermsSymbol
		{
			get
			{
				return this._ZaN_IncotermsSymbol;
			}
			set
			{
				if ((this._ZaN_IncotermsSymbol != value))
				{
					this.SendPropertyChanging();
					this._ZaN_IncotermsSymbol = value;
					this.SendPropertyChanged("ZaN_IncotermsSymbol");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_IncotermsMiejsce", DbType="VarChar(255)")]
		public string ZaN_IncotermsMiejsce
		{
			get
			{
				return this._ZaN_IncotermsMiejsce;
			}
			set
			{
				if ((this._ZaN_IncotermsMiejsce != value))
				{
					this.SendPropertyChanging();
					this._ZaN_IncotermsMiejsce = value;
					this.SendPropertyChanged("ZaN_IncotermsMiejsce");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2). This and the next two string columns hold at most two characters each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KrajPrzezWys", DbType="VarChar(2)")]
		public string ZaN_KrajPrzezWys
		{
			get
			{
				return this._ZaN_KrajPrzezWys;
			}
			set
			{
				if ((this._ZaN_KrajPrzezWys != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KrajPrzezWys = value;
					this.SendPropertyChanged("ZaN_KrajPrzezWys");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KodRodzajuTransportu", DbType="VarChar(2)")]
		public string ZaN_KodRodzajuTransportu
		{
			get
			{
				return this._ZaN_KodRodzajuTransportu;
			}
			set
			{
				if ((this._ZaN_KodRodzajuTransportu != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KodRodzajuTransportu = value;
					this.SendPropertyChanged("ZaN_KodRodzajuTransportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KodRodzajuTransakcji", DbType="VarChar(2)")]
		public string ZaN_KodRodzajuTransakcji
		{
			get
			{
				return this._ZaN_KodRodzajuTransakcji;
			}
			set
			{
				if ((this._ZaN_KodRodzajuTransakcji != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KodRodzajuTransakcji = value;
					this.SendPropertyChanged("ZaN_KodRodzajuTransakcji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Wyslano", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_Wyslano
		{
			get
			{
				return this._ZaN_Wyslano;
			}
			set
			{
				if ((this._ZaN_Wyslano != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Wyslano = value;
					this.SendPropertyChanged("ZaN_Wyslano");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_CenaSpr", DbType="SmallInt")]
		public System.Nullable<short> ZaN_CenaSpr
		{
			get
			{
				return this._ZaN_CenaSpr;
			}
			set
			{
				if ((this._ZaN_CenaSpr != value))
				{
					this.SendPropertyChanging();
					this._ZaN_CenaSpr = value;
					this.SendPropertyChanged("ZaN_CenaSpr");
				}
			}
		}
		
		/// <summary>
		/// Plain Int; the class performs no time conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GodzinaWystawienia", DbType="Int")]
		public System.Nullable<int> ZaN_GodzinaWystawienia
		{
			get
			{
				return this._ZaN_GodzinaWystawienia;
			}
			set
			{
				if ((this._ZaN_GodzinaWystawienia != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GodzinaWystawienia = value;
					this.SendPropertyChanged("ZaN_GodzinaWystawienia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GodzinaPotwierdzenia", DbType="Int")]
		public System.Nullable<int> ZaN_GodzinaPotwierdzenia
		{
			get
			{
				return this._ZaN_GodzinaPotwierdzenia;
			}
			set
			{
				if ((this._ZaN_GodzinaPotwierdzenia != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GodzinaPotwierdzenia = value;
					this.SendPropertyChanged("ZaN_GodzinaPotwierdzenia");
				}
			}
		}
		
		/// <summary>
		/// Int column; any 32-bit value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_Promocje", DbType="Int")]
		public System.Nullable<int> ZaN_Promocje
		{
			get
			{
				return this._ZaN_Promocje;
			}
			set
			{
				if ((this._ZaN_Promocje != value))
				{
					this.SendPropertyChanging();
					this._ZaN_Promocje = value;
					this.SendPropertyChanged("ZaN_Promocje");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as nullable byte. No code links it to ZaN_PriorytetRez or
		/// ZaN_RezZasTylkoAktywne.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RezerwujZasoby", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_RezerwujZasoby
		{
			get
			{
				return this._ZaN_RezerwujZasoby;
			}
			set
			{
				if ((this._ZaN_RezerwujZasoby != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RezerwujZasoby = value;
					this.SendPropertyChanged("ZaN_RezerwujZasoby");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PriorytetRez", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_PriorytetRez
		{
			get
			{
				return this._ZaN_PriorytetRez;
			}
			set
			{
				if ((this._ZaN_PriorytetRez != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PriorytetRez = value;
					this.SendPropertyChanged("ZaN_PriorytetRez");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,4): eleven digits before the point and four after, so the largest positive
		/// value is 99999999999.9999. That is two more decimal places than the other Rabat columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RabatPromocyjnyGlobalny", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> ZaN_RabatPromocyjnyGlobalny
		{
			get
			{
				return this._ZaN_RabatPromocyjnyGlobalny;
			}
			set
			{
				if ((this._ZaN_RabatPromocyjnyGlobalny != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RabatPromocyjnyGlobalny = value;
					this.SendPropertyChanged("ZaN_RabatPromocyjnyGlobalny");
				}
			}
		}
		
		/// <summary>
		/// KnP has only a Typ and a Numer member, with no Firma or Lp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnPTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnPTyp
		{
			get
			{
				return this._ZaN_KnPTyp;
			}
			set
			{
				if ((this._ZaN_KnPTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnPTyp = value;
					this.SendPropertyChanged("ZaN_KnPTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnPNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KnPNumer
		{
			get
			{
				return this._ZaN_KnPNumer;
			}
			set
			{
				if ((this._ZaN_KnPNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnPNumer = value;
					this.SendPropertyChanged("ZaN_KnPNumer");
				}
			}
		}
		
		/// <summary>
		/// AdP has only this Numer member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_AdPNumer", DbType="Int")]
		public System.Nullable<int> ZaN_AdPNumer
		{
			get
			{
				return this._ZaN_AdPNumer;
			}
			set
			{
				if ((this._ZaN_AdPNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_AdPNumer = value;
					this.SendPropertyChanged("ZaN_AdPNumer");
				}
			}
		}
		
		/// <summary>
		/// Spelled MaGDTyp, while its partner is ZaN_MagDNumer. Match each spelling as written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MaGDTyp", DbType="SmallInt")]
		public System.Nullable<short> ZaN_MaGDTyp
		{
			get
			{
				return this._ZaN_MaGDTyp;
			}
			set
			{
				if ((this._ZaN_MaGDTyp != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MaGDTyp = value;
					this.SendPropertyChanged("ZaN_MaGDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_MagDNumer", DbType="Int")]
		public System.Nullable<int> ZaN_MagDNumer
		{
			get
			{
				return this._ZaN_MagDNumer;
			}
			set
			{
				if ((this._ZaN_MagDNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_MagDNumer = value;
					this.SendPropertyChanged("ZaN_MagDNumer");
				}
			}
		}
		
		/// <summary>
		/// Int column with no association declared in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KarNumer", DbType="Int")]
		public System.Nullable<int> ZaN_KarNumer
		{
			get
			{
				return this._ZaN_KarNumer;
			}
			set
			{
				if ((this._ZaN_KarNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KarNumer = value;
					this.SendPropertyChanged("ZaN_KarNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PrjId", DbType="Int")]
		public System.Nullable<int> ZaN_PrjId
		{
			get
			{
				return this._ZaN_PrjId;
			}
			set
			{
				if ((this._ZaN_PrjId != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PrjId = value;
					this.SendPropertyChanged("ZaN_PrjId");
				}
			}
		}
		
		/// <summary>
		/// The KnS...Odb group, standard shape, stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSTypOdb", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSTypOdb
		{
			get
			{
				return this._ZaN_KnSTypOdb;
			}
			set
			{
				if ((this._ZaN_KnSTypOdb != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSTypOdb = value;
					this.SendPropertyChanged("ZaN_KnSTypOdb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSFirmaOdb", DbType="Int")]
		public System.Nullable<int> ZaN_KnSFirmaOdb
		{
			get
			{
				return this._ZaN_KnSFirmaOdb;
			}
			set
			{
				if ((this._ZaN_KnSFirmaOdb != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSFirmaOdb = value;
					this.SendPropertyChanged("ZaN_KnSFirmaOdb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSNumerOdb", DbType="Int")]
		public System.Nullable<int> ZaN_KnSNumerOdb
		{
			get
			{
				return this._ZaN_KnSNumerOdb;
			}
			set
			{
				if ((this._ZaN_KnSNumerOdb != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSNumerOdb = value;
					this.SendPropertyChanged("ZaN_KnSNumerOdb");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSLpOdb", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSLpOdb
		{
			get
			{
				return this._ZaN_KnSLpOdb;
			}
			set
			{
				if ((this._ZaN_KnSLpOdb != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSLpOdb = value;
					this.SendPropertyChanged("ZaN_KnSLpOdb");
				}
			}
		}
		
		/// <summary>
		/// The KnS...Plt group, the last KnS group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSTypPlt", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSTypPlt
		{
			get
			{
				return this._ZaN_KnSTypPlt;
			}
			set
			{
				if ((this._ZaN_KnSTypPlt != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSTypPlt = value;
					this.SendPropertyChanged("ZaN_KnSTypPlt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSFirmaPlt", DbType="Int")]
		public System.Nullable<int> ZaN_KnSFirmaPlt
		{
			get
			{
				return this._ZaN_KnSFirmaPlt;
			}
			set
			{
				if ((this._ZaN_KnSFirmaPlt != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSFirmaPlt = value;
					this.SendPropertyChanged("ZaN_KnSFirmaPlt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSNumerPlt", DbType="Int")]
		public System.Nullable<int> ZaN_KnSNumerPlt
		{
			get
			{
				return this._ZaN_KnSNumerPlt;
			}
			set
			{
				if ((this._ZaN_KnSNumerPlt != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSNumerPlt = value;
					this.SendPropertyChanged("ZaN_KnSNumerPlt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KnSLpPlt", DbType="SmallInt")]
		public System.Nullable<short> ZaN_KnSLpPlt
		{
			get
			{
				return this._ZaN_KnSLpPlt;
			}
			set
			{
				if ((this._ZaN_KnSLpPlt != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KnSLpPlt = value;
					this.SendPropertyChanged("ZaN_KnSLpPlt");
				}
			}
		}
		
		/// <summary>
		/// TinyInt as nullable byte. It is not tied by code to ZaN_DataRealizacji.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RodzajDatyRealizacji", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_RodzajDatyRealizacji
		{
			get
			{
				return this._ZaN_RodzajDatyRealizacji;
			}
			set
			{
				if ((this._ZaN_RodzajDatyRealizacji != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RodzajDatyRealizacji = value;
					this.SendPropertyChanged("ZaN_RodzajDatyRealizacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FrMNumer", DbType="Int")]
		public System.Nullable<int> ZaN_FrMNumer
		{
			get
			{
				return this._ZaN_FrMNumer;
			}
			set
			{
				if ((this._ZaN_FrMNumer != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FrMNumer = value;
					this.SendPropertyChanged("ZaN_FrMNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PromocjePar", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_PromocjePar
		{
			get
			{
				return this._ZaN_PromocjePar;
			}
			set
			{
				if ((this._ZaN_PromocjePar != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PromocjePar = value;
					this.SendPropertyChanged("ZaN_PromocjePar");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RezerwacjeNaNiepotwierdzonym", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_RezerwacjeNaNiepotwierdzonym
		{
			get
			{
				return this._ZaN_RezerwacjeNaNiepotwierdzonym;
			}
			set
			{
				if ((this._ZaN_RezerwacjeNaNiepotwierdzonym != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RezerwacjeNaNiepotwierdzonym = value;
					this.SendPropertyChanged("ZaN_RezerwacjeNaNiepotwierdzonym");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_StanZapytania", DbType="SmallInt")]
		public System.Nullable<short> ZaN_StanZapytania
		{
			get
			{
				return this._ZaN_StanZapytania;
			}
			set
			{
				if ((this._ZaN_StanZapytania != value))
				{
					this.SendPropertyChanging();
					this._ZaN_StanZapytania = value;
					this.SendPropertyChanged("ZaN_StanZapytania");
				}
			}
		}
		
		/// <summary>
		/// Stands alone: unlike the other Ope columns, this one has no Typ, Firma or Lp partner.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_OpeNumerPotwZapyt", DbType="Int")]
		public System.Nullable<int> ZaN_OpeNumerPotwZapyt
		{
			get
			{
				return this._ZaN_OpeNumerPotwZapyt;
			}
			set
			{
				if ((this._ZaN_OpeNumerPotwZapyt != value))
				{
					this.SendPropertyChanging();
					this._ZaN_OpeNumerPotwZapyt = value;
					this.SendPropertyChanged("ZaN_OpeNumerPotwZapyt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_GenerujWieleZam", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_GenerujWieleZam
		{
			get
			{
				return this._ZaN_GenerujWieleZam;
			}
			set
			{
				if ((this._ZaN_GenerujWieleZam != value))
				{
					this.SendPropertyChanging();
					this._ZaN_GenerujWieleZam = value;
					this.SendPropertyChanged("ZaN_GenerujWieleZam");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_FormatkaCyr", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_FormatkaCyr
		{
			get
			{
				return this._ZaN_FormatkaCyr;
			}
			set
			{
				if ((this._ZaN_FormatkaCyr != value))
				{
					this.SendPropertyChanging();
					this._ZaN_FormatkaCyr = value;
					this.SendPropertyChanged("ZaN_FormatkaCyr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_WtrID", DbType="Int")]
		public System.Nullable<int> ZaN_WtrID
		{
			get
			{
				return this._ZaN_WtrID;
			}
			set
			{
				if ((this._ZaN_WtrID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_WtrID = value;
					this.SendPropertyChanged("ZaN_WtrID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_WtrProgID", DbType="Int")]
		public System.Nullable<int> ZaN_WtrProgID
		{
			get
			{
				return this._ZaN_WtrProgID;
			}
			set
			{
				if ((this._ZaN_WtrProgID != value))
				{
					this.SendPropertyChanging();
					this._ZaN_WtrProgID = value;
					this.SendPropertyChanged("ZaN_WtrProgID");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short; any short value is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DomyslnyDokRealizacja", DbType="SmallInt")]
		public System.Nullable<short> ZaN_DomyslnyDokRealizacja
		{
			get
			{
				return this._ZaN_DomyslnyDokRealizacja;
			}
			set
			{
				if ((this._ZaN_DomyslnyDokRealizacja != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DomyslnyDokRealizacja = value;
					this.SendPropertyChanged("ZaN_DomyslnyDokRealizacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_DataPromocjiRodzaj", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_DataPromocjiRodzaj
		{
			get
			{
				return this._ZaN_DataPromocjiRodzaj;
			}
			set
			{
				if ((this._ZaN_DataPromocjiRodzaj != value))
				{
					this.SendPropertyChanging();
					this._ZaN_DataPromocjiRodzaj = value;
					this.SendPropertyChanged("ZaN_DataPromocjiRodzaj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_RezZasTylkoAktywne", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_RezZasTylkoAktywne
		{
			get
			{
				return this._ZaN_RezZasTylkoAktywne;
			}
			set
			{
				if ((this._ZaN_RezZasTylkoAktywne != value))
				{
					this.SendPropertyChanging();
					this._ZaN_RezZasTylkoAktywne = value;
					this.SendPropertyChanged("ZaN_RezZasTylkoAktywne");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) string stored next to the TinyInt ZaN_PodstawaZW, but the two are set
		/// independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PrzyczynaZW", DbType="VarChar(255)")]
		public string ZaN_PrzyczynaZW
		{
			get
			{
				return this._ZaN_PrzyczynaZW;
			}
			set
			{
				if ((this._ZaN_PrzyczynaZW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PrzyczynaZW = value;
					this.SendPropertyChanged("ZaN_PrzyczynaZW");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_PodstawaZW", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_PodstawaZW
		{
			get
			{
				return this._ZaN_PodstawaZW;
			}
			set
			{
				if ((this._ZaN_PodstawaZW != value))
				{
					this.SendPropertyChanging();
					this._ZaN_PodstawaZW = value;
					this.SendPropertyChanged("ZaN_PodstawaZW");
				}
			}
		}
		
		/// <summary>
		/// First of four LimitKredytowy columns: a byte, a Decimal(15,2), an Int and a VarChar(3).
		/// The class does not check them against one another.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LimitKredytowy", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_LimitKredytowy
		{
			get
			{
				return this._ZaN_LimitKredytowy;
			}
			set
			{
				if ((this._ZaN_LimitKredytowy != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LimitKredytowy = value;
					this.SendPropertyChanged("ZaN_LimitKredytowy");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2): up to 9999999999999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LimitKredytowyKwota", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> ZaN_LimitKredytowyKwota
		{
			get
			{
				return this._ZaN_LimitKredytowyKwota;
			}
			set
			{
				if ((this._ZaN_LimitKredytowyKwota != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LimitKredytowyKwota = value;
					this.SendPropertyChanged("ZaN_LimitKredytowyKwota");
				}
			}
		}
		
		/// <summary>
		/// Plain Int; see the note on the Data* fields about encoding.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LimitKredytowyWaznyDo", DbType="Int")]
		public System.Nullable<int> ZaN_LimitKredytowyWaznyDo
		{
			get
			{
				return this._ZaN_LimitKredytowyWaznyDo;
			}
			set
			{
				if ((this._ZaN_LimitKredytowyWaznyDo != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LimitKredytowyWaznyDo = value;
					this.SendPropertyChanged("ZaN_LimitKredytowyWaznyDo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(3), separate from ZaN_Waluta. Changing one never changes the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_LimitKredytowyWaluta", DbType="VarChar(3)")]
		public string ZaN_LimitKredytowyWaluta
		{
			get
			{
				return this._ZaN_LimitKredytowyWaluta;
			}
			set
			{
				if ((this._ZaN_LimitKredytowyWaluta != value))
				{
					this.SendPropertyChanging();
					this._ZaN_LimitKredytowyWaluta = value;
					this.SendPropertyChanged("ZaN_LimitKredytowyWaluta");
				}
			}
		}
		
		/// <summary>
		/// The last mapped column, a TinyInt held as nullable byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaN_KontrolujIlosciPrzyGenZam", DbType="TinyInt")]
		public System.Nullable<byte> ZaN_KontrolujIlosciPrzyGenZam
		{
			get
			{
				return this._ZaN_KontrolujIlosciPrzyGenZam;
			}
			set
			{
				if ((this._ZaN_KontrolujIlosciPrzyGenZam != value))
				{
					this.SendPropertyChanging();
					this._ZaN_KontrolujIlosciPrzyGenZam = value;
					this.SendPropertyChanged("ZaN_KontrolujIlosciPrzyGenZam");
				}
			}
		}
		
		/// <summary>
		/// The parent side of the link. A ZamElem belongs to this header when its ZaE_GIDNumer
		/// equals this object's ZaN_GIDNumer, so a header with key 42 owns the rows whose
		/// ZaE_GIDNumer is 42. On an attached object, LINQ to SQL fills the set lazily, running the
		/// child query the first time it is enumerated.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZamNag_ZamElem", Storage="_ZamElems", ThisKey="ZaN_GIDNumer", OtherKey="ZaE_GIDNumer")]
		public EntitySet<ZamElem> ZamElems
		{
			get
			{
				return this._ZamElems;
			}
			set
			{
				// The set instance is kept and its contents are replaced, so the callbacks stay
				// wired. Removing the old items triggers detach_ZamElems for each, and adding the
				// new ones triggers attach_ZamElems for each, so every child's ZamNag reference
				// follows the new contents.
				this._ZamElems.Assign(value);
			}
		}
		#region INotifyPropertyChanged/ing impl.
		/// <summary>
		/// Raised before a value is written, always with the shared nameless arguments. LINQ to
		/// SQL's change tracker listens here.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after a value is written, carrying the name of the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every column setter and both collection callbacks call this. Because it is protected
        /// virtual, a subclass can override it to observe every change in one place.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// With no subscriber, the null check skips the call, so an untracked object pays
				// nothing for the notice.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called only after the field is written, so listeners reading the property get the new
		/// value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object is created per call so that it can carry this property's
				// name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
		
		/// <summary>
		/// Runs when a ZamElem is added to ZamElems, directly or through Assign. The header's
		/// changing notice goes first so a tracker records the header before the relationship
		/// changes. Then the child is pointed back here: after header.ZamElems.Add(e), e.ZamNag is
		/// header.
		/// </summary>
		private void attach_ZamElems(ZamElem entity)
		{
			this.SendPropertyChanging();
			entity.ZamNag = this;
		}
		
		/// <summary>
		/// Runs when a ZamElem is removed from ZamElems. The header's changing notice goes first,
		/// then the child's ZamNag reference is cleared. Whatever the child does with its own key
		/// on that assignment is decided in ZamElem.
		/// </summary>
		private void detach_ZamElems(ZamElem entity)
		{
			this.SendPropertyChanging();
			entity.ZamNag = null;
		}
	}
}
