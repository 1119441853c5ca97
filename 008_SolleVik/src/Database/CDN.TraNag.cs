#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TraNag")]
	public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Backing fields, one per mapped column. Each column attribute names its field in Storage,
		/// so renaming a field means changing that string too, or mapping fails when the metadata
		/// is built.
		/// </summary>
		private System.Nullable<short> _TrN_GIDTyp;
		
		/// <summary>
		/// The Firma part of the GID group is nullable like most columns, so a row can carry NULL
		/// here even when the key is set.
		/// </summary>
		private System.Nullable<int> _TrN_GIDFirma;
		
		/// <summary>
		/// _TrN_GIDNumer is the only value-type field that is not Nullable, matching its NOT NULL
		/// IDENTITY column. A new object holds 0 until the database assigns a number on insert.
		/// </summary>
		private int _TrN_GIDNumer;
		
		private System.Nullable<short> _TrN_GIDLp;
		
		/// <summary>
		/// Many columns come in four-field groups named Typ, Firma, Numer and Lp, typed short, int,
		/// int, short, the same shape as the GID group. Code that copies or compares a group should
		/// handle all four together.
		/// </summary>
		private System.Nullable<short> _TrN_ZwrTyp;
		
		private System.Nullable<int> _TrN_ZwrFirma;
		
		private System.Nullable<int> _TrN_ZwrNumer;
		
		private System.Nullable<short> _TrN_ZwrLp;
		
		private System.Nullable<short> _TrN_SpiTyp;
		
		private System.Nullable<int> _TrN_SpiFirma;
		
		private System.Nullable<int> _TrN_SpiNumer;
		
		private System.Nullable<short> _TrN_SpiLp;
		
		private System.Nullable<short> _TrN_RelTyp;
		
		private System.Nullable<int> _TrN_RelFirma;
		
		private System.Nullable<int> _TrN_RelNumer;
		
		private System.Nullable<short> _TrN_RelLp;
		
		private System.Nullable<short> _TrN_KntTyp;
		
		private System.Nullable<int> _TrN_KntFirma;
		
		private System.Nullable<int> _TrN_KntNumer;
		
		private System.Nullable<short> _TrN_KntLp;
		
		private System.Nullable<short> _TrN_KnATyp;
		
		private System.Nullable<int> _TrN_KnAFirma;
		
		private System.Nullable<int> _TrN_KnANumer;
		
		private System.Nullable<short> _TrN_KnALp;
		
		private System.Nullable<short> _TrN_AkwTyp;
		
		private System.Nullable<int> _TrN_AkwFirma;
		
		private System.Nullable<int> _TrN_AkwNumer;
		
		private System.Nullable<short> _TrN_AkwLp;
		
		private System.Nullable<short> _TrN_AdWTyp;
		
		private System.Nullable<int> _TrN_AdWFirma;
		
		private System.Nullable<int> _TrN_AdWNumer;
		
		private System.Nullable<short> _TrN_AdWLp;
		
		private System.Nullable<short> _TrN_SchTyp;
		
		private System.Nullable<int> _TrN_SchFirma;
		
		private System.Nullable<int> _TrN_SchNumer;
		
		private System.Nullable<short> _TrN_SchLp;
		
		private System.Nullable<short> _TrN_ZaNTyp;
		
		private System.Nullable<int> _TrN_ZaNFirma;
		
		private System.Nullable<int> _TrN_ZaNNumer;
		
		private System.Nullable<short> _TrN_ZaNLp;
		
		private System.Nullable<short> _TrN_SaNTyp;
		
		private System.Nullable<int> _TrN_SaNFirma;
		
		private System.Nullable<int> _TrN_SaNNumer;
		
		private System.Nullable<short> _TrN_SaNLp;
		
		private System.Nullable<short> _TrN_KonTyp;
		
		private System.Nullable<int> _TrN_KonFirma;
		
		private System.Nullable<int> _TrN_KonNumer;
		
		private System.Nullable<short> _TrN_KonLp;
		
		private System.Nullable<short> _TrN_TKTyp;
		
		private System.Nullable<int> _TrN_TKFirma;
		
		private System.Nullable<int> _TrN_TKNumer;
		
		private System.Nullable<short> _TrN_TKLp;
		
		/// <summary>
		/// String fields have no length limit at this level, so any over-long value is only
		/// rejected by the database when changes are submitted.
		/// </summary>
		private string _TrN_Dziennik;
		
		/// <summary>
		/// Data2 and Data3 are kept as plain nullable integers, so values pass to and from the
		/// column without any conversion in this class.
		/// </summary>
		private System.Nullable<int> _TrN_Data2;
		
		private System.Nullable<int> _TrN_Data3;
		
		private System.Nullable<short> _TrN_TrNTyp;
		
		private System.Nullable<short> _TrN_TrNRok;
		
		/// <summary>
		/// Some small flags and counters use Nullable&lt;byte&gt;, so assigning an int needs an
		/// explicit cast, and values outside 0..255 overflow at that cast rather than here.
		/// </summary>
		private System.Nullable<byte> _TrN_TrNMiesiac;
		
		private string _TrN_TrNSeria;
		
		private System.Nullable<int> _TrN_TrNNumer;
		
		private System.Nullable<short> _TrN_TrNLp;
		
		private System.Nullable<short> _TrN_VatTyp;
		
		private string _TrN_VatRejestr;
		
		private System.Nullable<short> _TrN_VatRok;
		
		private System.Nullable<short> _TrN_VatMiesiac;
		
		private System.Nullable<short> _TrN_VatDzien;
		
		private System.Nullable<int> _TrN_VatNumer;
		
		private System.Nullable<byte> _TrN_VatKorekta;
		
		private System.Nullable<short> _TrN_DeklRok;
		
		private System.Nullable<short> _TrN_DeklMiesiac;
		
		private System.Nullable<byte> _TrN_Rozliczac;
		
		private string _TrN_DokumentObcy;
		
		private string _TrN_ZamDokumentObcy;
		
		private string _TrN_NrKorekty;
		
		private System.Nullable<byte> _TrN_OdliczeniaVat;
		
		private System.Nullable<byte> _TrN_RodzajZakupu;
		
		private System.Nullable<byte> _TrN_ExpoNorm;
		
		private System.Nullable<byte> _TrN_Detal;
		
		private string _TrN_FlagaNB;
		
		private System.Nullable<short> _TrN_CenaSpr;
		
		private System.Nullable<byte> _TrN_Fiskalny;
		
		private System.Nullable<byte> _TrN_FormaNr;
		
		private string _TrN_FormaNazwa;
		
		/// <summary>
		/// Money, rate and discount values use Nullable&lt;decimal&gt;, so arithmetic on them
		/// yields null whenever either operand is null, e.g. null + 5.00m is null.
		/// </summary>
		private System.Nullable<decimal> _TrN_FormaRabat;
		
		private System.Nullable<decimal> _TrN_Rabat;
		
		private System.Nullable<decimal> _TrN_Zaokraglenie;
		
		private System.Nullable<byte> _TrN_Zaksiegowano;
		
		private System.Nullable<short> _TrN_Stan;
		
		private System.Nullable<short> _TrN_LicznikKopii;
		
		private string _TrN_SposobDostawy;
		
		private System.Nullable<short> _TrN_MagZTyp;
		
		private System.Nullable<int> _TrN_MagZFirma;
		
		private System.Nullable<int> _TrN_MagZNumer;
		
		private System.Nullable<short> _TrN_MagZLp;
		
		private System.Nullable<short> _TrN_MagDTyp;
		
		private System.Nullable<int> _TrN_MagDFirma;
		
		private System.Nullable<int> _TrN_MagDNumer;
		
		private System.Nullable<short> _TrN_MagDLp;
		
		/// <summary>
		/// The Ope groups repeat the four-part shape with a suffix letter (W, Z, R, later M), so
		/// each suffix is a separate group of four columns.
		/// </summary>
		private System.Nullable<short> _TrN_OpeTypW;
		
		private System.Nullable<int> _TrN_OpeFirmaW;
		
		private System.Nullable<int> _TrN_OpeNumerW;
		
		private System.Nullable<short> _TrN_OpeLpW;
		
		private System.Nullable<short> _TrN_OpeTypZ;
		
		private System.Nullable<int> _TrN_OpeFirmaZ;
		
		private System.Nullable<int> _TrN_OpeNumerZ;
		
		private System.Nullable<short> _TrN_OpeLpZ;
		
		private System.Nullable<short> _TrN_OpeTypR;
		
		private System.Nullable<int> _TrN_OpeFirmaR;
		
		private System.Nullable<int> _TrN_OpeNumerR;
		
		private System.Nullable<short> _TrN_OpeLpR;
		
		private System.Nullable<short> _TrN_OdoTyp;
		
		private System.Nullable<int> _TrN_OdoFirma;
		
		private System.Nullable<int> _TrN_OdoNumer;
		
		private System.Nullable<short> _TrN_OdoLp;
		
		private string _TrN_Waluta;
		
		private System.Nullable<short> _TrN_NrKursu;
		
		private System.Nullable<decimal> _TrN_KursM;
		
		private System.Nullable<decimal> _TrN_KursL;
		
		private System.Nullable<decimal> _TrN_NettoR;
		
		private System.Nullable<decimal> _TrN_NettoP;
		
		private System.Nullable<decimal> _TrN_VatR;
		
		private System.Nullable<decimal> _TrN_VatP;
		
		private System.Nullable<int> _TrN_FrsID;
		
		private string _TrN_CechaOpis;
		
		private System.Nullable<int> _TrN_RokMiesiac;
		
		private System.Nullable<int> _TrN_Aktywny;
		
		private System.Nullable<byte> _TrN_Wsk;
		
		private System.Nullable<short> _TrN_KarTyp;
		
		private System.Nullable<int> _TrN_KarFirma;
		
		private System.Nullable<int> _TrN_KarNumer;
		
		private System.Nullable<short> _TrN_KarLp;
		
		private System.Nullable<short> _TrN_KnDTyp;
		
		private System.Nullable<int> _TrN_KnDFirma;
		
		private System.Nullable<int> _TrN_KnDNumer;
		
		private System.Nullable<short> _TrN_KnDLp;
		
		private System.Nullable<byte> _TrN_TypSumyPlatnosci;
		
		private System.Nullable<decimal> _TrN_WartoscDPPrzed;
		
		private System.Nullable<decimal> _TrN_WartoscDPPo;
		
		private System.Nullable<byte> _TrN_ZmodyfikowanoZasob;
		
		private string _TrN_Url;
		
		private System.Nullable<decimal> _TrN_RabatW;
		
		private System.Nullable<int> _TrN_Termin;
		
		private System.Nullable<int> _TrN_DataWystOrg;
		
		private System.Nullable<int> _TrN_DataSprOrg;
		
		private System.Nullable<int> _TrN_FiaskoID;
		
		private string _TrN_MiejsceZaladunku;
		
		private string _TrN_MiejscePrzeznaczenia;
		
		private string _TrN_RodzajTransportu;
		
		private System.Nullable<int> _TrN_DataWysylki;
		
		private string _TrN_InfoDlaUC;
		
		private System.Nullable<decimal> _TrN_Waga;
		
		private string _TrN_WJm;
		
		private string _TrN_NumerSAD;
		
		private System.Nullable<decimal> _TrN_WartoscWal;
		
		private System.Nullable<short> _TrN_OpeTypM;
		
		private System.Nullable<int> _TrN_OpeFirmaM;
		
		private System.Nullable<int> _TrN_OpeNumerM;
		
		private System.Nullable<short> _TrN_OpeLpM;
		
		private System.Nullable<byte> _TrN_TypEdycjiVat;
		
		private string _TrN_IncotermsSymbol;
		
		private string _TrN_IncotermsMiejsce;
		
		private System.Nullable<decimal> _TrN_WagaBrutto;
		
		private System.Nullable<int> _TrN_OddDokId;
		
		private System.Nullable<int> _TrN_DataOdb;
		
		private System.Nullable<int> _TrN_DataRoz;
		
		private System.Nullable<short> _TrN_OpiTyp;
		
		private System.Nullable<int> _TrN_OpiFirma;
		
		private System.Nullable<int> _TrN_OpiNumer;
		
		private System.Nullable<short> _TrN_OpiLp;
		
		private string _TrN_KrajPrzezWys;
		
		private string _TrN_KodRodzajuTransportu;
		
		private string _TrN_KodRodzajuTransakcji;
		
		private System.Nullable<byte> _TrN_RolnikRyczalt;
		
		private System.Nullable<byte> _TrN_RozliczacP;
		
		private System.Nullable<byte> _TrN_KorektaOdlicz;
		
		private System.Nullable<byte> _TrN_Struktura;
		
		private System.Nullable<byte> _TrN_Wyslano;
		
		private System.Nullable<short> _TrN_NrKursuPierw;
		
		private System.Nullable<decimal> _TrN_KursMPierw;
		
		private System.Nullable<decimal> _TrN_KursLPierw;
		
		private System.Nullable<int> _TrN_Promocje;
		
		private System.Nullable<int> _TrN_DataMag;
		
		private System.Nullable<int> _TrN_DataOdprawyPotwierdzenia;
		
		private System.Nullable<byte> _TrN_PotwierdzenieOdbioru;
		
		private System.Nullable<decimal> _TrN_RabatPromocyjnyGlobalny;
		
		private System.Nullable<byte> _TrN_Platnosci;
		
		private System.Nullable<byte> _TrN_ZwroconoCalaIlosc;
		
		private System.Nullable<int> _TrN_TerminRozliczeniaKaucji;
		
		private System.Nullable<short> _TrN_KnPTyp;
		
		/// <summary>
		/// The KnP group has only Typ and Numer fields, and AdPNumer stands alone, so not every
		/// prefix follows the four-field shape.
		/// </summary>
		private System.Nullable<int> _TrN_KnPNumer;
		
		private System.Nullable<int> _TrN_AdPNumer;
		
		private System.Nullable<int> _TrN_LastMod;
		
		private System.Nullable<short> _TrN_OddZakazPAFA;
		
		private System.Nullable<byte> _TrN_AktualizujKaucje;
		
		private System.Nullable<int> _TrN_StRIdW;
		
		private System.Nullable<short> _TrN_WsSCHTyp;
		
		private System.Nullable<int> _TrN_WsSCHNumer;
		
		private System.Nullable<byte> _TrN_WsStosujSchemat;
		
		private string _TrN_WsDziennik;
		
		private System.Nullable<byte> _TrN_WsStosujDziennik;
		
		private System.Nullable<byte> _TrN_KosztUstalono;
		
		private System.Nullable<int> _TrN_Zrodlo;
		
		private System.Nullable<byte> _TrN_Intrastat;
		
		private System.Nullable<short> _TrN_IstRok;
		
		private System.Nullable<short> _TrN_IstMiesiac;
		
		private System.Nullable<int> _TrN_PrjId;
		
		private System.Nullable<short> _TrN_KnSTypD;
		
		private System.Nullable<int> _TrN_KnSFirmaD;
		
		private System.Nullable<int> _TrN_KnSNumerD;
		
		private System.Nullable<short> _TrN_KnSLpD;
		
		private System.Nullable<short> _TrN_KnSTypP;
		
		private System.Nullable<int> _TrN_KnSFirmaP;
		
		private System.Nullable<int> _TrN_KnSNumerP;
		
		private System.Nullable<short> _TrN_KnSLpP;
		
		private System.Nullable<int> _TrN_GodzinaWystawienia;
		
		private System.Nullable<int> _TrN_FrmNumer;
		
		private System.Nullable<short> _TrN_StanDokMag;
		
		private System.Nullable<short> _TrN_GenDokMag;
		
		private System.Nullable<byte> _TrN_PromocjePar;
		
		private System.Nullable<byte> _TrN_PrzywracajRezerwacje;
		
		private System.Nullable<byte> _TrN_FormatkaCyr;
		
		private System.Nullable<int> _TrN_ZewnetrznySys;
		
		private System.Nullable<int> _TrN_WtrID;
		
		private System.Nullable<int> _TrN_WtrProgID;
		
		private System.Nullable<byte> _TrN_TypDatyKor;
		
		private System.Nullable<int> _TrN_DataOdKor;
		
		private System.Nullable<int> _TrN_DataDoKor;
		
		private System.Nullable<byte> _TrN_RodzajKor;
		
		private System.Nullable<int> _TrN_VatZDPeDNumer;
		
		private System.Nullable<short> _TrN_VatZDPeDLp;
		
		private string _TrN_PrzyczynaKorekty;
		
		private System.Nullable<byte> _TrN_KatDatyOP;
		
		private System.Nullable<int> _TrN_DataPO;
		
		private System.Nullable<int> _TrN_DataDostawy;
		
		private System.Nullable<int> _TrN_NumerRaportu;
		
		private System.Nullable<int> _TrN_NumerFiskalny;
		
		private System.Nullable<int> _TrN_WMS;
		
		private string _TrN_PrzyczynaZW;
		
		private System.Nullable<byte> _TrN_PodstawaZW;
		
		private System.Nullable<byte> _TrN_JPKFA;
		
		private System.Nullable<byte> _TrN_VATNalOd;
		
		private System.Nullable<decimal> _TrN_Punkty;
		
		/// <summary>
		/// The ZM and ZFR groups pair a Typ and a Numer with a TStamp integer instead of Firma and
		/// Lp.
		/// </summary>
		private System.Nullable<short> _TrN_OpeTypZM;
		
		private System.Nullable<int> _TrN_OpeNumerZM;
		
		private System.Nullable<int> _TrN_TStampZM;
		
		private System.Nullable<short> _TrN_OpeTypZFR;
		
		private System.Nullable<int> _TrN_OpeNumerZFR;
		
		private System.Nullable<int> _TrN_TStampZFR;
		
		private System.Nullable<byte> _TrN_ZatwMerytorycznie;
		
		private System.Nullable<byte> _TrN_ZatwFormalnoRach;
		
		private System.Nullable<int> _TrN_DokumentObcyCharset;
		
		private System.Nullable<byte> _TrN_NieKsiegowac;
		
		private string _TrN_NrDrukarki;
		
		private System.Nullable<int> _TrN_DataWplywu;
		
		private System.Nullable<byte> _TrN_PodzialPlatNiePytaj;
		
		private System.Nullable<int> _TrN_DataWplywuFA;
		
		private System.Nullable<int> _TrN_DataKsiegowania;
		
		private System.Nullable<byte> _TrN_MetodaKasowa;
		
		private System.Nullable<byte> _TrN_KorektaDanych;
		
		private System.Nullable<int> _TrN_KKGNumer;
		
		private System.Nullable<int> _TrN_KKDNumer;
		
		private System.Nullable<int> _TrN_KKPNumer;
		
		private System.Nullable<int> _TrN_KAGNumer;
		
		private System.Nullable<int> _TrN_KADNumer;
		
		private System.Nullable<int> _TrN_KAPNumer;
		
		private System.Nullable<byte> _TrN_ProceduraUproszcz;
		
		private System.Nullable<byte> _TrN_OCR;
		
		private System.Nullable<byte> _TrN_SposobRozbiciaKosztow;
		
		/// <summary>
		/// The GUID column is held as a string, not System.Guid, so comparisons on it are ordinal
		/// string comparisons, sensitive to case and formatting.
		/// </summary>
		private string _TrN_GUID;
		
		private System.Nullable<int> _TrN_OperatorPOS;
		
		private System.Nullable<byte> _TrN_MPP;
		
		private System.Nullable<byte> _TrN_JestLimitCelowy;
		
		private string _TrN_DokTypJPK;
		
		/// <summary>
		/// Holds the TraElem rows related to this header. LINQ to SQL loads an EntitySet's contents
		/// when it is first enumerated, unless it has been preloaded.
		/// </summary>
		private EntitySet<TraElem> _TraElems;
		
		public TraNag()
		{
			// EntitySet calls the first delegate for each TraElem added to the set and the second
			// for each one removed. The set must exist before any add or remove, which is why the
			// constructor creates it.
			this._TraElems = new EntitySet<TraElem>(new Action<TraElem>(this.attach_TraElems), new Action<TraElem>(this.detach_TraElems));
		}
		
		/// <summary>
		/// DbType SmallInt matches short. Because Storage names the field, materialization writes
		/// _TrN_GIDTyp directly and skips the setter's notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_GIDTyp
		{
			get
			{
				return this._TrN_GIDTyp;
			}
			set
			{
				// The lifted != on Nullable<short> treats two nulls as equal and null versus a
				// value as different. For example, null to null raises nothing, null to 3 raises
				// both events, and 3 to 3 raises nothing. Repeated assignments therefore do not
				// mark the entity as changed.
				if ((this._TrN_GIDTyp != value))
				{
					// The changing notice goes out while the field still holds the old value, so a
					// listener that keeps originals for later update statements can record what
					// was there.
					this.SendPropertyChanging();
					this._TrN_GIDTyp = value;
					// The string passed must match the property name exactly. Renaming the
					// property without this literal sends listeners a name that no longer exists.
					this.SendPropertyChanged("TrN_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GIDFirma", DbType="Int")]
		public System.Nullable<int> TrN_GIDFirma
		{
			get
			{
				return this._TrN_GIDFirma;
			}
			set
			{
				// Same comparison as the other nullable setters. Assigning 0 when the field is
				// null counts as a change, since null != 0.
				if ((this._TrN_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_GIDFirma = value;
					this.SendPropertyChanged("TrN_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// Primary key filled by the database through IDENTITY. IsDbGenerated keeps it out of
		/// insert statements, and AutoSync.OnInsert reads the new number back into _TrN_GIDNumer
		/// after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int TrN_GIDNumer
		{
			get
			{
				return this._TrN_GIDNumer;
			}
			set
			{
				// A plain int comparison with no null case. Setting the current number again is
				// ignored, and any other value raises both notifications.
				if ((this._TrN_GIDNumer != value))
				{
					this.SendPropertyChanging();
					// Assigned between the two notifications, like every setter here, so listeners
					// see the old key in the changing notice and the new one afterwards.
					this._TrN_GIDNumer = value;
					this.SendPropertyChanged("TrN_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_GIDLp
		{
			get
			{
				return this._TrN_GIDLp;
			}
			set
			{
				if ((this._TrN_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_GIDLp = value;
					this.SendPropertyChanged("TrN_GIDLp");
				}
			}
		}
		
		/// <summary>
		/// First column of the Zwr group. Its SmallInt mapping and nullable short type are the same
		/// as TrN_GIDTyp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZwrTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_ZwrTyp
		{
			get
			{
				return this._TrN_ZwrTyp;
			}
			set
			{
				// Setting a Zwr field to null when it already holds null raises nothing, so
				// clearing a whole group twice causes no second round of events.
				if ((this._TrN_ZwrTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZwrTyp = value;
					this.SendPropertyChanged("TrN_ZwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZwrFirma", DbType="Int")]
		public System.Nullable<int> TrN_ZwrFirma
		{
			get
			{
				return this._TrN_ZwrFirma;
			}
			set
			{
				// The comparison happens before SendPropertyChanging, so a listener never hears
				// about an assignment that turns out to be a no-op.
				if ((this._TrN_ZwrFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZwrFirma = value;
					this.SendPropertyChanged("TrN_ZwrFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZwrNumer", DbType="Int")]
		public System.Nullable<int> TrN_ZwrNumer
		{
			get
			{
				return this._TrN_ZwrNumer;
			}
			set
			{
				if ((this._TrN_ZwrNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZwrNumer = value;
					this.SendPropertyChanged("TrN_ZwrNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ZwrLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_ZwrLp
		{
			get
			{
				return this._TrN_ZwrLp;
			}
			set
			{
				// Lp fields are short. A value above 32767 can't be assigned without a cast, which
				// wraps or throws, depending on checked context, before the setter runs.
				if ((this._TrN_ZwrLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_ZwrLp = value;
					this.SendPropertyChanged("TrN_ZwrLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SpiTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_SpiTyp
		{
			get
			{
				return this._TrN_SpiTyp;
			}
			set
			{
				// The Spi group setters follow the same compare, notify, store, notify order.
				// Changing one field of the group raises events only for that field.
				if ((this._TrN_SpiTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_SpiTyp = value;
					this.SendPropertyChanged("TrN_SpiTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SpiFirma", DbType="Int")]
		public System.Nullable<int> TrN_SpiFirma
		{
			get
			{
				return this._TrN_SpiFirma;
			}
			set
			{
				if ((this._TrN_SpiFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_SpiFirma = value;
					this.SendPropertyChanged("TrN_SpiFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SpiNumer", DbType="Int")]
		public System.Nullable<int> TrN_SpiNumer
		{
			get
			{
				return this._TrN_SpiNumer;
			}
			set
			{
				// Only SendPropertyChanging and SendPropertyChanged link these setters to
				// listeners. Writing _TrN_SpiNumer directly from inside the class would skip both.
				if ((this._TrN_SpiNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_SpiNumer = value;
					this.SendPropertyChanged("TrN_SpiNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SpiLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_SpiLp
		{
			get
			{
				return this._TrN_SpiLp;
			}
			set
			{
				if ((this._TrN_SpiLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_SpiLp = value;
					this.SendPropertyChanged("TrN_SpiLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RelTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_RelTyp
		{
			get
			{
				return this._TrN_RelTyp;
			}
			set
			{
				// The Rel group is a separate set of four columns. Editing its Typ field does not
				// touch the Numer or Lp fields, so callers keep the group consistent themselves.
				if ((this._TrN_RelTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_RelTyp = value;
					this.SendPropertyChanged("TrN_RelTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RelFirma", DbType="Int")]
		public System.Nullable<int> TrN_RelFirma
		{
			get
			{
				return this._TrN_RelFirma;
			}
			set
			{
				if ((this._TrN_RelFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_RelFirma = value;
					this.SendPropertyChanged("TrN_RelFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RelNumer", DbType="Int")]
		public System.Nullable<int> TrN_RelNumer
		{
			get
			{
				return this._TrN_RelNumer;
			}
			set
			{
				// A null-to-value change such as null to 42 fires both notices once, and a later
				// assignment of 42 fires none.
				if ((this._TrN_RelNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_RelNumer = value;
					this.SendPropertyChanged("TrN_RelNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_RelLp", DbType="SmallInt")]
		public System.Nullable<short> TrN_RelLp
		{
			get
			{
				return this._TrN_RelLp;
			}
			set
			{
				if ((this._TrN_RelLp != value))
				{
					this.SendPropertyChanging();
					this._TrN_RelLp = value;
					this.SendPropertyChanged("TrN_RelLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> TrN_KntTyp
		{
			get
			{
				return this._TrN_KntTyp;
			}
			set
			{
				// The Knt group begins here with the same short-typed first field. A value of 0
				// and null are distinct states, and changing between them raises events.
				if ((this._TrN_KntTyp != value))
				{
					this.SendPropertyChanging();
					this._TrN_KntTyp = value;
					this.SendPropertyChanged("TrN_KntTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KntFirma", DbType="Int")]
		public System.Nullable<int> TrN_KntFirma
		{
			get
			{
				return this._TrN_KntFirma;
			}
			set
			{
				// Firma fields are Nullable<int> mapped to Int, so any int is accepted. Range
				// rules, if any, come from the database on submit.
				if ((this._TrN_KntFirma != value))
				{
					this.SendPropertyChanging();
					this._TrN_KntFirma = value;
					this.SendPropertyChanged("TrN_KntFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KntNumer", DbType="Int")]
		public System.Nullable<int> TrN_KntNumer
		{
			get
			{
				return this._TrN_KntNumer;
			}
			set
			{
				// Last setter shown in this class. It uses the same equality guard and
				// notification order as every property above.
				if ((this._TrN_KntNumer != value))
				{
					this.SendPropertyChanging();
					this._TrN_KntNumer = value;
					this.SendPropertyChanged("TrN_KntNumer");
				}
			}
		}
	}
}
#pragma warning restore 1591
