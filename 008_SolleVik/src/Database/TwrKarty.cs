/*
 * Maps one row of the CDN.TwrKarty table onto a LINQ to SQL entity. Each column has a private
 * backing field and a property whose ColumnAttribute names that field as Storage, so the runtime
 * fills the fields directly when it reads rows, while user code goes through the property setters.
 * Every column setter ignores an equal value, raises PropertyChanging before storing and
 * PropertyChanged after, so a DataContext can snapshot original values only when a change actually
 * starts. The identity key Twr_GIDNumer links the row to three child collections of TwrOpisy,
 * TwrJm and TwrKody rows. Their attach and detach callbacks keep each child's TwrKarty reference
 * pointing back here.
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
	/// The table name carries the CDN schema prefix, so queries through Table&lt;TwrKarty&gt;
	/// address CDN.TwrKarty rather than a same-named table in the connection's default schema. Both
	/// notification interfaces are implemented, which lets a tracking DataContext listen for
	/// changes instead of keeping a full copy of every row it loads.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrKarty")]
	public class TwrKarty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty property name serves every SendPropertyChanging
		/// call, so nothing is allocated per change. The cost is that a PropertyChanging subscriber
		/// learns only that some column of this object is about to change, never which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// GIDTyp, GIDFirma, GIDNumer and GIDLp form a short/int/int/short quartet. Only GIDNumer
		/// is a plain int, matching its NOT NULL IDENTITY mapping, so a freshly constructed entity
		/// holds 0 there until an insert returns the real value.
		/// </summary>
		private System.Nullable<short> _Twr_GIDTyp;
		private System.Nullable<int> _Twr_GIDFirma;
		private int _Twr_GIDNumer;
		private System.Nullable<short> _Twr_GIDLp;
		private System.Nullable<byte> _Twr_Typ;
		/// <summary>
		/// String fields start out null and each maps to a VarChar column. The length limit exists
		/// only in the DbType text of the mapping and is never checked by the setters.
		/// </summary>
		private string _Twr_Kod;
		private string _Twr_KodFormat;
		private string _Twr_FPPKod;
		private string _Twr_Nazwa;
		private string _Twr_Nazwa1;
		private string _Twr_Certyfikat;
		private string _Twr_Sww;
		private string _Twr_Ean;
		private string _Twr_Jm;
		/// <summary>
		/// Nullable decimal fields let a SQL NULL round-trip as null rather than collapsing to 0m,
		/// so code reading them must handle HasValue being false.
		/// </summary>
		private System.Nullable<decimal> _Twr_Waga;
		private string _Twr_WJm;
		private System.Nullable<byte> _Twr_JmFormat;
		private System.Nullable<decimal> _Twr_IloscZam;
		private System.Nullable<decimal> _Twr_IloscMin;
		private System.Nullable<decimal> _Twr_IloscMax;
		private System.Nullable<decimal> _Twr_Ubytek;
		private System.Nullable<byte> _Twr_Prog;
		private System.Nullable<byte> _Twr_Upust;
		private System.Nullable<byte> _Twr_UpustData;
		private System.Nullable<int> _Twr_UpustDataOd;
		private System.Nullable<int> _Twr_UpustDataDo;
		private System.Nullable<byte> _Twr_UpustGodz;
		private System.Nullable<int> _Twr_UpustGodzOd;
		private System.Nullable<int> _Twr_UpustGodzDo;
		private System.Nullable<byte> _Twr_AutoZam;
		private System.Nullable<decimal> _Twr_IloscAZam;
		private System.Nullable<int> _Twr_CzasDst;
		private System.Nullable<short> _Twr_CenaSpr;
		private System.Nullable<short> _Twr_JmDomyslna;
		private System.Nullable<short> _Twr_DstDomyslny;
		private System.Nullable<byte> _Twr_RozliczMag;
		private System.Nullable<byte> _Twr_Zakup;
		private System.Nullable<byte> _Twr_Sprzedaz;
		private string _Twr_GrupaPod;
		private System.Nullable<decimal> _Twr_Akcyza;
		/// <summary>
		/// The Ope, Prc, Mag, CCK, Prd and M-suffixed Ope groups repeat the same
		/// short/int/int/short shape as the GID quartet. Each member is separately nullable, so a
		/// half-filled group can be stored and nothing here keeps the four values consistent.
		/// </summary>
		private System.Nullable<short> _Twr_OpeTyp;
		private System.Nullable<int> _Twr_OpeFirma;
		private System.Nullable<int> _Twr_OpeNumer;
		private System.Nullable<short> _Twr_OpeLp;
		private System.Nullable<short> _Twr_PrcTyp;
		private System.Nullable<int> _Twr_PrcFirma;
		private System.Nullable<int> _Twr_PrcNumer;
		private System.Nullable<short> _Twr_PrcLp;
		private System.Nullable<byte> _Twr_KontaktTyp;
		private System.Nullable<short> _Twr_KontaktZa;
		private System.Nullable<byte> _Twr_KontaktJC;
		private System.Nullable<byte> _Twr_Okresowy;
		private string _Twr_Cel;
		/// <summary>
		/// Atrybut, Format and Wartosc come in three numbered triples of VarChar(20), TinyInt and
		/// VarChar(255). Each triple is independent, and no code ties a Format value to the text in
		/// its Wartosc.
		/// </summary>
		private string _Twr_Atrybut1;
		private System.Nullable<byte> _Twr_Format1;
		private string _Twr_Wartosc1;
		private string _Twr_Atrybut2;
		private System.Nullable<byte> _Twr_Format2;
		private string _Twr_Wartosc2;
		private string _Twr_Atrybut3;
		private System.Nullable<byte> _Twr_Format3;
		private string _Twr_Wartosc3;
		private System.Nullable<decimal> _Twr_Punkty;
		private System.Nullable<int> _Twr_Koncesja;
		private string _Twr_Konto1;
		private string _Twr_Konto2;
		private string _Twr_Konto3;
		private string _Twr_Polozenie;
		private string _Twr_Katalog;
		private System.Nullable<byte> _Twr_WCenniku;
		private System.Nullable<byte> _Twr_EdycjaNazwy;
		private System.Nullable<byte> _Twr_BezRabatu;
		private System.Nullable<byte> _Twr_KopiujOpis;
		private string _Twr_URL;
		private string _Twr_Warunek;
		private System.Nullable<decimal> _Twr_ObjetoscL;
		private System.Nullable<decimal> _Twr_ObjetoscM;
		private System.Nullable<int> _Twr_LastModL;
		private System.Nullable<int> _Twr_LastModO;
		private System.Nullable<int> _Twr_LastModC;
		private System.Nullable<int> _Twr_TerminZwrotu;
		private System.Nullable<byte> _Twr_ZakupAutoryz;
		private System.Nullable<short> _Twr_MagTyp;
		private System.Nullable<int> _Twr_MagFirma;
		private System.Nullable<int> _Twr_MagNumer;
		private System.Nullable<short> _Twr_MagLp;
		private System.Nullable<decimal> _Twr_MarzaMin;
		private System.Nullable<decimal> _Twr_KosztUslugi;
		private System.Nullable<byte> _Twr_KosztUTyp;
		private System.Nullable<int> _Twr_CzasWykonania;
		private System.Nullable<byte> _Twr_CzasWykonaniaJedn;
		private System.Nullable<decimal> _Twr_Clo;
		private System.Nullable<decimal> _Twr_PodatekImp;
		private System.Nullable<byte> _Twr_StanInfoLimit;
		private System.Nullable<decimal> _Twr_StanInfoMax;
		private System.Nullable<decimal> _Twr_StanInfoProcent;
		private System.Nullable<int> _Twr_Aktywna;
		private System.Nullable<byte> _Twr_Wsk;
		private System.Nullable<short> _Twr_CCKTyp;
		private System.Nullable<int> _Twr_CCKFirma;
		private System.Nullable<int> _Twr_CCKNumer;
		private System.Nullable<short> _Twr_CCKLp;
		private System.Nullable<short> _Twr_PrdTyp;
		private System.Nullable<int> _Twr_PrdFirma;
		private System.Nullable<int> _Twr_PrdNumer;
		private System.Nullable<short> _Twr_PrdLp;
		private System.Nullable<short> _Twr_OpeTypM;
		private System.Nullable<int> _Twr_OpeFirmaM;
		private System.Nullable<int> _Twr_OpeNumerM;
		private System.Nullable<short> _Twr_OpeLpM;
		private string _Twr_PCN;
		private System.Nullable<int> _Twr_Notowania;
		private System.Nullable<decimal> _Twr_WagaBrutto;
		private string _Twr_WJmBrutto;
		private System.Nullable<decimal> _Twr_StawkaPod;
		private System.Nullable<byte> _Twr_FlagaVat;
		private System.Nullable<decimal> _Twr_Zrodlowa;
		private string _Twr_GrupaPodSpr;
		private System.Nullable<decimal> _Twr_StawkaPodSpr;
		private System.Nullable<byte> _Twr_FlagaVatSpr;
		private System.Nullable<decimal> _Twr_ZrodlowaSpr;
		private System.Nullable<short> _Twr_Licencja;
		private System.Nullable<short> _Twr_Blokada;
		private System.Nullable<short> _Twr_Archiwalny;
		private System.Nullable<byte> _Twr_JMCalkowita;
		private System.Nullable<short> _Twr_Oddzialowy;
		private System.Nullable<short> _Twr_JmDomyslnaZak;
		private string _Twr_KrajPoch;
		private System.Nullable<decimal> _Twr_WspFin;
		private System.Nullable<byte> _Twr_PobierzWgCech;
		private System.Nullable<byte> _Twr_Kaucja;
		private System.Nullable<int> _Twr_SkNId;
		private System.Nullable<byte> _Twr_RejWyposazenia;
		private System.Nullable<int> _Twr_OkresGwarancji;
		private System.Nullable<int> _Twr_GrupaWyposazenia;
		private System.Nullable<int> _Twr_ProdTechnologia;
		private System.Nullable<byte> _Twr_ProdAktualnaWersja;
		private System.Nullable<byte> _Twr_TwZOdNajwiekszego;
		private System.Nullable<int> _Twr_DataUtworzenia;
		private string _Twr_WymJm;
		private System.Nullable<byte> _Twr_PartiaDataW;
		private System.Nullable<short> _Twr_TerminW;
		private System.Nullable<byte> _Twr_PartiaDostawa;
		private System.Nullable<byte> _Twr_NrSeryjnyZCechy;
		private System.Nullable<byte> _Twr_ESklep;
		private System.Nullable<int> _Twr_StawkaKGO;
		private System.Nullable<byte> _Twr_DostawaEAN;
		private System.Nullable<int> _Twr_MarkaId;
		private System.Nullable<byte> _Twr_RejestrujUrzadzenie;
		private System.Nullable<int> _Twr_RodzajUrzadzenia;
		private string _Twr_OpisUrzadzenia;
		private string _Twr_KategoriaABCXYZ;
		private System.Nullable<int> _Twr_RodzajId;
		private System.Nullable<byte> _Twr_MobSpr;
		private System.Nullable<byte> _Twr_PLM;
		private System.Nullable<byte> _Twr_JMBlokujZmiane;
		private System.Nullable<byte> _Twr_AnalizaABCXYZ;
		private System.Nullable<byte> _Twr_Zlom;
		private System.Nullable<int> _Twr_JMiSklep;
		private System.Nullable<int> _Twr_JMPulpitKnt;
		private System.Nullable<short> _Twr_JMMobSpr;
		private System.Nullable<int> _Twr_PIADostepnoscFlaga;
		private System.Nullable<int> _Twr_ObowPodSprId;
		private System.Nullable<int> _Twr_ObowPodZakId;
		private System.Nullable<int> _Twr_RodzajKosztu;
		private System.Nullable<short> _Twr_JMDopelnianiaMobSpr;
		private string _Twr_Techniczna1;
		private string _Twr_Techniczna2;
		private string _Twr_Techniczna3;
		private string _Twr_Techniczna4;
		private System.Nullable<byte> _Twr_Obcy;
		private System.Nullable<decimal> _Twr_TechnicznaDec1;
		private System.Nullable<int> _Twr_MrpId;
		private System.Nullable<decimal> _Twr_MrpEoq;
		private System.Nullable<decimal> _Twr_MrpZaok;
		private string _Twr_AutonumeracjaKod;
		private System.Nullable<int> _Twr_AutonumeracjaLiczba;
		private System.Nullable<byte> _Twr_WysylaniePartiiMobSpr;
		private System.Nullable<byte> _Twr_DodEleZez;
		private string _Twr_KodOdpadu;
		private System.Nullable<byte> _Twr_MPP;
		private string _Twr_GrupaJpk;

		/// <summary>
		/// The child collection fields are created once in the constructor and never reassigned.
		/// The public association setters copy into them with Assign, so each EntitySet instance,
		/// with its callbacks, lives as long as this entity.
		/// </summary>
		private EntitySet<TwrOpisy> _TwrOpisies;

		private EntitySet<TwrJm> _TwrJms;

		private EntitySet<TwrKody> _TwrKodies;

		/// <summary>
		/// Each child set is built with its own attach and detach callbacks before any row can be
		/// added, so the association getters can never return null. Every add to or removal from a
		/// set runs the matching private callback.
		/// </summary>
		public TwrKarty()
		{
			// Callback order is add then remove: attach_TwrOpisies runs when a TwrOpisy enters the
			// set, and detach_TwrOpisies runs when one leaves it.
			this._TwrOpisies = new EntitySet<TwrOpisy>(new Action<TwrOpisy>(this.attach_TwrOpisies), new Action<TwrOpisy>(this.detach_TwrOpisies));
			this._TwrJms = new EntitySet<TwrJm>(new Action<TwrJm>(this.attach_TwrJms), new Action<TwrJm>(this.detach_TwrJms));
			this._TwrKodies = new EntitySet<TwrKody>(new Action<TwrKody>(this.attach_TwrKodies), new Action<TwrKody>(this.detach_TwrKodies));
		}

		/// <summary>
		/// SmallInt maps to short, so storable values run from -32768 to 32767. Null is accepted
		/// because the DbType omits NOT NULL, leaving CanBeNull at its default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_GIDTyp
		{
			get
			{
				return this._Twr_GIDTyp;
			}
			set
			{
				// This is lifted != on Nullable<short>: two nulls compare equal and raise nothing,
				// while null against 0 compares unequal. Clearing 0 to null and setting null back
				// to 0 therefore both notify.
				if ((this._Twr_GIDTyp != value))
				{
					// Changing must fire while the field still holds the old value, because a
					// tracking DataContext copies the original values at this moment. Swapping
					// this line with the assignment would record the new value as original, and
					// SubmitChanges would then see no difference and skip the update.
					this.SendPropertyChanging();
					this._Twr_GIDTyp = value;
					// Unlike Changing, this event carries the exact property name, so bound UI can
					// refresh just this column.
					this.SendPropertyChanged("Twr_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// An Int column that is nullable and holds -2147483648 to 2147483647. It shares the GID
		/// prefix but is not part of the primary key, so LINQ to SQL identity lookups never
		/// consider it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GIDFirma", DbType="Int")]
		public System.Nullable<int> Twr_GIDFirma
		{
			get
			{
				return this._Twr_GIDFirma;
			}
			set
			{
				if ((this._Twr_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_GIDFirma = value;
					this.SendPropertyChanged("Twr_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// This is the sole primary key. IsDbGenerated leaves the value to the identity column, so
		/// it is left out of INSERT statements, and AutoSync.OnInsert reads the new number back
		/// into _Twr_GIDNumer after SubmitChanges. All three associations use it as ThisKey.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Twr_GIDNumer
		{
			get
			{
				return this._Twr_GIDNumer;
			}
			set
			{
				// A plain int comparison, because the key can never be null. A new entity already
				// holds 0, so assigning 0 before insert raises no events. On an entity already
				// tracked, LINQ to SQL rejects changes to an identity member at SubmitChanges.
				if ((this._Twr_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_GIDNumer = value;
					this.SendPropertyChanged("Twr_GIDNumer");
				}
			}
		}
		
		/// <summary>
		/// SmallInt like GIDTyp. The short type is the only range check, so negative values such as
		/// -1 are accepted and stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_GIDLp
		{
			get
			{
				return this._Twr_GIDLp;
			}
			set
			{
				if ((this._Twr_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_GIDLp = value;
					this.SendPropertyChanged("Twr_GIDLp");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so only 0 to 255 are storable. An int must be cast before
		/// assignment, and in the default unchecked context (byte)256 becomes 0 and (byte)300
		/// becomes 44.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Typ", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Typ
		{
			get
			{
				return this._Twr_Typ;
			}
			set
			{
				if ((this._Twr_Typ != value))
				{
					this.SendPropertyChanging();
					this._Twr_Typ = value;
					this.SendPropertyChanged("Twr_Typ");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) holds up to 40 non-Unicode characters. A longer string is stored in the
		/// field and notified like any other, since the limit lives only in the mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Kod", DbType="VarChar(40)")]
		public string Twr_Kod
		{
			get
			{
				return this._Twr_Kod;
			}
			set
			{
				// String != compares ordinally and case-sensitively, so replacing "abc" with "ABC"
				// counts as a change and notifies. A null field and a new empty string also count
				// as different values.
				if ((this._Twr_Kod != value))
				{
					this.SendPropertyChanging();
					this._Twr_Kod = value;
					this.SendPropertyChanged("Twr_Kod");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), ten characters wider than Twr_Kod. The two columns are independent and
		/// nothing here derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KodFormat", DbType="VarChar(50)")]
		public string Twr_KodFormat
		{
			get
			{
				return this._Twr_KodFormat;
			}
			set
			{
				if ((this._Twr_KodFormat != value))
				{
					this.SendPropertyChanging();
					this._Twr_KodFormat = value;
					this.SendPropertyChanged("Twr_KodFormat");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), nullable and unchecked in length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_FPPKod", DbType="VarChar(20)")]
		public string Twr_FPPKod
		{
			get
			{
				return this._Twr_FPPKod;
			}
			set
			{
				if ((this._Twr_FPPKod != value))
				{
					this.SendPropertyChanging();
					this._Twr_FPPKod = value;
					this.SendPropertyChanged("Twr_FPPKod");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) is non-Unicode, so characters outside the column collation's code page can
		/// be replaced when stored and will not read back unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Nazwa", DbType="VarChar(255)")]
		public string Twr_Nazwa
		{
			get
			{
				return this._Twr_Nazwa;
			}
			set
			{
				if ((this._Twr_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._Twr_Nazwa = value;
					this.SendPropertyChanged("Twr_Nazwa");
				}
			}
		}
		
		/// <summary>
		/// The same VarChar(255) shape as Twr_Nazwa, but a separate column with its own
		/// notification name. Setting one never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Nazwa1", DbType="VarChar(255)")]
		public string Twr_Nazwa1
		{
			get
			{
				return this._Twr_Nazwa1;
			}
			set
			{
				if ((this._Twr_Nazwa1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Nazwa1 = value;
					this.SendPropertyChanged("Twr_Nazwa1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(60), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Certyfikat", DbType="VarChar(60)")]
		public string Twr_Certyfikat
		{
			get
			{
				return this._Twr_Certyfikat;
			}
			set
			{
				if ((this._Twr_Certyfikat != value))
				{
					this.SendPropertyChanging();
					this._Twr_Certyfikat = value;
					this.SendPropertyChanged("Twr_Certyfikat");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), held as text like the other code-style columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Sww", DbType="VarChar(20)")]
		public string Twr_Sww
		{
			get
			{
				return this._Twr_Sww;
			}
			set
			{
				if ((this._Twr_Sww != value))
				{
					this.SendPropertyChanging();
					this._Twr_Sww = value;
					this.SendPropertyChanged("Twr_Sww");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) held as text, so leading zeros survive where a numeric column would drop
		/// them. No format or checksum validation happens in this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Ean", DbType="VarChar(40)")]
		public string Twr_Ean
		{
			get
			{
				return this._Twr_Ean;
			}
			set
			{
				if ((this._Twr_Ean != value))
				{
					this.SendPropertyChanging();
					this._Twr_Ean = value;
					this.SendPropertyChanged("Twr_Ean");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8), nullable; the same unit-style prefix appears on the JmFormat, JmDomyslna and
		/// JmDomyslnaZak members, but no code here links them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Jm", DbType="VarChar(8)")]
		public string Twr_Jm
		{
			get
			{
				return this._Twr_Jm;
			}
			set
			{
				if ((this._Twr_Jm != value))
				{
					this.SendPropertyChanging();
					this._Twr_Jm = value;
					this.SendPropertyChanged("Twr_Jm");
				}
			}
		}

		/// <summary>
		/// Decimal(9,3) leaves six digits before the point, so the largest magnitude is 999999.999.
		/// A .NET value such as 1.2345 has more scale than the column's three places, so what reads
		/// back can differ from what was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Waga", DbType="Decimal(9,3)")]
		public System.Nullable<decimal> Twr_Waga
		{
			get
			{
				return this._Twr_Waga;
			}
			set
			{
				if ((this._Twr_Waga != value))
				{
					this.SendPropertyChanging();
					this._Twr_Waga = value;
					this.SendPropertyChanged("Twr_Waga");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5), nullable; paired by name with Twr_Waga but not validated against it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WJm", DbType="VarChar(5)")]
		public string Twr_WJm
		{
			get
			{
				return this._Twr_WJm;
			}
			set
			{
				if ((this._Twr_WJm != value))
				{
					this.SendPropertyChanging();
					this._Twr_WJm = value;
					this.SendPropertyChanged("Twr_WJm");
				}
			}
		}
		
		/// <summary>
		/// TinyInt flag or code stored as byte; null and 0 are distinct states here and in the
		/// database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JmFormat", DbType="TinyInt")]
		public System.Nullable<byte> Twr_JmFormat
		{
			get
			{
				return this._Twr_JmFormat;
			}
			set
			{
				if ((this._Twr_JmFormat != value))
				{
					this.SendPropertyChanging();
					this._Twr_JmFormat = value;
					this.SendPropertyChanged("Twr_JmFormat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(11,4) leaves seven integer digits, so the largest magnitude is 9999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_IloscZam", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> Twr_IloscZam
		{
			get
			{
				return this._Twr_IloscZam;
			}
			set
			{
				if ((this._Twr_IloscZam != value))
				{
					this.SendPropertyChanging();
					this._Twr_IloscZam = value;
					this.SendPropertyChanged("Twr_IloscZam");
				}
			}
		}
		
		/// <summary>
		/// The same Decimal(11,4) shape as Twr_IloscZam. Nothing in this class compares it with
		/// Twr_IloscMax, so a minimum above the maximum is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_IloscMin", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> Twr_IloscMin
		{
			get
			{
				return this._Twr_IloscMin;
			}
			set
			{
				if ((this._Twr_IloscMin != value))
				{
					this.SendPropertyChanging();
					this._Twr_IloscMin = value;
					this.SendPropertyChanged("Twr_IloscMin");
				}
			}
		}
		
		/// <summary>
		/// Decimal(11,4) up to 9999999.9999; set independently of Twr_IloscMin, with no ordering
		/// enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_IloscMax", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> Twr_IloscMax
		{
			get
			{
				return this._Twr_IloscMax;
			}
			set
			{
				if ((this._Twr_IloscMax != value))
				{
					this.SendPropertyChanging();
					this._Twr_IloscMax = value;
					this.SendPropertyChanged("Twr_IloscMax");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) allows values from -999.99 to 999.99, so 1000 does not fit even though the
		/// .NET decimal holds it easily.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Ubytek", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_Ubytek
		{
			get
			{
				return this._Twr_Ubytek;
			}
			set
			{
				if ((this._Twr_Ubytek != value))
				{
					this.SendPropertyChanging();
					this._Twr_Ubytek = value;
					this.SendPropertyChanged("Twr_Ubytek");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, 0 to 255, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Prog", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Prog
		{
			get
			{
				return this._Twr_Prog;
			}
			set
			{
				if ((this._Twr_Prog != value))
				{
					this.SendPropertyChanging();
					this._Twr_Prog = value;
					this.SendPropertyChanged("Twr_Prog");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable. Its value is not tied in code to the UpustData and UpustGodz members
		/// that follow.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Upust", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Upust
		{
			get
			{
				return this._Twr_Upust;
			}
			set
			{
				if ((this._Twr_Upust != value))
				{
					this.SendPropertyChanging();
					this._Twr_Upust = value;
					this.SendPropertyChanged("Twr_Upust");
				}
			}
		}
		
		/// <summary>
		/// TinyInt paired by name with the Int columns UpustDataOd and UpustDataDo. The class
		/// stores all three independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustData", DbType="TinyInt")]
		public System.Nullable<byte> Twr_UpustData
		{
			get
			{
				return this._Twr_UpustData;
			}
			set
			{
				if ((this._Twr_UpustData != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustData = value;
					this.SendPropertyChanged("Twr_UpustData");
				}
			}
		}
		
		/// <summary>
		/// Int rather than a date type, so any conversion to a calendar value happens outside this
		/// class. Nothing here checks that Od does not exceed Do.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustDataOd", DbType="Int")]
		public System.Nullable<int> Twr_UpustDataOd
		{
			get
			{
				return this._Twr_UpustDataOd;
			}
			set
			{
				if ((this._Twr_UpustDataOd != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustDataOd = value;
					this.SendPropertyChanged("Twr_UpustDataOd");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; it can be set below Twr_UpustDataOd without any error from this entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustDataDo", DbType="Int")]
		public System.Nullable<int> Twr_UpustDataDo
		{
			get
			{
				return this._Twr_UpustDataDo;
			}
			set
			{
				if ((this._Twr_UpustDataDo != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustDataDo = value;
					this.SendPropertyChanged("Twr_UpustDataDo");
				}
			}
		}
		
		/// <summary>
		/// TinyInt companion to the UpustGodz range columns; 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustGodz", DbType="TinyInt")]
		public System.Nullable<byte> Twr_UpustGodz
		{
			get
			{
				return this._Twr_UpustGodz;
			}
			set
			{
				if ((this._Twr_UpustGodz != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustGodz = value;
					this.SendPropertyChanged("Twr_UpustGodz");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; no ordering against Twr_UpustGodzDo is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustGodzOd", DbType="Int")]
		public System.Nullable<int> Twr_UpustGodzOd
		{
			get
			{
				return this._Twr_UpustGodzOd;
			}
			set
			{
				if ((this._Twr_UpustGodzOd != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustGodzOd = value;
					this.SendPropertyChanged("Twr_UpustGodzOd");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; independent of Twr_UpustGodzOd in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_UpustGodzDo", DbType="Int")]
		public System.Nullable<int> Twr_UpustGodzDo
		{
			get
			{
				return this._Twr_UpustGodzDo;
			}
			set
			{
				if ((this._Twr_UpustGodzDo != value))
				{
					this.SendPropertyChanging();
					this._Twr_UpustGodzDo = value;
					this.SendPropertyChanged("Twr_UpustGodzDo");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; the Decimal(11,4) Twr_IloscAZam is stored separately with no rule
		/// linking them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_AutoZam", DbType="TinyInt")]
		public System.Nullable<byte> Twr_AutoZam
		{
			get
			{
				return this._Twr_AutoZam;
			}
			set
			{
				if ((this._Twr_AutoZam != value))
				{
					this.SendPropertyChanging();
					this._Twr_AutoZam = value;
					this.SendPropertyChanged("Twr_AutoZam");
				}
			}
		}
		
		/// <summary>
		/// Decimal(11,4), so at most four decimal places; 2.5 is stored as 2.5000 in the column's
		/// scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_IloscAZam", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> Twr_IloscAZam
		{
			get
			{
				return this._Twr_IloscAZam;
			}
			set
			{
				if ((this._Twr_IloscAZam != value))
				{
					this.SendPropertyChanging();
					this._Twr_IloscAZam = value;
					this.SendPropertyChanged("Twr_IloscAZam");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable, with no unit or range checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CzasDst", DbType="Int")]
		public System.Nullable<int> Twr_CzasDst
		{
			get
			{
				return this._Twr_CzasDst;
			}
			set
			{
				if ((this._Twr_CzasDst != value))
				{
					this.SendPropertyChanging();
					this._Twr_CzasDst = value;
					this.SendPropertyChanged("Twr_CzasDst");
				}
			}
		}
		
		/// <summary>
		/// SmallInt; the short type limits it to -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CenaSpr", DbType="SmallInt")]
		public System.Nullable<short> Twr_CenaSpr
		{
			get
			{
				return this._Twr_CenaSpr;
			}
			set
			{
				if ((this._Twr_CenaSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_CenaSpr = value;
					this.SendPropertyChanged("Twr_CenaSpr");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable; nothing here checks that it names an existing TwrJm row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JmDomyslna", DbType="SmallInt")]
		public System.Nullable<short> Twr_JmDomyslna
		{
			get
			{
				return this._Twr_JmDomyslna;
			}
			set
			{
				if ((this._Twr_JmDomyslna != value))
				{
					this.SendPropertyChanging();
					this._Twr_JmDomyslna = value;
					this.SendPropertyChanged("Twr_JmDomyslna");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable, unchecked beyond the short range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_DstDomyslny", DbType="SmallInt")]
		public System.Nullable<short> Twr_DstDomyslny
		{
			get
			{
				return this._Twr_DstDomyslny;
			}
			set
			{
				if ((this._Twr_DstDomyslny != value))
				{
					this.SendPropertyChanging();
					this._Twr_DstDomyslny = value;
					this.SendPropertyChanged("Twr_DstDomyslny");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; assignments need a byte, so an int literal above 255 won't compile
		/// without a cast.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RozliczMag", DbType="TinyInt")]
		public System.Nullable<byte> Twr_RozliczMag
		{
			get
			{
				return this._Twr_RozliczMag;
			}
			set
			{
				if ((this._Twr_RozliczMag != value))
				{
					this.SendPropertyChanging();
					this._Twr_RozliczMag = value;
					this.SendPropertyChanged("Twr_RozliczMag");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, stored and notified independently of Twr_Sprzedaz.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Zakup", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Zakup
		{
			get
			{
				return this._Twr_Zakup;
			}
			set
			{
				if ((this._Twr_Zakup != value))
				{
					this.SendPropertyChanging();
					this._Twr_Zakup = value;
					this.SendPropertyChanged("Twr_Zakup");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; its companion Twr_Zakup has the same shape but no shared logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Sprzedaz", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Sprzedaz
		{
			get
			{
				return this._Twr_Sprzedaz;
			}
			set
			{
				if ((this._Twr_Sprzedaz != value))
				{
					this.SendPropertyChanging();
					this._Twr_Sprzedaz = value;
					this.SendPropertyChanged("Twr_Sprzedaz");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) holds a single character. The setter still accepts a longer string like "AB",
		/// because nothing here enforces the width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GrupaPod", DbType="VarChar(1)")]
		public string Twr_GrupaPod
		{
			get
			{
				return this._Twr_GrupaPod;
			}
			set
			{
				if ((this._Twr_GrupaPod != value))
				{
					this.SendPropertyChanging();
					this._Twr_GrupaPod = value;
					this.SendPropertyChanged("Twr_GrupaPod");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), range -999.99 to 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Akcyza", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_Akcyza
		{
			get
			{
				return this._Twr_Akcyza;
			}
			set
			{
				if ((this._Twr_Akcyza != value))
				{
					this.SendPropertyChanging();
					this._Twr_Akcyza = value;
					this.SendPropertyChanged("Twr_Akcyza");
				}
			}
		}
		
		/// <summary>
		/// First member of the Ope quartet, shaped like Twr_GIDTyp as a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_OpeTyp
		{
			get
			{
				return this._Twr_OpeTyp;
			}
			set
			{
				if ((this._Twr_OpeTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeTyp = value;
					this.SendPropertyChanged("Twr_OpeTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Ope quartet, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeFirma", DbType="Int")]
		public System.Nullable<int> Twr_OpeFirma
		{
			get
			{
				return this._Twr_OpeFirma;
			}
			set
			{
				if ((this._Twr_OpeFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeFirma = value;
					this.SendPropertyChanged("Twr_OpeFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Ope quartet. It is not an association key in this class, so no related
		/// entity is loaded through it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeNumer", DbType="Int")]
		public System.Nullable<int> Twr_OpeNumer
		{
			get
			{
				return this._Twr_OpeNumer;
			}
			set
			{
				if ((this._Twr_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeNumer = value;
					this.SendPropertyChanged("Twr_OpeNumer");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the Ope quartet; it can be set without touching the other three.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_OpeLp
		{
			get
			{
				return this._Twr_OpeLp;
			}
			set
			{
				if ((this._Twr_OpeLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeLp = value;
					this.SendPropertyChanged("Twr_OpeLp");
				}
			}
		}
		
		/// <summary>
		/// Opens the Prc quartet, again a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrcTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_PrcTyp
		{
			get
			{
				return this._Twr_PrcTyp;
			}
			set
			{
				if ((this._Twr_PrcTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrcTyp = value;
					this.SendPropertyChanged("Twr_PrcTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prc quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrcFirma", DbType="Int")]
		public System.Nullable<int> Twr_PrcFirma
		{
			get
			{
				return this._Twr_PrcFirma;
			}
			set
			{
				if ((this._Twr_PrcFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrcFirma = value;
					this.SendPropertyChanged("Twr_PrcFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prc quartet. Like the other quartet numbers, it is a plain value with
		/// no mapped association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrcNumer", DbType="Int")]
		public System.Nullable<int> Twr_PrcNumer
		{
			get
			{
				return this._Twr_PrcNumer;
			}
			set
			{
				if ((this._Twr_PrcNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrcNumer = value;
					this.SendPropertyChanged("Twr_PrcNumer");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the Prc quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrcLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_PrcLp
		{
			get
			{
				return this._Twr_PrcLp;
			}
			set
			{
				if ((this._Twr_PrcLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrcLp = value;
					this.SendPropertyChanged("Twr_PrcLp");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KontaktTyp", DbType="TinyInt")]
		public System.Nullable<byte> Twr_KontaktTyp
		{
			get
			{
				return this._Twr_KontaktTyp;
			}
			set
			{
				if ((this._Twr_KontaktTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_KontaktTyp = value;
					this.SendPropertyChanged("Twr_KontaktTyp");
				}
			}
		}
		
		/// <summary>
		/// SmallInt between two TinyInt neighbours; the short range allows -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KontaktZa", DbType="SmallInt")]
		public System.Nullable<short> Twr_KontaktZa
		{
			get
			{
				return this._Twr_KontaktZa;
			}
			set
			{
				if ((this._Twr_KontaktZa != value))
				{
					this.SendPropertyChanging();
					this._Twr_KontaktZa = value;
					this.SendPropertyChanged("Twr_KontaktZa");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KontaktJC", DbType="TinyInt")]
		public System.Nullable<byte> Twr_KontaktJC
		{
			get
			{
				return this._Twr_KontaktJC;
			}
			set
			{
				if ((this._Twr_KontaktJC != value))
				{
					this.SendPropertyChanging();
					this._Twr_KontaktJC = value;
					this.SendPropertyChanged("Twr_KontaktJC");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; 0 and null are stored as different values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Okresowy", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Okresowy
		{
			get
			{
				return this._Twr_Okresowy;
			}
			set
			{
				if ((this._Twr_Okresowy != value))
				{
					this.SendPropertyChanging();
					this._Twr_Okresowy = value;
					this.SendPropertyChanged("Twr_Okresowy");
				}
			}
		}
		
		/// <summary>
		/// VarChar(200), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Cel", DbType="VarChar(200)")]
		public string Twr_Cel
		{
			get
			{
				return this._Twr_Cel;
			}
			set
			{
				if ((this._Twr_Cel != value))
				{
					this.SendPropertyChanging();
					this._Twr_Cel = value;
					this.SendPropertyChanged("Twr_Cel");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20), the name slot of the first Atrybut/Format/Wartosc triple.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Atrybut1", DbType="VarChar(20)")]
		public string Twr_Atrybut1
		{
			get
			{
				return this._Twr_Atrybut1;
			}
			set
			{
				if ((this._Twr_Atrybut1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Atrybut1 = value;
					this.SendPropertyChanged("Twr_Atrybut1");
				}
			}
		}
		
		/// <summary>
		/// TinyInt format slot of the first triple; the code never uses it to parse or validate
		/// Twr_Wartosc1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Format1", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Format1
		{
			get
			{
				return this._Twr_Format1;
			}
			set
			{
				if ((this._Twr_Format1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Format1 = value;
					this.SendPropertyChanged("Twr_Format1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) value slot of the first triple, held as raw text whatever the format byte
		/// says.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Wartosc1", DbType="VarChar(255)")]
		public string Twr_Wartosc1
		{
			get
			{
				return this._Twr_Wartosc1;
			}
			set
			{
				if ((this._Twr_Wartosc1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Wartosc1 = value;
					this.SendPropertyChanged("Twr_Wartosc1");
				}
			}
		}
		
		/// <summary>
		/// Name slot of the second triple, VarChar(20).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Atrybut2", DbType="VarChar(20)")]
		public string Twr_Atrybut2
		{
			get
			{
				return this._Twr_Atrybut2;
			}
			set
			{
				if ((this._Twr_Atrybut2 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Atrybut2 = value;
					this.SendPropertyChanged("Twr_Atrybut2");
				}
			}
		}
		
		/// <summary>
		/// TinyInt format slot of the second triple.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Format2", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Format2
		{
			get
			{
				return this._Twr_Format2;
			}
			set
			{
				if ((this._Twr_Format2 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Format2 = value;
					this.SendPropertyChanged("Twr_Format2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) value slot of the second triple.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Wartosc2", DbType="VarChar(255)")]
		public string Twr_Wartosc2
		{
			get
			{
				return this._Twr_Wartosc2;
			}
			set
			{
				if ((this._Twr_Wartosc2 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Wartosc2 = value;
					this.SendPropertyChanged("Twr_Wartosc2");
				}
			}
		}
		
		/// <summary>
		/// Name slot of the third triple, VarChar(20).
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Atrybut3", DbType="VarChar(20)")]
		public string Twr_Atrybut3
		{
			get
			{
				return this._Twr_Atrybut3;
			}
			set
			{
				if ((this._Twr_Atrybut3 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Atrybut3 = value;
					this.SendPropertyChanged("Twr_Atrybut3");
				}
			}
		}
		
		/// <summary>
		/// TinyInt format slot of the third triple.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Format3", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Format3
		{
			get
			{
				return this._Twr_Format3;
			}
			set
			{
				if ((this._Twr_Format3 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Format3 = value;
					this.SendPropertyChanged("Twr_Format3");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) value slot of the third triple; it closes the repeated pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Wartosc3", DbType="VarChar(255)")]
		public string Twr_Wartosc3
		{
			get
			{
				return this._Twr_Wartosc3;
			}
			set
			{
				if ((this._Twr_Wartosc3 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Wartosc3 = value;
					this.SendPropertyChanged("Twr_Wartosc3");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), so 12.345 carries one more decimal place than the column keeps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Punkty", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_Punkty
		{
			get
			{
				return this._Twr_Punkty;
			}
			set
			{
				if ((this._Twr_Punkty != value))
				{
					this.SendPropertyChanging();
					this._Twr_Punkty = value;
					this.SendPropertyChanged("Twr_Punkty");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Koncesja", DbType="Int")]
		public System.Nullable<int> Twr_Koncesja
		{
			get
			{
				return this._Twr_Koncesja;
			}
			set
			{
				if ((this._Twr_Koncesja != value))
				{
					this.SendPropertyChanging();
					this._Twr_Koncesja = value;
					this.SendPropertyChanged("Twr_Koncesja");
				}
			}
		}
		
		/// <summary>
		/// VarChar(30), the first of three Konto columns with identical shape and no shared logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Konto1", DbType="VarChar(30)")]
		public string Twr_Konto1
		{
			get
			{
				return this._Twr_Konto1;
			}
			set
			{
				if ((this._Twr_Konto1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Konto1 = value;
					this.SendPropertyChanged("Twr_Konto1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(30), second of the Konto trio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Konto2", DbType="VarChar(30)")]
		public string Twr_Konto2
		{
			get
			{
				return this._Twr_Konto2;
			}
			set
			{
				if ((this._Twr_Konto2 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Konto2 = value;
					this.SendPropertyChanged("Twr_Konto2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(30), last of the Konto trio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Konto3", DbType="VarChar(30)")]
		public string Twr_Konto3
		{
			get
			{
				return this._Twr_Konto3;
			}
			set
			{
				if ((this._Twr_Konto3 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Konto3 = value;
					this.SendPropertyChanged("Twr_Konto3");
				}
			}
		}
		
		/// <summary>
		/// VarChar(64), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Polozenie", DbType="VarChar(64)")]
		public string Twr_Polozenie
		{
			get
			{
				return this._Twr_Polozenie;
			}
			set
			{
				if ((this._Twr_Polozenie != value))
				{
					this.SendPropertyChanging();
					this._Twr_Polozenie = value;
					this.SendPropertyChanged("Twr_Polozenie");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40), the same width as Twr_Kod, but a separate column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Katalog", DbType="VarChar(40)")]
		public string Twr_Katalog
		{
			get
			{
				return this._Twr_Katalog;
			}
			set
			{
				if ((this._Twr_Katalog != value))
				{
					this.SendPropertyChanging();
					this._Twr_Katalog = value;
					this.SendPropertyChanged("Twr_Katalog");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; the remaining TinyInt members through Twr_KopiujOpis follow the same
		/// byte pattern.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WCenniku", DbType="TinyInt")]
		public System.Nullable<byte> Twr_WCenniku
		{
			get
			{
				return this._Twr_WCenniku;
			}
			set
			{
				if ((this._Twr_WCenniku != value))
				{
					this.SendPropertyChanging();
					this._Twr_WCenniku = value;
					this.SendPropertyChanged("Twr_WCenniku");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_EdycjaNazwy", DbType="TinyInt")]
		public System.Nullable<byte> Twr_EdycjaNazwy
		{
			get
			{
				return this._Twr_EdycjaNazwy;
			}
			set
			{
				if ((this._Twr_EdycjaNazwy != value))
				{
					this.SendPropertyChanging();
					this._Twr_EdycjaNazwy = value;
					this.SendPropertyChanged("Twr_EdycjaNazwy");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; no rule here relates it to the Upust members.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_BezRabatu", DbType="TinyInt")]
		public System.Nullable<byte> Twr_BezRabatu
		{
			get
			{
				return this._Twr_BezRabatu;
			}
			set
			{
				if ((this._Twr_BezRabatu != value))
				{
					this.SendPropertyChanging();
					this._Twr_BezRabatu = value;
					this.SendPropertyChanged("Twr_BezRabatu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KopiujOpis", DbType="TinyInt")]
		public System.Nullable<byte> Twr_KopiujOpis
		{
			get
			{
				return this._Twr_KopiujOpis;
			}
			set
			{
				if ((this._Twr_KopiujOpis != value))
				{
					this.SendPropertyChanging();
					this._Twr_KopiujOpis = value;
					this.SendPropertyChanged("Twr_KopiujOpis");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) held as plain text; the setter does not parse it as a Uri or check its
		/// form.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_URL", DbType="VarChar(255)")]
		public string Twr_URL
		{
			get
			{
				return this._Twr_URL;
			}
			set
			{
				if ((this._Twr_URL != value))
				{
					this.SendPropertyChanging();
					this._Twr_URL = value;
					this.SendPropertyChanged("Twr_URL");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), nullable free text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Warunek", DbType="VarChar(255)")]
		public string Twr_Warunek
		{
			get
			{
				return this._Twr_Warunek;
			}
			set
			{
				if ((this._Twr_Warunek != value))
				{
					this.SendPropertyChanging();
					this._Twr_Warunek = value;
					this.SendPropertyChanged("Twr_Warunek");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2), range -99999.99 to 99999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ObjetoscL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Twr_ObjetoscL
		{
			get
			{
				return this._Twr_ObjetoscL;
			}
			set
			{
				if ((this._Twr_ObjetoscL != value))
				{
					this.SendPropertyChanging();
					this._Twr_ObjetoscL = value;
					this.SendPropertyChanged("Twr_ObjetoscL");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,0) keeps whole numbers only, at most 99999 in magnitude. A value such as 12.5
		/// has a fraction the column can't keep.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ObjetoscM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> Twr_ObjetoscM
		{
			get
			{
				return this._Twr_ObjetoscM;
			}
			set
			{
				if ((this._Twr_ObjetoscM != value))
				{
					this.SendPropertyChanging();
					this._Twr_ObjetoscM = value;
					this.SendPropertyChanged("Twr_ObjetoscM");
				}
			}
		}
		
		/// <summary>
		/// Int, one of three LastMod columns. The class never sets any of them itself, so they
		/// change only by explicit assignment or when rows are read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_LastModL", DbType="Int")]
		public System.Nullable<int> Twr_LastModL
		{
			get
			{
				return this._Twr_LastModL;
			}
			set
			{
				if ((this._Twr_LastModL != value))
				{
					this.SendPropertyChanging();
					this._Twr_LastModL = value;
					this.SendPropertyChanged("Twr_LastModL");
				}
			}
		}
		
		/// <summary>
		/// Int, second of the LastMod trio; not updated automatically by the setters of other
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_LastModO", DbType="Int")]
		public System.Nullable<int> Twr_LastModO
		{
			get
			{
				return this._Twr_LastModO;
			}
			set
			{
				if ((this._Twr_LastModO != value))
				{
					this.SendPropertyChanging();
					this._Twr_LastModO = value;
					this.SendPropertyChanged("Twr_LastModO");
				}
			}
		}
		
		/// <summary>
		/// Int, third of the LastMod trio; not marked IsVersion, so LINQ to SQL does not treat it
		/// as a concurrency token.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_LastModC", DbType="Int")]
		public System.Nullable<int> Twr_LastModC
		{
			get
			{
				return this._Twr_LastModC;
			}
			set
			{
				if ((this._Twr_LastModC != value))
				{
					this.SendPropertyChanging();
					this._Twr_LastModC = value;
					this.SendPropertyChanged("Twr_LastModC");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable, with no unit checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_TerminZwrotu", DbType="Int")]
		public System.Nullable<int> Twr_TerminZwrotu
		{
			get
			{
				return this._Twr_TerminZwrotu;
			}
			set
			{
				if ((this._Twr_TerminZwrotu != value))
				{
					this.SendPropertyChanging();
					this._Twr_TerminZwrotu = value;
					this.SendPropertyChanged("Twr_TerminZwrotu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ZakupAutoryz", DbType="TinyInt")]
		public System.Nullable<byte> Twr_ZakupAutoryz
		{
			get
			{
				return this._Twr_ZakupAutoryz;
			}
			set
			{
				if ((this._Twr_ZakupAutoryz != value))
				{
					this.SendPropertyChanging();
					this._Twr_ZakupAutoryz = value;
					this.SendPropertyChanged("Twr_ZakupAutoryz");
				}
			}
		}
		
		/// <summary>
		/// Opens the Mag quartet, a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MagTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_MagTyp
		{
			get
			{
				return this._Twr_MagTyp;
			}
			set
			{
				if ((this._Twr_MagTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_MagTyp = value;
					this.SendPropertyChanged("Twr_MagTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Mag quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MagFirma", DbType="Int")]
		public System.Nullable<int> Twr_MagFirma
		{
			get
			{
				return this._Twr_MagFirma;
			}
			set
			{
				if ((this._Twr_MagFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_MagFirma = value;
					this.SendPropertyChanged("Twr_MagFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Mag quartet, a plain value with no association mapped on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MagNumer", DbType="Int")]
		public System.Nullable<int> Twr_MagNumer
		{
			get
			{
				return this._Twr_MagNumer;
			}
			set
			{
				if ((this._Twr_MagNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_MagNumer = value;
					this.SendPropertyChanged("Twr_MagNumer");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the Mag quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MagLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_MagLp
		{
			get
			{
				return this._Twr_MagLp;
			}
			set
			{
				if ((this._Twr_MagLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_MagLp = value;
					this.SendPropertyChanged("Twr_MagLp");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), range -999.99 to 999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MarzaMin", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_MarzaMin
		{
			get
			{
				return this._Twr_MarzaMin;
			}
			set
			{
				if ((this._Twr_MarzaMin != value))
				{
					this.SendPropertyChanging();
					this._Twr_MarzaMin = value;
					this.SendPropertyChanged("Twr_MarzaMin");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) leaves thirteen integer digits, so up to 9999999999999.99 in magnitude.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KosztUslugi", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Twr_KosztUslugi
		{
			get
			{
				return this._Twr_KosztUslugi;
			}
			set
			{
				if ((this._Twr_KosztUslugi != value))
				{
					this.SendPropertyChanging();
					this._Twr_KosztUslugi = value;
					this.SendPropertyChanged("Twr_KosztUslugi");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; the class does not combine it with Twr_KosztUslugi.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KosztUTyp", DbType="TinyInt")]
		public System.Nullable<byte> Twr_KosztUTyp
		{
			get
			{
				return this._Twr_KosztUTyp;
			}
			set
			{
				if ((this._Twr_KosztUTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_KosztUTyp = value;
					this.SendPropertyChanged("Twr_KosztUTyp");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; the class never combines it with the unit byte that follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CzasWykonania", DbType="Int")]
		public System.Nullable<int> Twr_CzasWykonania
		{
			get
			{
				return this._Twr_CzasWykonania;
			}
			set
			{
				if ((this._Twr_CzasWykonania != value))
				{
					this.SendPropertyChanging();
					this._Twr_CzasWykonania = value;
					this.SendPropertyChanged("Twr_CzasWykonania");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable, stored independently of Twr_CzasWykonania.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CzasWykonaniaJedn", DbType="TinyInt")]
		public System.Nullable<byte> Twr_CzasWykonaniaJedn
		{
			get
			{
				return this._Twr_CzasWykonaniaJedn;
			}
			set
			{
				if ((this._Twr_CzasWykonaniaJedn != value))
				{
					this.SendPropertyChanging();
					this._Twr_CzasWykonaniaJedn = value;
					this.SendPropertyChanged("Twr_CzasWykonaniaJedn");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2), range -99999.99 to 99999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Clo", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Twr_Clo
		{
			get
			{
				return this._Twr_Clo;
			}
			set
			{
				if ((this._Twr_Clo != value))
				{
					this.SendPropertyChanging();
					this._Twr_Clo = value;
					this.SendPropertyChanged("Twr_Clo");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2), the same shape as Twr_Clo with no shared logic.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PodatekImp", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> Twr_PodatekImp
		{
			get
			{
				return this._Twr_PodatekImp;
			}
			set
			{
				if ((this._Twr_PodatekImp != value))
				{
					this.SendPropertyChanging();
					this._Twr_PodatekImp = value;
					this.SendPropertyChanged("Twr_PodatekImp");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable; stored independently of the two StanInfo decimals below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StanInfoLimit", DbType="TinyInt")]
		public System.Nullable<byte> Twr_StanInfoLimit
		{
			get
			{
				return this._Twr_StanInfoLimit;
			}
			set
			{
				if ((this._Twr_StanInfoLimit != value))
				{
					this.SendPropertyChanging();
					this._Twr_StanInfoLimit = value;
					this.SendPropertyChanged("Twr_StanInfoLimit");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,4) leaves eleven integer digits, so up to 99999999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StanInfoMax", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> Twr_StanInfoMax
		{
			get
			{
				return this._Twr_StanInfoMax;
			}
			set
			{
				if ((this._Twr_StanInfoMax != value))
				{
					this.SendPropertyChanging();
					this._Twr_StanInfoMax = value;
					this.SendPropertyChanged("Twr_StanInfoMax");
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,0) holds whole numbers from -999 to 999, and a fractional value like 50.5 does
		/// not fit the scale.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StanInfoProcent", DbType="Decimal(3,0)")]
		public System.Nullable<decimal> Twr_StanInfoProcent
		{
			get
			{
				return this._Twr_StanInfoProcent;
			}
			set
			{
				if ((this._Twr_StanInfoProcent != value))
				{
					this.SendPropertyChanging();
					this._Twr_StanInfoProcent = value;
					this.SendPropertyChanged("Twr_StanInfoProcent");
				}
			}
		}
		
		/// <summary>
		/// Int, unlike the byte-sized flag columns around it; the full int range is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Aktywna", DbType="Int")]
		public System.Nullable<int> Twr_Aktywna
		{
			get
			{
				return this._Twr_Aktywna;
			}
			set
			{
				if ((this._Twr_Aktywna != value))
				{
					this.SendPropertyChanging();
					this._Twr_Aktywna = value;
					this.SendPropertyChanged("Twr_Aktywna");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Wsk
		{
			get
			{
				return this._Twr_Wsk;
			}
			set
			{
				if ((this._Twr_Wsk != value))
				{
					this.SendPropertyChanging();
					this._Twr_Wsk = value;
					this.SendPropertyChanged("Twr_Wsk");
				}
			}
		}
		
		/// <summary>
		/// Opens the CCK quartet, a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CCKTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_CCKTyp
		{
			get
			{
				return this._Twr_CCKTyp;
			}
			set
			{
				if ((this._Twr_CCKTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_CCKTyp = value;
					this.SendPropertyChanged("Twr_CCKTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the CCK quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CCKFirma", DbType="Int")]
		public System.Nullable<int> Twr_CCKFirma
		{
			get
			{
				return this._Twr_CCKFirma;
			}
			set
			{
				if ((this._Twr_CCKFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_CCKFirma = value;
					this.SendPropertyChanged("Twr_CCKFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the CCK quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CCKNumer", DbType="Int")]
		public System.Nullable<int> Twr_CCKNumer
		{
			get
			{
				return this._Twr_CCKNumer;
			}
			set
			{
				if ((this._Twr_CCKNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_CCKNumer = value;
					this.SendPropertyChanged("Twr_CCKNumer");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the CCK quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_CCKLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_CCKLp
		{
			get
			{
				return this._Twr_CCKLp;
			}
			set
			{
				if ((this._Twr_CCKLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_CCKLp = value;
					this.SendPropertyChanged("Twr_CCKLp");
				}
			}
		}
		
		/// <summary>
		/// Opens the Prd quartet, a nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrdTyp", DbType="SmallInt")]
		public System.Nullable<short> Twr_PrdTyp
		{
			get
			{
				return this._Twr_PrdTyp;
			}
			set
			{
				if ((this._Twr_PrdTyp != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrdTyp = value;
					this.SendPropertyChanged("Twr_PrdTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prd quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrdFirma", DbType="Int")]
		public System.Nullable<int> Twr_PrdFirma
		{
			get
			{
				return this._Twr_PrdFirma;
			}
			set
			{
				if ((this._Twr_PrdFirma != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrdFirma = value;
					this.SendPropertyChanged("Twr_PrdFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prd quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrdNumer", DbType="Int")]
		public System.Nullable<int> Twr_PrdNumer
		{
			get
			{
				return this._Twr_PrdNumer;
			}
			set
			{
				if ((this._Twr_PrdNumer != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrdNumer = value;
					this.SendPropertyChanged("Twr_PrdNumer");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the Prd quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PrdLp", DbType="SmallInt")]
		public System.Nullable<short> Twr_PrdLp
		{
			get
			{
				return this._Twr_PrdLp;
			}
			set
			{
				if ((this._Twr_PrdLp != value))
				{
					this.SendPropertyChanging();
					this._Twr_PrdLp = value;
					this.SendPropertyChanged("Twr_PrdLp");
				}
			}
		}
		
		/// <summary>
		/// Opens the M-suffixed Ope quartet. It is a separate column from Twr_OpeTyp, and changing
		/// one leaves the other alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeTypM", DbType="SmallInt")]
		public System.Nullable<short> Twr_OpeTypM
		{
			get
			{
				return this._Twr_OpeTypM;
			}
			set
			{
				if ((this._Twr_OpeTypM != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeTypM = value;
					this.SendPropertyChanged("Twr_OpeTypM");
				}
			}
		}
		
		/// <summary>
		/// Int member of the M-suffixed Ope quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeFirmaM", DbType="Int")]
		public System.Nullable<int> Twr_OpeFirmaM
		{
			get
			{
				return this._Twr_OpeFirmaM;
			}
			set
			{
				if ((this._Twr_OpeFirmaM != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeFirmaM = value;
					this.SendPropertyChanged("Twr_OpeFirmaM");
				}
			}
		}
		
		/// <summary>
		/// Int member of the M-suffixed Ope quartet, independent of Twr_OpeNumer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeNumerM", DbType="Int")]
		public System.Nullable<int> Twr_OpeNumerM
		{
			get
			{
				return this._Twr_OpeNumerM;
			}
			set
			{
				if ((this._Twr_OpeNumerM != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeNumerM = value;
					this.SendPropertyChanged("Twr_OpeNumerM");
				}
			}
		}
		
		/// <summary>
		/// Closing short of the M-suffixed Ope quartet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpeLpM", DbType="SmallInt")]
		public System.Nullable<short> Twr_OpeLpM
		{
			get
			{
				return this._Twr_OpeLpM;
			}
			set
			{
				if ((this._Twr_OpeLpM != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpeLpM = value;
					this.SendPropertyChanged("Twr_OpeLpM");
				}
			}
		}
		
		/// <summary>
		/// VarChar(10), nullable text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PCN", DbType="VarChar(10)")]
		public string Twr_PCN
		{
			get
			{
				return this._Twr_PCN;
			}
			set
			{
				if ((this._Twr_PCN != value))
				{
					this.SendPropertyChanging();
					this._Twr_PCN = value;
					this.SendPropertyChanged("Twr_PCN");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Notowania", DbType="Int")]
		public System.Nullable<int> Twr_Notowania
		{
			get
			{
				return this._Twr_Notowania;
			}
			set
			{
				if ((this._Twr_Notowania != value))
				{
					this.SendPropertyChanging();
					this._Twr_Notowania = value;
					this.SendPropertyChanged("Twr_Notowania");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,3) like Twr_Waga, so up to 999999.999. Nothing checks it against Twr_Waga.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WagaBrutto", DbType="Decimal(9,3)")]
		public System.Nullable<decimal> Twr_WagaBrutto
		{
			get
			{
				return this._Twr_WagaBrutto;
			}
			set
			{
				if ((this._Twr_WagaBrutto != value))
				{
					this.SendPropertyChanging();
					this._Twr_WagaBrutto = value;
					this.SendPropertyChanged("Twr_WagaBrutto");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5), the same width as Twr_WJm.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WJmBrutto", DbType="VarChar(5)")]
		public string Twr_WJmBrutto
		{
			get
			{
				return this._Twr_WJmBrutto;
			}
			set
			{
				if ((this._Twr_WJmBrutto != value))
				{
					this.SendPropertyChanging();
					this._Twr_WJmBrutto = value;
					this.SendPropertyChanged("Twr_WJmBrutto");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), up to 999.99 in magnitude.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StawkaPod", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_StawkaPod
		{
			get
			{
				return this._Twr_StawkaPod;
			}
			set
			{
				if ((this._Twr_StawkaPod != value))
				{
					this.SendPropertyChanging();
					this._Twr_StawkaPod = value;
					this.SendPropertyChanged("Twr_StawkaPod");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_FlagaVat", DbType="TinyInt")]
		public System.Nullable<byte> Twr_FlagaVat
		{
			get
			{
				return this._Twr_FlagaVat;
			}
			set
			{
				if ((this._Twr_FlagaVat != value))
				{
					this.SendPropertyChanging();
					this._Twr_FlagaVat = value;
					this.SendPropertyChanged("Twr_FlagaVat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Zrodlowa", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_Zrodlowa
		{
			get
			{
				return this._Twr_Zrodlowa;
			}
			set
			{
				if ((this._Twr_Zrodlowa != value))
				{
					this.SendPropertyChanging();
					this._Twr_Zrodlowa = value;
					this.SendPropertyChanged("Twr_Zrodlowa");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1) like Twr_GrupaPod. Spr-suffixed members mirror the unsuffixed ones column for
		/// column but are stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GrupaPodSpr", DbType="VarChar(1)")]
		public string Twr_GrupaPodSpr
		{
			get
			{
				return this._Twr_GrupaPodSpr;
			}
			set
			{
				if ((this._Twr_GrupaPodSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_GrupaPodSpr = value;
					this.SendPropertyChanged("Twr_GrupaPodSpr");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), the Spr counterpart of Twr_StawkaPod; changing one never updates the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StawkaPodSpr", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_StawkaPodSpr
		{
			get
			{
				return this._Twr_StawkaPodSpr;
			}
			set
			{
				if ((this._Twr_StawkaPodSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_StawkaPodSpr = value;
					this.SendPropertyChanged("Twr_StawkaPodSpr");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, Spr counterpart of Twr_FlagaVat.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_FlagaVatSpr", DbType="TinyInt")]
		public System.Nullable<byte> Twr_FlagaVatSpr
		{
			get
			{
				return this._Twr_FlagaVatSpr;
			}
			set
			{
				if ((this._Twr_FlagaVatSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_FlagaVatSpr = value;
					this.SendPropertyChanged("Twr_FlagaVatSpr");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), Spr counterpart of Twr_Zrodlowa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ZrodlowaSpr", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Twr_ZrodlowaSpr
		{
			get
			{
				return this._Twr_ZrodlowaSpr;
			}
			set
			{
				if ((this._Twr_ZrodlowaSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_ZrodlowaSpr = value;
					this.SendPropertyChanged("Twr_ZrodlowaSpr");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Licencja", DbType="SmallInt")]
		public System.Nullable<short> Twr_Licencja
		{
			get
			{
				return this._Twr_Licencja;
			}
			set
			{
				if ((this._Twr_Licencja != value))
				{
					this.SendPropertyChanging();
					this._Twr_Licencja = value;
					this.SendPropertyChanged("Twr_Licencja");
				}
			}
		}
		
		/// <summary>
		/// SmallInt rather than TinyInt, so negative values are storable too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Blokada", DbType="SmallInt")]
		public System.Nullable<short> Twr_Blokada
		{
			get
			{
				return this._Twr_Blokada;
			}
			set
			{
				if ((this._Twr_Blokada != value))
				{
					this.SendPropertyChanging();
					this._Twr_Blokada = value;
					this.SendPropertyChanged("Twr_Blokada");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable; no query filter here depends on it, so rows load whatever it holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Archiwalny", DbType="SmallInt")]
		public System.Nullable<short> Twr_Archiwalny
		{
			get
			{
				return this._Twr_Archiwalny;
			}
			set
			{
				if ((this._Twr_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._Twr_Archiwalny = value;
					this.SendPropertyChanged("Twr_Archiwalny");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMCalkowita", DbType="TinyInt")]
		public System.Nullable<byte> Twr_JMCalkowita
		{
			get
			{
				return this._Twr_JMCalkowita;
			}
			set
			{
				if ((this._Twr_JMCalkowita != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMCalkowita = value;
					this.SendPropertyChanged("Twr_JMCalkowita");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Oddzialowy", DbType="SmallInt")]
		public System.Nullable<short> Twr_Oddzialowy
		{
			get
			{
				return this._Twr_Oddzialowy;
			}
			set
			{
				if ((this._Twr_Oddzialowy != value))
				{
					this.SendPropertyChanging();
					this._Twr_Oddzialowy = value;
					this.SendPropertyChanged("Twr_Oddzialowy");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, independent of Twr_JmDomyslna even though the two are named alike.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JmDomyslnaZak", DbType="SmallInt")]
		public System.Nullable<short> Twr_JmDomyslnaZak
		{
			get
			{
				return this._Twr_JmDomyslnaZak;
			}
			set
			{
				if ((this._Twr_JmDomyslnaZak != value))
				{
					this.SendPropertyChanging();
					this._Twr_JmDomyslnaZak = value;
					this.SendPropertyChanged("Twr_JmDomyslnaZak");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2), so two characters fit; the setter does not upper-case or validate them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KrajPoch", DbType="VarChar(2)")]
		public string Twr_KrajPoch
		{
			get
			{
				return this._Twr_KrajPoch;
			}
			set
			{
				if ((this._Twr_KrajPoch != value))
				{
					this.SendPropertyChanging();
					this._Twr_KrajPoch = value;
					this.SendPropertyChanged("Twr_KrajPoch");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,4) leaves six integer digits, so up to 999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WspFin", DbType="Decimal(10,4)")]
		public System.Nullable<decimal> Twr_WspFin
		{
			get
			{
				return this._Twr_WspFin;
			}
			set
			{
				if ((this._Twr_WspFin != value))
				{
					this.SendPropertyChanging();
					this._Twr_WspFin = value;
					this.SendPropertyChanged("Twr_WspFin");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PobierzWgCech", DbType="TinyInt")]
		public System.Nullable<byte> Twr_PobierzWgCech
		{
			get
			{
				return this._Twr_PobierzWgCech;
			}
			set
			{
				if ((this._Twr_PobierzWgCech != value))
				{
					this.SendPropertyChanging();
					this._Twr_PobierzWgCech = value;
					this.SendPropertyChanged("Twr_PobierzWgCech");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Kaucja", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Kaucja
		{
			get
			{
				return this._Twr_Kaucja;
			}
			set
			{
				if ((this._Twr_Kaucja != value))
				{
					this.SendPropertyChanging();
					this._Twr_Kaucja = value;
					this.SendPropertyChanged("Twr_Kaucja");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; no association is mapped on it, so it is just a number here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_SkNId", DbType="Int")]
		public System.Nullable<int> Twr_SkNId
		{
			get
			{
				return this._Twr_SkNId;
			}
			set
			{
				if ((this._Twr_SkNId != value))
				{
					this.SendPropertyChanging();
					this._Twr_SkNId = value;
					this.SendPropertyChanged("Twr_SkNId");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RejWyposazenia", DbType="TinyInt")]
		public System.Nullable<byte> Twr_RejWyposazenia
		{
			get
			{
				return this._Twr_RejWyposazenia;
			}
			set
			{
				if ((this._Twr_RejWyposazenia != value))
				{
					this.SendPropertyChanging();
					this._Twr_RejWyposazenia = value;
					this.SendPropertyChanged("Twr_RejWyposazenia");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable, with no unit enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OkresGwarancji", DbType="Int")]
		public System.Nullable<int> Twr_OkresGwarancji
		{
			get
			{
				return this._Twr_OkresGwarancji;
			}
			set
			{
				if ((this._Twr_OkresGwarancji != value))
				{
					this.SendPropertyChanging();
					this._Twr_OkresGwarancji = value;
					this.SendPropertyChanged("Twr_OkresGwarancji");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GrupaWyposazenia", DbType="Int")]
		public System.Nullable<int> Twr_GrupaWyposazenia
		{
			get
			{
				return this._Twr_GrupaWyposazenia;
			}
			set
			{
				if ((this._Twr_GrupaWyposazenia != value))
				{
					this.SendPropertyChanging();
					this._Twr_GrupaWyposazenia = value;
					this.SendPropertyChanged("Twr_GrupaWyposazenia");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ProdTechnologia", DbType="Int")]
		public System.Nullable<int> Twr_ProdTechnologia
		{
			get
			{
				return this._Twr_ProdTechnologia;
			}
			set
			{
				if ((this._Twr_ProdTechnologia != value))
				{
					this.SendPropertyChanging();
					this._Twr_ProdTechnologia = value;
					this.SendPropertyChanged("Twr_ProdTechnologia");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ProdAktualnaWersja", DbType="TinyInt")]
		public System.Nullable<byte> Twr_ProdAktualnaWersja
		{
			get
			{
				return this._Twr_ProdAktualnaWersja;
			}
			set
			{
				if ((this._Twr_ProdAktualnaWersja != value))
				{
					this.SendPropertyChanging();
					this._Twr_ProdAktualnaWersja = value;
					this.SendPropertyChanged("Twr_ProdAktualnaWersja");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_TwZOdNajwiekszego", DbType="TinyInt")]
		public System.Nullable<byte> Twr_TwZOdNajwiekszego
		{
			get
			{
				return this._Twr_TwZOdNajwiekszego;
			}
			set
			{
				if ((this._Twr_TwZOdNajwiekszego != value))
				{
					this.SendPropertyChanging();
					this._Twr_TwZOdNajwiekszego = value;
					this.SendPropertyChanged("Twr_TwZOdNajwiekszego");
				}
			}
		}
		
		/// <summary>
		/// Int rather than a date type, so the database returns a number and any date conversion
		/// happens in other code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_DataUtworzenia", DbType="Int")]
		public System.Nullable<int> Twr_DataUtworzenia
		{
			get
			{
				return this._Twr_DataUtworzenia;
			}
			set
			{
				if ((this._Twr_DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._Twr_DataUtworzenia = value;
					this.SendPropertyChanged("Twr_DataUtworzenia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(5), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WymJm", DbType="VarChar(5)")]
		public string Twr_WymJm
		{
			get
			{
				return this._Twr_WymJm;
			}
			set
			{
				if ((this._Twr_WymJm != value))
				{
					this.SendPropertyChanging();
					this._Twr_WymJm = value;
					this.SendPropertyChanged("Twr_WymJm");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PartiaDataW", DbType="TinyInt")]
		public System.Nullable<byte> Twr_PartiaDataW
		{
			get
			{
				return this._Twr_PartiaDataW;
			}
			set
			{
				if ((this._Twr_PartiaDataW != value))
				{
					this.SendPropertyChanging();
					this._Twr_PartiaDataW = value;
					this.SendPropertyChanged("Twr_PartiaDataW");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable, limited to the short range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_TerminW", DbType="SmallInt")]
		public System.Nullable<short> Twr_TerminW
		{
			get
			{
				return this._Twr_TerminW;
			}
			set
			{
				if ((this._Twr_TerminW != value))
				{
					this.SendPropertyChanging();
					this._Twr_TerminW = value;
					this.SendPropertyChanged("Twr_TerminW");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PartiaDostawa", DbType="TinyInt")]
		public System.Nullable<byte> Twr_PartiaDostawa
		{
			get
			{
				return this._Twr_PartiaDostawa;
			}
			set
			{
				if ((this._Twr_PartiaDostawa != value))
				{
					this.SendPropertyChanging();
					this._Twr_PartiaDostawa = value;
					this.SendPropertyChanged("Twr_PartiaDostawa");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_NrSeryjnyZCechy", DbType="TinyInt")]
		public System.Nullable<byte> Twr_NrSeryjnyZCechy
		{
			get
			{
				return this._Twr_NrSeryjnyZCechy;
			}
			set
			{
				if ((this._Twr_NrSeryjnyZCechy != value))
				{
					this.SendPropertyChanging();
					this._Twr_NrSeryjnyZCechy = value;
					this.SendPropertyChanged("Twr_NrSeryjnyZCechy");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ESklep", DbType="TinyInt")]
		public System.Nullable<byte> Twr_ESklep
		{
			get
			{
				return this._Twr_ESklep;
			}
			set
			{
				if ((this._Twr_ESklep != value))
				{
					this.SendPropertyChanging();
					this._Twr_ESklep = value;
					this.SendPropertyChanged("Twr_ESklep");
				}
			}
		}
		
		/// <summary>
		/// Int, not decimal, so only whole values are stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_StawkaKGO", DbType="Int")]
		public System.Nullable<int> Twr_StawkaKGO
		{
			get
			{
				return this._Twr_StawkaKGO;
			}
			set
			{
				if ((this._Twr_StawkaKGO != value))
				{
					this.SendPropertyChanging();
					this._Twr_StawkaKGO = value;
					this.SendPropertyChanged("Twr_StawkaKGO");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_DostawaEAN", DbType="TinyInt")]
		public System.Nullable<byte> Twr_DostawaEAN
		{
			get
			{
				return this._Twr_DostawaEAN;
			}
			set
			{
				if ((this._Twr_DostawaEAN != value))
				{
					this.SendPropertyChanging();
					this._Twr_DostawaEAN = value;
					this.SendPropertyChanged("Twr_DostawaEAN");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; a plain value with no association mapped on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MarkaId", DbType="Int")]
		public System.Nullable<int> Twr_MarkaId
		{
			get
			{
				return this._Twr_MarkaId;
			}
			set
			{
				if ((this._Twr_MarkaId != value))
				{
					this.SendPropertyChanging();
					this._Twr_MarkaId = value;
					this.SendPropertyChanged("Twr_MarkaId");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RejestrujUrzadzenie", DbType="TinyInt")]
		public System.Nullable<byte> Twr_RejestrujUrzadzenie
		{
			get
			{
				return this._Twr_RejestrujUrzadzenie;
			}
			set
			{
				if ((this._Twr_RejestrujUrzadzenie != value))
				{
					this.SendPropertyChanging();
					this._Twr_RejestrujUrzadzenie = value;
					this.SendPropertyChanged("Twr_RejestrujUrzadzenie");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RodzajUrzadzenia", DbType="Int")]
		public System.Nullable<int> Twr_RodzajUrzadzenia
		{
			get
			{
				return this._Twr_RodzajUrzadzenia;
			}
			set
			{
				if ((this._Twr_RodzajUrzadzenia != value))
				{
					this.SendPropertyChanging();
					this._Twr_RodzajUrzadzenia = value;
					this.SendPropertyChanged("Twr_RodzajUrzadzenia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(511), the widest text column in this mapping.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_OpisUrzadzenia", DbType="VarChar(511)")]
		public string Twr_OpisUrzadzenia
		{
			get
			{
				return this._Twr_OpisUrzadzenia;
			}
			set
			{
				if ((this._Twr_OpisUrzadzenia != value))
				{
					this.SendPropertyChanging();
					this._Twr_OpisUrzadzenia = value;
					this.SendPropertyChanged("Twr_OpisUrzadzenia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2), nullable; Twr_AnalizaABCXYZ is a separate byte column, and no code here
		/// derives one from the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KategoriaABCXYZ", DbType="VarChar(2)")]
		public string Twr_KategoriaABCXYZ
		{
			get
			{
				return this._Twr_KategoriaABCXYZ;
			}
			set
			{
				if ((this._Twr_KategoriaABCXYZ != value))
				{
					this.SendPropertyChanging();
					this._Twr_KategoriaABCXYZ = value;
					this.SendPropertyChanged("Twr_KategoriaABCXYZ");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RodzajId", DbType="Int")]
		public System.Nullable<int> Twr_RodzajId
		{
			get
			{
				return this._Twr_RodzajId;
			}
			set
			{
				if ((this._Twr_RodzajId != value))
				{
					this.SendPropertyChanging();
					this._Twr_RodzajId = value;
					this.SendPropertyChanged("Twr_RodzajId");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MobSpr", DbType="TinyInt")]
		public System.Nullable<byte> Twr_MobSpr
		{
			get
			{
				return this._Twr_MobSpr;
			}
			set
			{
				if ((this._Twr_MobSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_MobSpr = value;
					this.SendPropertyChanged("Twr_MobSpr");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PLM", DbType="TinyInt")]
		public System.Nullable<byte> Twr_PLM
		{
			get
			{
				return this._Twr_PLM;
			}
			set
			{
				if ((this._Twr_PLM != value))
				{
					this.SendPropertyChanging();
					this._Twr_PLM = value;
					this.SendPropertyChanged("Twr_PLM");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable. Despite the name, nothing in this class blocks changes to the unit
		/// columns when it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMBlokujZmiane", DbType="TinyInt")]
		public System.Nullable<byte> Twr_JMBlokujZmiane
		{
			get
			{
				return this._Twr_JMBlokujZmiane;
			}
			set
			{
				if ((this._Twr_JMBlokujZmiane != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMBlokujZmiane = value;
					this.SendPropertyChanged("Twr_JMBlokujZmiane");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable, independent of Twr_KategoriaABCXYZ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_AnalizaABCXYZ", DbType="TinyInt")]
		public System.Nullable<byte> Twr_AnalizaABCXYZ
		{
			get
			{
				return this._Twr_AnalizaABCXYZ;
			}
			set
			{
				if ((this._Twr_AnalizaABCXYZ != value))
				{
					this.SendPropertyChanging();
					this._Twr_AnalizaABCXYZ = value;
					this.SendPropertyChanged("Twr_AnalizaABCXYZ");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Zlom", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Zlom
		{
			get
			{
				return this._Twr_Zlom;
			}
			set
			{
				if ((this._Twr_Zlom != value))
				{
					this.SendPropertyChanging();
					this._Twr_Zlom = value;
					this.SendPropertyChanged("Twr_Zlom");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMiSklep", DbType="Int")]
		public System.Nullable<int> Twr_JMiSklep
		{
			get
			{
				return this._Twr_JMiSklep;
			}
			set
			{
				if ((this._Twr_JMiSklep != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMiSklep = value;
					this.SendPropertyChanged("Twr_JMiSklep");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMPulpitKnt", DbType="Int")]
		public System.Nullable<int> Twr_JMPulpitKnt
		{
			get
			{
				return this._Twr_JMPulpitKnt;
			}
			set
			{
				if ((this._Twr_JMPulpitKnt != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMPulpitKnt = value;
					this.SendPropertyChanged("Twr_JMPulpitKnt");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMMobSpr", DbType="SmallInt")]
		public System.Nullable<short> Twr_JMMobSpr
		{
			get
			{
				return this._Twr_JMMobSpr;
			}
			set
			{
				if ((this._Twr_JMMobSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMMobSpr = value;
					this.SendPropertyChanged("Twr_JMMobSpr");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; held as a whole number with no flag decoding in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_PIADostepnoscFlaga", DbType="Int")]
		public System.Nullable<int> Twr_PIADostepnoscFlaga
		{
			get
			{
				return this._Twr_PIADostepnoscFlaga;
			}
			set
			{
				if ((this._Twr_PIADostepnoscFlaga != value))
				{
					this.SendPropertyChanging();
					this._Twr_PIADostepnoscFlaga = value;
					this.SendPropertyChanged("Twr_PIADostepnoscFlaga");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; paired by name with Twr_ObowPodZakId, stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ObowPodSprId", DbType="Int")]
		public System.Nullable<int> Twr_ObowPodSprId
		{
			get
			{
				return this._Twr_ObowPodSprId;
			}
			set
			{
				if ((this._Twr_ObowPodSprId != value))
				{
					this.SendPropertyChanging();
					this._Twr_ObowPodSprId = value;
					this.SendPropertyChanged("Twr_ObowPodSprId");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_ObowPodZakId", DbType="Int")]
		public System.Nullable<int> Twr_ObowPodZakId
		{
			get
			{
				return this._Twr_ObowPodZakId;
			}
			set
			{
				if ((this._Twr_ObowPodZakId != value))
				{
					this.SendPropertyChanging();
					this._Twr_ObowPodZakId = value;
					this.SendPropertyChanged("Twr_ObowPodZakId");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_RodzajKosztu", DbType="Int")]
		public System.Nullable<int> Twr_RodzajKosztu
		{
			get
			{
				return this._Twr_RodzajKosztu;
			}
			set
			{
				if ((this._Twr_RodzajKosztu != value))
				{
					this.SendPropertyChanging();
					this._Twr_RodzajKosztu = value;
					this.SendPropertyChanged("Twr_RodzajKosztu");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_JMDopelnianiaMobSpr", DbType="SmallInt")]
		public System.Nullable<short> Twr_JMDopelnianiaMobSpr
		{
			get
			{
				return this._Twr_JMDopelnianiaMobSpr;
			}
			set
			{
				if ((this._Twr_JMDopelnianiaMobSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_JMDopelnianiaMobSpr = value;
					this.SendPropertyChanged("Twr_JMDopelnianiaMobSpr");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), first of four identically shaped Techniczna text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Techniczna1", DbType="VarChar(255)")]
		public string Twr_Techniczna1
		{
			get
			{
				return this._Twr_Techniczna1;
			}
			set
			{
				if ((this._Twr_Techniczna1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Techniczna1 = value;
					this.SendPropertyChanged("Twr_Techniczna1");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), second Techniczna text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Techniczna2", DbType="VarChar(255)")]
		public string Twr_Techniczna2
		{
			get
			{
				return this._Twr_Techniczna2;
			}
			set
			{
				if ((this._Twr_Techniczna2 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Techniczna2 = value;
					this.SendPropertyChanged("Twr_Techniczna2");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), third Techniczna text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Techniczna3", DbType="VarChar(255)")]
		public string Twr_Techniczna3
		{
			get
			{
				return this._Twr_Techniczna3;
			}
			set
			{
				if ((this._Twr_Techniczna3 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Techniczna3 = value;
					this.SendPropertyChanged("Twr_Techniczna3");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255), last Techniczna text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Techniczna4", DbType="VarChar(255)")]
		public string Twr_Techniczna4
		{
			get
			{
				return this._Twr_Techniczna4;
			}
			set
			{
				if ((this._Twr_Techniczna4 != value))
				{
					this.SendPropertyChanging();
					this._Twr_Techniczna4 = value;
					this.SendPropertyChanged("Twr_Techniczna4");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_Obcy", DbType="TinyInt")]
		public System.Nullable<byte> Twr_Obcy
		{
			get
			{
				return this._Twr_Obcy;
			}
			set
			{
				if ((this._Twr_Obcy != value))
				{
					this.SendPropertyChanging();
					this._Twr_Obcy = value;
					this.SendPropertyChanged("Twr_Obcy");
				}
			}
		}
		
		/// <summary>
		/// Decimal(28,4) leaves twenty-four integer digits, which still fits inside the roughly
		/// 7.9e28 range of .NET decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_TechnicznaDec1", DbType="Decimal(28,4)")]
		public System.Nullable<decimal> Twr_TechnicznaDec1
		{
			get
			{
				return this._Twr_TechnicznaDec1;
			}
			set
			{
				if ((this._Twr_TechnicznaDec1 != value))
				{
					this.SendPropertyChanging();
					this._Twr_TechnicznaDec1 = value;
					this.SendPropertyChanged("Twr_TechnicznaDec1");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MrpId", DbType="Int")]
		public System.Nullable<int> Twr_MrpId
		{
			get
			{
				return this._Twr_MrpId;
			}
			set
			{
				if ((this._Twr_MrpId != value))
				{
					this.SendPropertyChanging();
					this._Twr_MrpId = value;
					this.SendPropertyChanged("Twr_MrpId");
				}
			}
		}
		
		/// <summary>
		/// Decimal(11,4), up to 9999999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MrpEoq", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> Twr_MrpEoq
		{
			get
			{
				return this._Twr_MrpEoq;
			}
			set
			{
				if ((this._Twr_MrpEoq != value))
				{
					this.SendPropertyChanging();
					this._Twr_MrpEoq = value;
					this.SendPropertyChanged("Twr_MrpEoq");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,4) leaves only three integer digits, so the largest magnitude is 999.9999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MrpZaok", DbType="Decimal(7,4)")]
		public System.Nullable<decimal> Twr_MrpZaok
		{
			get
			{
				return this._Twr_MrpZaok;
			}
			set
			{
				if ((this._Twr_MrpZaok != value))
				{
					this.SendPropertyChanging();
					this._Twr_MrpZaok = value;
					this.SendPropertyChanged("Twr_MrpZaok");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40), the same width as Twr_Kod. The two are not kept in sync here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_AutonumeracjaKod", DbType="VarChar(40)")]
		public string Twr_AutonumeracjaKod
		{
			get
			{
				return this._Twr_AutonumeracjaKod;
			}
			set
			{
				if ((this._Twr_AutonumeracjaKod != value))
				{
					this.SendPropertyChanging();
					this._Twr_AutonumeracjaKod = value;
					this.SendPropertyChanged("Twr_AutonumeracjaKod");
				}
			}
		}
		
		/// <summary>
		/// Int, nullable; nothing here increments it, so any numbering logic lives outside this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_AutonumeracjaLiczba", DbType="Int")]
		public System.Nullable<int> Twr_AutonumeracjaLiczba
		{
			get
			{
				return this._Twr_AutonumeracjaLiczba;
			}
			set
			{
				if ((this._Twr_AutonumeracjaLiczba != value))
				{
					this.SendPropertyChanging();
					this._Twr_AutonumeracjaLiczba = value;
					this.SendPropertyChanged("Twr_AutonumeracjaLiczba");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_WysylaniePartiiMobSpr", DbType="TinyInt")]
		public System.Nullable<byte> Twr_WysylaniePartiiMobSpr
		{
			get
			{
				return this._Twr_WysylaniePartiiMobSpr;
			}
			set
			{
				if ((this._Twr_WysylaniePartiiMobSpr != value))
				{
					this.SendPropertyChanging();
					this._Twr_WysylaniePartiiMobSpr = value;
					this.SendPropertyChanged("Twr_WysylaniePartiiMobSpr");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_DodEleZez", DbType="TinyInt")]
		public System.Nullable<byte> Twr_DodEleZez
		{
			get
			{
				return this._Twr_DodEleZez;
			}
			set
			{
				if ((this._Twr_DodEleZez != value))
				{
					this.SendPropertyChanging();
					this._Twr_DodEleZez = value;
					this.SendPropertyChanged("Twr_DodEleZez");
				}
			}
		}
		
		/// <summary>
		/// VarChar(6), nullable text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_KodOdpadu", DbType="VarChar(6)")]
		public string Twr_KodOdpadu
		{
			get
			{
				return this._Twr_KodOdpadu;
			}
			set
			{
				if ((this._Twr_KodOdpadu != value))
				{
					this.SendPropertyChanging();
					this._Twr_KodOdpadu = value;
					this.SendPropertyChanged("Twr_KodOdpadu");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_MPP", DbType="TinyInt")]
		public System.Nullable<byte> Twr_MPP
		{
			get
			{
				return this._Twr_MPP;
			}
			set
			{
				if ((this._Twr_MPP != value))
				{
					this.SendPropertyChanging();
					this._Twr_MPP = value;
					this.SendPropertyChanged("Twr_MPP");
				}
			}
		}
		
		/// <summary>
		/// VarChar(50), nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Twr_GrupaJpk", DbType="VarChar(50)")]
		public string Twr_GrupaJpk
		{
			get
			{
				return this._Twr_GrupaJpk;
			}
			set
			{
				if ((this._Twr_GrupaJpk != value))
				{
					this.SendPropertyChanging();
					this._Twr_GrupaJpk = value;
					this.SendPropertyChanged("Twr_GrupaJpk");
				}
			}
		}
		
		/// <summary>
		/// One-to-many link: the set holds the TwrOpisy rows whose TwO_TwrNumer equals this row's
		/// Twr_GIDNumer. With deferred loading on a DataContext, the rows are queried on first
		/// access. For a new unsaved entity the key is still 0, so nothing matches until the insert
		/// assigns a real number.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrOpisy", Storage="_TwrOpisies", ThisKey="Twr_GIDNumer", OtherKey="TwO_TwrNumer")]
		public EntitySet<TwrOpisy> TwrOpisies
		{
			get
			{
				return this._TwrOpisies;
			}
			set
			{
				// Assign replaces the set's contents with the items of value rather than swapping
				// in a new collection, so the attach and detach callbacks wired in the constructor
				// stay in force.
				this._TwrOpisies.Assign(value);
			}
		}
		
		/// <summary>
		/// The set holds TwrJm rows joined on TwJ_TwrNumer = Twr_GIDNumer, loaded the same way as
		/// TwrOpisies.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrJm", Storage="_TwrJms", ThisKey="Twr_GIDNumer", OtherKey="TwJ_TwrNumer")]
		public EntitySet<TwrJm> TwrJms
		{
			get
			{
				return this._TwrJms;
			}
			set
			{
				// Copies into the existing set through Assign, so the field set in the constructor
				// is never replaced.
				this._TwrJms.Assign(value);
			}
		}
		
		/// <summary>
		/// The set holds TwrKody rows joined on TwK_TwrNumer = Twr_GIDNumer.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrKody", Storage="_TwrKodies", ThisKey="Twr_GIDNumer", OtherKey="TwK_TwrNumer")]
		public EntitySet<TwrKody> TwrKodies
		{
			get
			{
				return this._TwrKodies;
			}
			set
			{
				// As with the other associations, assignment copies items into the existing set.
				this._TwrKodies.Assign(value);
			}
		}
		
		/// <summary>
		/// A tracking DataContext subscribes here; with no subscriber the setters still work and
		/// only skip the notification.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after each stored change with the property name; used by data binding rather than
		/// by the change tracker.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name args. Virtual so a subclass can add
		/// behavior, but an override that skips the event would stop the change tracker from
		/// snapshotting originals.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates fresh args per call so each event carries
		/// the name passed in.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Signals a change on this parent before the child is linked, so the tracker records this
		/// entity as modified. It then points the child's TwrKarty at this instance so both sides
		/// of the association agree.
		/// </summary>
		private void attach_TwrOpisies(TwrOpisy entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = this;
		}
		
		/// <summary>
		/// Runs when a TwrOpisy leaves the set and clears its back reference. What the child does
		/// with a null TwrKarty depends on the TwrOpisy setter.
		/// </summary>
		private void detach_TwrOpisies(TwrOpisy entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = null;
		}
		
		/// <summary>
		/// Same attach pattern for unit rows: notify first, then link the TwrJm back to this
		/// entity.
		/// </summary>
		private void attach_TwrJms(TwrJm entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = this;
		}
		
		/// <summary>
		/// Clears the TwrJm back reference after notifying, mirroring detach_TwrOpisies.
		/// </summary>
		private void detach_TwrJms(TwrJm entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = null;
		}
		
		/// <summary>
		/// Links an added TwrKody back to this entity after raising PropertyChanging.
		/// </summary>
		private void attach_TwrKodies(TwrKody entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = this;
		}
		
		/// <summary>
		/// Clears the TwrKody back reference when it is removed from the set.
		/// </summary>
		private void detach_TwrKodies(TwrKody entity)
		{
			this.SendPropertyChanging();
			entity.TwrKarty = null;
		}
	}
}
