/*
 * Maps each row of the CDN.OpeKarty table to one OpeKarty object for LINQ to SQL, with one private
 * field and one public property per column. When a DataContext loads a row, it writes the fields
 * named in each ColumnAttribute Storage directly, so loading raises no events. Code that changes a
 * value goes through a setter. Each setter ignores an equal value; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the property name. The
 * change tracker relies on that order to copy original values only when an object is first
 * modified, and to send only the changed columns in an UPDATE.
 */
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
	/// Binds the class to the schema-qualified table CDN.OpeKarty, so GetTable&lt;OpeKarty&gt;() on
	/// a DataContext queries that table. No column sets UpdateCheck or IsVersion, so LINQ to SQL's
	/// default UpdateCheck.Always applies to every mapped column. On update, the loaded values of
	/// those columns go into the WHERE clause. If another writer changed any of them after this
	/// object was loaded, no row matches and SubmitChanges reports a ChangeConflictException
	/// instead of overwriting that change.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.OpeKarty")]
	public class OpeKarty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One static instance is reused by every setter of every OpeKarty. This works because
		/// PropertyChanging is raised with an empty name, so the arguments never differ between
		/// calls and no allocation is needed per change. A handler that reads PropertyName from
		/// these arguments always gets an empty string. It cannot tell which property is about to
		/// change until the matching PropertyChanged arrives.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// The backing fields are named in the Storage argument of each ColumnAttribute, and LINQ
		/// to SQL assigns them directly when materializing a row. Renaming a field without updating
		/// its Storage string breaks the mapping. Nullable&lt;short&gt; matches SQL SmallInt NULL:
		/// HasValue is false when the column holds NULL, otherwise the value lies in -32768..32767.
		/// </summary>
		private System.Nullable<short> _Ope_GIDTyp;
		
		private System.Nullable<int> _Ope_GIDFirma;
		
		/// <summary>
		/// The only non-nullable value-type field in the class. It stays 0 on a new object until an
		/// insert is submitted and the generated identity is copied back into it.
		/// </summary>
		private int _Ope_GIDNumer;
		
		private System.Nullable<short> _Ope_GIDLp;
		
		private System.Nullable<short> _Ope_StaTyp;
		
		private System.Nullable<int> _Ope_StaFirma;
		
		private System.Nullable<int> _Ope_StaNumer;
		
		private System.Nullable<short> _Ope_StaLp;
		
		private System.Nullable<int> _Ope_FrSId;
		
		/// <summary>
		/// Reference-typed string fields start as null on a new object and are sent as NULL on
		/// insert unless a setter assigns them.
		/// </summary>
		private string _Ope_Ident;
		
		private string _Ope_Nazwisko;
		
		private string _Ope_Haslo;
		
		private string _Ope_Haslo_chk;
		
		private string _Ope_Ident_baza;
		
		private string _Ope_Haslo_baza;
		
		private System.Nullable<byte> _Ope_Administrator;
		
		private System.Nullable<short> _Ope_Zablokowane;
		
		private System.Nullable<byte> _Ope_Kierownik;
		
		private string _Ope_NTSid;
		
		private string _Ope_NTKonto;
		
		private System.Nullable<byte> _Ope_NTLogin;
		
		private System.Nullable<short> _Ope_KaRTyp;
		
		private System.Nullable<int> _Ope_KaRFirma;
		
		private System.Nullable<int> _Ope_KaRNumer;
		
		private System.Nullable<short> _Ope_KaRLp;
		
		private System.Nullable<byte> _Ope_BuforKasowy;
		
		private System.Nullable<byte> _Ope_Wsk;
		
		private System.Nullable<short> _Ope_PrcTyp;
		
		private System.Nullable<int> _Ope_PrcFirma;
		
		private System.Nullable<int> _Ope_PrcNumer;
		
		private System.Nullable<short> _Ope_PrcLp;
		
		private System.Nullable<int> _Ope_Moduly;
		
		private System.Nullable<int> _Ope_Moduly2;
		
		private System.Nullable<byte> _Ope_Dyrektor;
		
		private System.Nullable<byte> _Ope_WidziCenyZakupu;
		
		private System.Nullable<byte> _Ope_WidziKosztyZlecenia;
		
		/// <summary>
		/// Nullable&lt;decimal&gt; fields map SQL decimal columns of varying precision and scale.
		/// The permitted range of each is stated at its property, not here.
		/// </summary>
		private System.Nullable<decimal> _Ope_LimitKredytu;
		
		private System.Nullable<decimal> _Ope_LimitPoTerminie;
		
		private System.Nullable<byte> _Ope_GotowkaPotw;
		
		private System.Nullable<int> _Ope_ZamPotw;
		
		private System.Nullable<byte> _Ope_LokatorTyp;
		
		private System.Nullable<decimal> _Ope_LokatorCzas;
		
		private System.Nullable<byte> _Ope_OknaTryb;
		
		private System.Nullable<byte> _Ope_Podsumowania;
		
		private System.Nullable<byte> _Ope_PlusyNaDrzewach;
		
		private System.Nullable<byte> _Ope_MultiLogowanie;
		
		private System.Nullable<byte> _Ope_FiltryObowiazkowe;
		
		private System.Nullable<byte> _Ope_SerwerWydr;
		
		private string _Ope_SerwerDrukarka;
		
		private System.Nullable<byte> _Ope_EdycjaBudzetu;
		
		private System.Nullable<byte> _Ope_DefiniowanieBudzetu;
		
		private System.Nullable<int> _Ope_OkresObrachunkowy;
		
		private System.Nullable<byte> _Ope_PracaTerminalowa;
		
		private System.Nullable<byte> _Ope_LogCoWyswietlac;
		
		private System.Nullable<byte> _Ope_LogZamknij;
		
		private System.Nullable<int> _Ope_Platnosci;
		
		private System.Nullable<byte> _Ope_AtrybutyZmianaKlawiatury;
		
		private System.Nullable<byte> _Ope_PriorytetRez;
		
		private string _Ope_NrKasjera;
		
		private System.Nullable<byte> _Ope_ZamykanieOkresu;
		
		private System.Nullable<byte> _Ope_StrukturaMagazynu;
		
		private System.Nullable<byte> _Ope_LimitBezOgraniczenia;
		
		private System.Nullable<byte> _Ope_PodgladDokumentow;
		
		private System.Nullable<byte> _Ope_RozliczenieKampanii;
		
		private System.Nullable<int> _Ope_CzasModyfikacji;
		
		private System.Nullable<int> _Ope_OpeMNumer;
		
		private System.Nullable<byte> _Ope_DostepDoParamRejestrow;
		
		private System.Nullable<byte> _Ope_AktualizacjaCen;
		
		private System.Nullable<byte> _Ope_RozdzielZasoby;
		
		private System.Nullable<byte> _Ope_RaportyABCXYZ;
		
		private System.Nullable<byte> _Ope_AktualizacjaAdresowKontrahenta;
		
		private System.Nullable<byte> _Ope_ZaawansowaneParamKsiegowe;
		
		private System.Nullable<byte> _Ope_OdtwierdzanieOpisuAnalit;
		
		private System.Nullable<byte> _Ope_RoznicowyVATNaFaKoncowe;
		
		private System.Nullable<byte> _Ope_AtrybutyWizytyOddzialowe;
		
		private System.Nullable<byte> _Ope_ZmianaPrzyczynyKorNaZatwDok;
		
		private System.Nullable<byte> _Ope_OtwieraniePotwierdzonychUmow;
		
		private System.Nullable<byte> _Ope_PotwierdzeniePrzejazdu;
		
		private System.Nullable<byte> _Ope_StrukturaKosztowDodZak;
		
		private System.Nullable<byte> _Ope_OpisAnalitycznyDokWBuforze;
		
		private string _Ope_SSOLogin;
		
		private string _Ope_SSOToken;
		
		private System.Nullable<byte> _Ope_KorektyIlosciowoWartosciowe;
		
		private System.Nullable<byte> _Ope_AkceptacjaWydatkow;
		
		private System.Nullable<byte> _Ope_ZatwierdzanieDelegacji;
		
		private System.Nullable<byte> _Ope_CofniecieZatwierdzeniaAkceptacji;
		
		private System.Nullable<int> _Ope_PrezentujWszystkoPl;
		
		private System.Nullable<int> _Ope_AktualizacjaWszystkoPL;
		
		private System.Nullable<int> _Ope_PrezentujInformacje;
		
		private System.Nullable<int> _Ope_AktualizacjaInformacji;
		
		private System.Nullable<decimal> _Ope_RabatOperatora;
		
		private System.Nullable<byte> _Ope_ZamykanieDokumentowAWD_ZWM;
		
		private System.Nullable<byte> _Ope_CenaPotwZS;
		
		private System.Nullable<byte> _Ope_CenaPotwZZ;
		
		private System.Nullable<byte> _Ope_ZmFormPlatNaDom;
		
		private System.Nullable<byte> _Ope_ModPolecenWyjazdu;
		
		private System.Nullable<byte> _Ope_WgladListaWno;
		
		private System.Nullable<byte> _Ope_PulpitOperatora;
		
		private System.Nullable<byte> _Ope_OtwieranieOkresuRetro;
		
		private System.Nullable<byte> _Ope_ObslugaPropozycjiKompensat;
		
		private System.Nullable<int> _Ope_PomiarCzasow;
		
		private System.Nullable<byte> _Ope_LimitBezOgraniczeniaZam;
		
		private System.Nullable<decimal> _Ope_LimitKredytuZam;
		
		private System.Nullable<byte> _Ope_GenerowanieJPK;
		
		private System.Nullable<byte> _Ope_AktywnoscEiP;
		
		private System.Nullable<byte> _Ope_ZarzadzaniePulpitami;
		
		private System.Nullable<byte> _Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz;
		
		private System.Nullable<byte> _Ope_ZarzadzanieWyglademList;
		
		private System.Nullable<byte> _Ope_MESDostepnosc;
		
		private System.Nullable<byte> _Ope_OdliczanieFaZalNaPotw;
		
		private System.Nullable<byte> _Ope_EdycjaCenySpiElem;
		
		private System.Nullable<byte> _Ope_EdycjaStawkiVATNaSpi;
		
		private System.Nullable<byte> _Ope_RabatOperatoraBezOgraniczen;
		
		private System.Nullable<byte> _Ope_EdycjaWartosciBudzetu;
		
		private System.Nullable<byte> _Ope_PropozycjaPaczkiPrzelewow;
		
		private System.Nullable<byte> _Ope_AkceptacjaPaczkiPrzelewow;
		
		private System.Nullable<byte> _Ope_ZatwierdzanieDokPodWzgledem;
		
		private System.Nullable<byte> _Ope_DokNiepotwBST;
		
		private System.Nullable<byte> _Ope_DostepDoWzorcowAnalit;
		
		private System.Nullable<byte> _Ope_DostepDoWzorcowAnalitPodrz;
		
		private string _Ope_UserOutlook;
		
		private string _Ope_UserGoogle;
		
		private System.Nullable<byte> _Ope_WylaczSynchr;
		
		private System.Nullable<byte> _Ope_MenuTryb;
		
		private System.Nullable<byte> _Ope_MenuIlosc;
		
		private System.Nullable<int> _Ope_DataWprowadzeniaHasla;
		
		private System.Nullable<byte> _Ope_UzywajKomunikatora;
		
		private System.Nullable<byte> _Ope_LogZapisujKomunikaty;
		
		private System.Nullable<byte> _Ope_PytanieOPodzialPlat;
		
		private System.Nullable<byte> _Ope_AdministratorDO;
		
		private System.Nullable<byte> _Ope_AnonimizujBezBlokad;
		
		private System.Nullable<byte> _Ope_BezZmianyHasla;
		
		private System.Nullable<int> _Ope_DokPotw;
		
		private System.Nullable<byte> _Ope_MESObslugaCech;
		
		private System.Nullable<int> _Ope_Jezyk;
		
		private System.Nullable<byte> _Ope_Anonimizacja;
		
		private System.Nullable<byte> _Ope_PlatnosciWzPz;
		
		private System.Nullable<byte> _Ope_MESGenerowanieDok;
		
		private System.Nullable<byte> _Ope_PrzerywanieSesji;
		
		private System.Nullable<byte> _Ope_MetodaKasowa;
		
		private System.Nullable<byte> _Ope_ParametrWgRozliczenia;
		
		private string _Ope_BIPointLogin;
		
		private System.Nullable<byte> _Ope_KorektaDanych;
		
		private System.Nullable<byte> _Ope_EdycjaDatySpr;
		
		private System.Nullable<byte> _Ope_MESWidokZalacznikow;
		
		private System.Nullable<byte> _Ope_ModDatyKsiegowania;
		
		private System.Nullable<byte> _Ope_DoczytujRekordy;
		
		private System.Nullable<byte> _Ope_MESEdycjaTerminowRealizacji;
		
		private System.Nullable<byte> _Ope_Tlumaczenie;
		
		private System.Nullable<byte> _Ope_EsprawozdaniaFinansowe;
		
		private System.Nullable<byte> _Ope_EdycjaNrObcego;
		
		private System.Nullable<byte> _Ope_MESZadaniaWGniazdachRoboczych;
		
		private System.Nullable<byte> _Ope_EdycjaPCN;

		/// <summary>
		/// Raised by SendPropertyChanging before any backing field is overwritten. LINQ to SQL
		/// subscribes to it when the object is attached to a DataContext, so it can snapshot the
		/// original values of the object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Raised after the backing field holds the new value. The argument carries the property
		/// name exactly as passed to SendPropertyChanged, for example "Ope_GIDTyp".
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Performs no initialization. Every nullable field starts as null, every string as null,
		/// and Ope_GIDNumer as 0. An object built here and passed to InsertOnSubmit writes NULL
		/// into each column that was never set, apart from the identity key.
		/// </summary>
		public OpeKarty()
		{
		}

		/// <summary>
		/// Ope_GIDTyp maps a nullable SmallInt column. Like every column property below, it is read
		/// and written by LINQ to SQL through the field named in Storage, not through this
		/// property. The setter therefore runs only for assignments made by application code.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Ope_GIDTyp
		{
			get
			{
				return this._Ope_GIDTyp;
			}
			set
			{
				// The != operator is lifted over Nullable<short>: null != null is false, null != 5
				// is true, 5 != 5 is false. Assigning the value already held raises no events and
				// marks nothing as changed, so it adds no column to a later UPDATE.
				if ((this._Ope_GIDTyp != value))
				{
					// Must come before the assignment. The tracker copies the object's state when
					// this notification fires; if the field were already overwritten, the copy
					// would hold the new value and the change would not be detected on
					// SubmitChanges.
					this.SendPropertyChanging();
					this._Ope_GIDTyp = value;
					// The string must equal the property name exactly. Listeners such as data
					// bindings look the property up by this name, and a mismatch leaves them
					// showing the old value.
					this.SendPropertyChanged("Ope_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// Maps a nullable Int column: a value in -2147483648..2147483647, or null for SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GIDFirma", DbType="Int")]
		public System.Nullable<int> Ope_GIDFirma
		{
			get
			{
				return this._Ope_GIDFirma;
			}
			set
			{
				if ((this._Ope_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._Ope_GIDFirma = value;
					this.SendPropertyChanged("Ope_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// The identity primary key. IsDbGenerated keeps this column out of the INSERT statement,
		/// so any value assigned before inserting is not sent. AutoSync.OnInsert makes LINQ to SQL
		/// read the value the server generated back into _Ope_GIDNumer right after the insert, for
		/// example 0 before SubmitChanges and the new identity value after it. As the primary key,
		/// it is also what the DataContext uses to identify one tracked object per row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Ope_GIDNumer
		{
			get
			{
				return this._Ope_GIDNumer;
			}
			set
			{
				// Plain int comparison, with no null case. Setting the same number again raises
				// nothing, while any other number raises both notifications like any other column.
				if ((this._Ope_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._Ope_GIDNumer = value;
					this.SendPropertyChanged("Ope_GIDNumer");
				}
			}
		}
		
		/// <summary>
		/// Ope_GIDLp is a nullable SmallInt. Casting an int such as 40000 to short in an unchecked
		/// context wraps it to -25536 before it reaches this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Ope_GIDLp
		{
			get
			{
				return this._Ope_GIDLp;
			}
			set
			{
				if ((this._Ope_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._Ope_GIDLp = value;
					this.SendPropertyChanged("Ope_GIDLp");
				}
			}
		}
		
		/// <summary>
		/// Ope_StaTyp maps a nullable SmallInt column, so its range is -32768..32767 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StaTyp", DbType="SmallInt")]
		public System.Nullable<short> Ope_StaTyp
		{
			get
			{
				return this._Ope_StaTyp;
			}
			set
			{
				if ((this._Ope_StaTyp != value))
				{
					this.SendPropertyChanging();
					this._Ope_StaTyp = value;
					this.SendPropertyChanged("Ope_StaTyp");
				}
			}
		}
		
		/// <summary>
		/// Ope_StaFirma maps a nullable Int column. Null here is written back as SQL NULL, not as
		/// 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StaFirma", DbType="Int")]
		public System.Nullable<int> Ope_StaFirma
		{
			get
			{
				return this._Ope_StaFirma;
			}
			set
			{
				if ((this._Ope_StaFirma != value))
				{
					this.SendPropertyChanging();
					this._Ope_StaFirma = value;
					this.SendPropertyChanged("Ope_StaFirma");
				}
			}
		}
		
		/// <summary>
		/// Ope_StaNumer maps a nullable Int. Assigning 0 where null was stored counts as a change,
		/// because null != 0 under lifted comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StaNumer", DbType="Int")]
		public System.Nullable<int> Ope_StaNumer
		{
			get
			{
				return this._Ope_StaNumer;
			}
			set
			{
				if ((this._Ope_StaNumer != value))
				{
					this.SendPropertyChanging();
					this._Ope_StaNumer = value;
					this.SendPropertyChanged("Ope_StaNumer");
				}
			}
		}
		
		/// <summary>
		/// Ope_StaLp maps a nullable SmallInt. Its setter follows the same equality guard and
		/// notification order as Ope_GIDTyp.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StaLp", DbType="SmallInt")]
		public System.Nullable<short> Ope_StaLp
		{
			get
			{
				return this._Ope_StaLp;
			}
			set
			{
				if ((this._Ope_StaLp != value))
				{
					this.SendPropertyChanging();
					this._Ope_StaLp = value;
					this.SendPropertyChanged("Ope_StaLp");
				}
			}
		}
		
		/// <summary>
		/// Ope_FrSId maps a nullable Int column, holding either an int or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_FrSId", DbType="Int")]
		public System.Nullable<int> Ope_FrSId
		{
			get
			{
				return this._Ope_FrSId;
			}
			set
			{
				if ((this._Ope_FrSId != value))
				{
					this.SendPropertyChanging();
					this._Ope_FrSId = value;
					this.SendPropertyChanged("Ope_FrSId");
				}
			}
		}
		
		/// <summary>
		/// VarChar(8) column: the database column holds at most 8 characters. The setter does not
		/// check length, so a longer string reaches the database as it was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Ident", DbType="VarChar(8)")]
		public string Ope_Ident
		{
			get
			{
				return this._Ope_Ident;
			}
			set
			{
				// String != compares by value and is case-sensitive, so "ab" to "ab" raises
				// nothing, while "ab" to "AB" raises both events. Null and the empty string are
				// different values here.
				if ((this._Ope_Ident != value))
				{
					this.SendPropertyChanging();
					this._Ope_Ident = value;
					this.SendPropertyChanged("Ope_Ident");
				}
			}
		}
		
		/// <summary>
		/// VarChar(30): at most 30 non-Unicode characters in the database. Nothing on the client
		/// side enforces that limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Nazwisko", DbType="VarChar(30)")]
		public string Ope_Nazwisko
		{
			get
			{
				return this._Ope_Nazwisko;
			}
			set
			{
				if ((this._Ope_Nazwisko != value))
				{
					this.SendPropertyChanging();
					this._Ope_Nazwisko = value;
					this.SendPropertyChanged("Ope_Nazwisko");
				}
			}
		}
		
		/// <summary>
		/// VarChar(64) column, held as a plain string field like the other text columns. The setter
		/// applies no transformation before storing or sending it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Haslo", DbType="VarChar(64)")]
		public string Ope_Haslo
		{
			get
			{
				return this._Ope_Haslo;
			}
			set
			{
				if ((this._Ope_Haslo != value))
				{
					this.SendPropertyChanging();
					this._Ope_Haslo = value;
					this.SendPropertyChanged("Ope_Haslo");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2): the column can hold at most two characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Haslo_chk", DbType="VarChar(2)")]
		public string Ope_Haslo_chk
		{
			get
			{
				return this._Ope_Haslo_chk;
			}
			set
			{
				if ((this._Ope_Haslo_chk != value))
				{
					this.SendPropertyChanging();
					this._Ope_Haslo_chk = value;
					this.SendPropertyChanged("Ope_Haslo_chk");
				}
			}
		}
		
		/// <summary>
		/// VarChar(12) column. Like the other string properties, it accepts null and writes it as
		/// SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Ident_baza", DbType="VarChar(12)")]
		public string Ope_Ident_baza
		{
			get
			{
				return this._Ope_Ident_baza;
			}
			set
			{
				if ((this._Ope_Ident_baza != value))
				{
					this.SendPropertyChanging();
					this._Ope_Ident_baza = value;
					this.SendPropertyChanged("Ope_Ident_baza");
				}
			}
		}
		
		/// <summary>
		/// VarChar(11) column. As elsewhere, the value is stored as given, with no trimming or
		/// length check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Haslo_baza", DbType="VarChar(11)")]
		public string Ope_Haslo_baza
		{
			get
			{
				return this._Ope_Haslo_baza;
			}
			set
			{
				if ((this._Ope_Haslo_baza != value))
				{
					this.SendPropertyChanging();
					this._Ope_Haslo_baza = value;
					this.SendPropertyChanged("Ope_Haslo_baza");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so the column's range is 0..255 or null. A negative number cannot
		/// be represented, and casting -1 to byte in unchecked code gives 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Administrator", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Administrator
		{
			get
			{
				return this._Ope_Administrator;
			}
			set
			{
				if ((this._Ope_Administrator != value))
				{
					this.SendPropertyChanging();
					this._Ope_Administrator = value;
					this.SendPropertyChanged("Ope_Administrator");
				}
			}
		}
		
		/// <summary>
		/// This column is SmallInt rather than TinyInt, so it uses Nullable&lt;short&gt; and
		/// accepts negative values down to -32768.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Zablokowane", DbType="SmallInt")]
		public System.Nullable<short> Ope_Zablokowane
		{
			get
			{
				return this._Ope_Zablokowane;
			}
			set
			{
				if ((this._Ope_Zablokowane != value))
				{
					this.SendPropertyChanging();
					this._Ope_Zablokowane = value;
					this.SendPropertyChanged("Ope_Zablokowane");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column with range 0..255. The property only stores the value and
		/// attaches no meaning to particular numbers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Kierownik", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Kierownik
		{
			get
			{
				return this._Ope_Kierownik;
			}
			set
			{
				if ((this._Ope_Kierownik != value))
				{
					this.SendPropertyChanging();
					this._Ope_Kierownik = value;
					this.SendPropertyChanged("Ope_Kierownik");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) column. The setter raises its events for any textual difference, including
		/// trailing spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_NTSid", DbType="VarChar(100)")]
		public string Ope_NTSid
		{
			get
			{
				return this._Ope_NTSid;
			}
			set
			{
				if ((this._Ope_NTSid != value))
				{
					this.SendPropertyChanging();
					this._Ope_NTSid = value;
					this.SendPropertyChanged("Ope_NTSid");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) column, nullable as all string columns here are.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_NTKonto", DbType="VarChar(40)")]
		public string Ope_NTKonto
		{
			get
			{
				return this._Ope_NTKonto;
			}
			set
			{
				if ((this._Ope_NTKonto != value))
				{
					this.SendPropertyChanging();
					this._Ope_NTKonto = value;
					this.SendPropertyChanged("Ope_NTKonto");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. Assigning 0 where null was stored counts as a change and raises
		/// both notifications.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_NTLogin", DbType="TinyInt")]
		public System.Nullable<byte> Ope_NTLogin
		{
			get
			{
				return this._Ope_NTLogin;
			}
			set
			{
				if ((this._Ope_NTLogin != value))
				{
					this.SendPropertyChanging();
					this._Ope_NTLogin = value;
					this.SendPropertyChanged("Ope_NTLogin");
				}
			}
		}
		
		/// <summary>
		/// Ope_KaRTyp is a nullable SmallInt and starts as null on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KaRTyp", DbType="SmallInt")]
		public System.Nullable<short> Ope_KaRTyp
		{
			get
			{
				return this._Ope_KaRTyp;
			}
			set
			{
				if ((this._Ope_KaRTyp != value))
				{
					this.SendPropertyChanging();
					this._Ope_KaRTyp = value;
					this.SendPropertyChanged("Ope_KaRTyp");
				}
			}
		}
		
		/// <summary>
		/// Ope_KaRFirma maps a nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KaRFirma", DbType="Int")]
		public System.Nullable<int> Ope_KaRFirma
		{
			get
			{
				return this._Ope_KaRFirma;
			}
			set
			{
				if ((this._Ope_KaRFirma != value))
				{
					this.SendPropertyChanging();
					this._Ope_KaRFirma = value;
					this.SendPropertyChanged("Ope_KaRFirma");
				}
			}
		}
		
		/// <summary>
		/// Ope_KaRNumer maps a nullable Int. A null loaded from the database makes HasValue false,
		/// and reading .Value on it throws InvalidOperationException.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KaRNumer", DbType="Int")]
		public System.Nullable<int> Ope_KaRNumer
		{
			get
			{
				return this._Ope_KaRNumer;
			}
			set
			{
				if ((this._Ope_KaRNumer != value))
				{
					this.SendPropertyChanging();
					this._Ope_KaRNumer = value;
					this.SendPropertyChanged("Ope_KaRNumer");
				}
			}
		}
		
		/// <summary>
		/// Ope_KaRLp maps a nullable SmallInt within -32768..32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KaRLp", DbType="SmallInt")]
		public System.Nullable<short> Ope_KaRLp
		{
			get
			{
				return this._Ope_KaRLp;
			}
			set
			{
				if ((this._Ope_KaRLp != value))
				{
					this.SendPropertyChanging();
					this._Ope_KaRLp = value;
					this.SendPropertyChanged("Ope_KaRLp");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255. Comparison and notification work as in every other
		/// byte-backed property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_BuforKasowy", DbType="TinyInt")]
		public System.Nullable<byte> Ope_BuforKasowy
		{
			get
			{
				return this._Ope_BuforKasowy;
			}
			set
			{
				if ((this._Ope_BuforKasowy != value))
				{
					this.SendPropertyChanging();
					this._Ope_BuforKasowy = value;
					this.SendPropertyChanged("Ope_BuforKasowy");
				}
			}
		}
		
		/// <summary>
		/// Ope_Wsk maps a nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Wsk
		{
			get
			{
				return this._Ope_Wsk;
			}
			set
			{
				if ((this._Ope_Wsk != value))
				{
					this.SendPropertyChanging();
					this._Ope_Wsk = value;
					this.SendPropertyChanged("Ope_Wsk");
				}
			}
		}
		
		/// <summary>
		/// Ope_PrcTyp maps a nullable SmallInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrcTyp", DbType="SmallInt")]
		public System.Nullable<short> Ope_PrcTyp
		{
			get
			{
				return this._Ope_PrcTyp;
			}
			set
			{
				if ((this._Ope_PrcTyp != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrcTyp = value;
					this.SendPropertyChanged("Ope_PrcTyp");
				}
			}
		}
		
		/// <summary>
		/// Ope_PrcFirma maps a nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrcFirma", DbType="Int")]
		public System.Nullable<int> Ope_PrcFirma
		{
			get
			{
				return this._Ope_PrcFirma;
			}
			set
			{
				if ((this._Ope_PrcFirma != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrcFirma = value;
					this.SendPropertyChanged("Ope_PrcFirma");
				}
			}
		}
		
		/// <summary>
		/// Ope_PrcNumer maps a nullable Int column and is compared with lifted != before the field
		/// is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrcNumer", DbType="Int")]
		public System.Nullable<int> Ope_PrcNumer
		{
			get
			{
				return this._Ope_PrcNumer;
			}
			set
			{
				if ((this._Ope_PrcNumer != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrcNumer = value;
					this.SendPropertyChanged("Ope_PrcNumer");
				}
			}
		}
		
		/// <summary>
		/// Ope_PrcLp maps a nullable SmallInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrcLp", DbType="SmallInt")]
		public System.Nullable<short> Ope_PrcLp
		{
			get
			{
				return this._Ope_PrcLp;
			}
			set
			{
				if ((this._Ope_PrcLp != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrcLp = value;
					this.SendPropertyChanged("Ope_PrcLp");
				}
			}
		}
		
		/// <summary>
		/// Ope_Moduly maps a nullable Int column. The property passes the whole int through and
		/// does not interpret its value or bits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Moduly", DbType="Int")]
		public System.Nullable<int> Ope_Moduly
		{
			get
			{
				return this._Ope_Moduly;
			}
			set
			{
				if ((this._Ope_Moduly != value))
				{
					this.SendPropertyChanging();
					this._Ope_Moduly = value;
					this.SendPropertyChanged("Ope_Moduly");
				}
			}
		}
		
		/// <summary>
		/// Ope_Moduly2 is a separate nullable Int column. It is tracked and compared independently
		/// of Ope_Moduly, so changing one never raises events for the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Moduly2", DbType="Int")]
		public System.Nullable<int> Ope_Moduly2
		{
			get
			{
				return this._Ope_Moduly2;
			}
			set
			{
				if ((this._Ope_Moduly2 != value))
				{
					this.SendPropertyChanging();
					this._Ope_Moduly2 = value;
					this.SendPropertyChanged("Ope_Moduly2");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column with range 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Dyrektor", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Dyrektor
		{
			get
			{
				return this._Ope_Dyrektor;
			}
			set
			{
				if ((this._Ope_Dyrektor != value))
				{
					this.SendPropertyChanging();
					this._Ope_Dyrektor = value;
					this.SendPropertyChanged("Ope_Dyrektor");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. A newly constructed object leaves it null until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_WidziCenyZakupu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_WidziCenyZakupu
		{
			get
			{
				return this._Ope_WidziCenyZakupu;
			}
			set
			{
				if ((this._Ope_WidziCenyZakupu != value))
				{
					this.SendPropertyChanging();
					this._Ope_WidziCenyZakupu = value;
					this.SendPropertyChanged("Ope_WidziCenyZakupu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column with the same range and setter pattern as the one above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_WidziKosztyZlecenia", DbType="TinyInt")]
		public System.Nullable<byte> Ope_WidziKosztyZlecenia
		{
			get
			{
				return this._Ope_WidziKosztyZlecenia;
			}
			set
			{
				if ((this._Ope_WidziKosztyZlecenia != value))
				{
					this.SendPropertyChanging();
					this._Ope_WidziKosztyZlecenia = value;
					this.SendPropertyChanged("Ope_WidziKosztyZlecenia");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2): up to 13 digits before the point and 2 after, so 9999999999999.99 is the
		/// largest positive value. The setter compares decimals numerically, so replacing 100m with
		/// 100.00m raises no events even though the scale differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LimitKredytu", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Ope_LimitKredytu
		{
			get
			{
				return this._Ope_LimitKredytu;
			}
			set
			{
				if ((this._Ope_LimitKredytu != value))
				{
					this.SendPropertyChanging();
					this._Ope_LimitKredytu = value;
					this.SendPropertyChanged("Ope_LimitKredytu");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2): up to 3 digits before the point and 2 after, so values lie within
		/// -999.99..999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LimitPoTerminie", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Ope_LimitPoTerminie
		{
			get
			{
				return this._Ope_LimitPoTerminie;
			}
			set
			{
				if ((this._Ope_LimitPoTerminie != value))
				{
					this.SendPropertyChanging();
					this._Ope_LimitPoTerminie = value;
					this.SendPropertyChanged("Ope_LimitPoTerminie");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GotowkaPotw", DbType="TinyInt")]
		public System.Nullable<byte> Ope_GotowkaPotw
		{
			get
			{
				return this._Ope_GotowkaPotw;
			}
			set
			{
				if ((this._Ope_GotowkaPotw != value))
				{
					this.SendPropertyChanging();
					this._Ope_GotowkaPotw = value;
					this.SendPropertyChanged("Ope_GotowkaPotw");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. Unlike the byte-backed columns around it, it holds any 32-bit
		/// signed value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZamPotw", DbType="Int")]
		public System.Nullable<int> Ope_ZamPotw
		{
			get
			{
				return this._Ope_ZamPotw;
			}
			set
			{
				if ((this._Ope_ZamPotw != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZamPotw = value;
					this.SendPropertyChanged("Ope_ZamPotw");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LokatorTyp", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LokatorTyp
		{
			get
			{
				return this._Ope_LokatorTyp;
			}
			set
			{
				if ((this._Ope_LokatorTyp != value))
				{
					this.SendPropertyChanging();
					this._Ope_LokatorTyp = value;
					this.SendPropertyChanged("Ope_LokatorTyp");
				}
			}
		}
		
		/// <summary>
		/// Decimal(3,2): one digit before the point and two after, so the column holds -9.99..9.99.
		/// A C# decimal such as 12.5m fits the property but not the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LokatorCzas", DbType="Decimal(3,2)")]
		public System.Nullable<decimal> Ope_LokatorCzas
		{
			get
			{
				return this._Ope_LokatorCzas;
			}
			set
			{
				if ((this._Ope_LokatorCzas != value))
				{
					this.SendPropertyChanging();
					this._Ope_LokatorCzas = value;
					this.SendPropertyChanged("Ope_LokatorCzas");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, starting as null on a new object.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OknaTryb", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OknaTryb
		{
			get
			{
				return this._Ope_OknaTryb;
			}
			set
			{
				if ((this._Ope_OknaTryb != value))
				{
					this.SendPropertyChanging();
					this._Ope_OknaTryb = value;
					this.SendPropertyChanged("Ope_OknaTryb");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Podsumowania", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Podsumowania
		{
			get
			{
				return this._Ope_Podsumowania;
			}
			set
			{
				if ((this._Ope_Podsumowania != value))
				{
					this.SendPropertyChanging();
					this._Ope_Podsumowania = value;
					this.SendPropertyChanged("Ope_Podsumowania");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. Its setter follows the same equality guard as the others.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PlusyNaDrzewach", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PlusyNaDrzewach
		{
			get
			{
				return this._Ope_PlusyNaDrzewach;
			}
			set
			{
				if ((this._Ope_PlusyNaDrzewach != value))
				{
					this.SendPropertyChanging();
					this._Ope_PlusyNaDrzewach = value;
					this.SendPropertyChanged("Ope_PlusyNaDrzewach");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MultiLogowanie", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MultiLogowanie
		{
			get
			{
				return this._Ope_MultiLogowanie;
			}
			set
			{
				if ((this._Ope_MultiLogowanie != value))
				{
					this.SendPropertyChanging();
					this._Ope_MultiLogowanie = value;
					this.SendPropertyChanged("Ope_MultiLogowanie");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_FiltryObowiazkowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_FiltryObowiazkowe
		{
			get
			{
				return this._Ope_FiltryObowiazkowe;
			}
			set
			{
				if ((this._Ope_FiltryObowiazkowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_FiltryObowiazkowe = value;
					this.SendPropertyChanged("Ope_FiltryObowiazkowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_SerwerWydr", DbType="TinyInt")]
		public System.Nullable<byte> Ope_SerwerWydr
		{
			get
			{
				return this._Ope_SerwerWydr;
			}
			set
			{
				if ((this._Ope_SerwerWydr != value))
				{
					this.SendPropertyChanging();
					this._Ope_SerwerWydr = value;
					this.SendPropertyChanged("Ope_SerwerWydr");
				}
			}
		}
		
		/// <summary>
		/// VarChar(100) column. A null and an empty string are distinct values and are written
		/// differently, as NULL and as ''.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_SerwerDrukarka", DbType="VarChar(100)")]
		public string Ope_SerwerDrukarka
		{
			get
			{
				return this._Ope_SerwerDrukarka;
			}
			set
			{
				if ((this._Ope_SerwerDrukarka != value))
				{
					this.SendPropertyChanging();
					this._Ope_SerwerDrukarka = value;
					this.SendPropertyChanged("Ope_SerwerDrukarka");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaBudzetu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaBudzetu
		{
			get
			{
				return this._Ope_EdycjaBudzetu;
			}
			set
			{
				if ((this._Ope_EdycjaBudzetu != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaBudzetu = value;
					this.SendPropertyChanged("Ope_EdycjaBudzetu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, compared with lifted != before being stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DefiniowanieBudzetu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DefiniowanieBudzetu
		{
			get
			{
				return this._Ope_DefiniowanieBudzetu;
			}
			set
			{
				if ((this._Ope_DefiniowanieBudzetu != value))
				{
					this.SendPropertyChanging();
					this._Ope_DefiniowanieBudzetu = value;
					this.SendPropertyChanged("Ope_DefiniowanieBudzetu");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, 32-bit signed or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OkresObrachunkowy", DbType="Int")]
		public System.Nullable<int> Ope_OkresObrachunkowy
		{
			get
			{
				return this._Ope_OkresObrachunkowy;
			}
			set
			{
				if ((this._Ope_OkresObrachunkowy != value))
				{
					this.SendPropertyChanging();
					this._Ope_OkresObrachunkowy = value;
					this.SendPropertyChanged("Ope_OkresObrachunkowy");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PracaTerminalowa", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PracaTerminalowa
		{
			get
			{
				return this._Ope_PracaTerminalowa;
			}
			set
			{
				if ((this._Ope_PracaTerminalowa != value))
				{
					this.SendPropertyChanging();
					this._Ope_PracaTerminalowa = value;
					this.SendPropertyChanged("Ope_PracaTerminalowa");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LogCoWyswietlac", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LogCoWyswietlac
		{
			get
			{
				return this._Ope_LogCoWyswietlac;
			}
			set
			{
				if ((this._Ope_LogCoWyswietlac != value))
				{
					this.SendPropertyChanging();
					this._Ope_LogCoWyswietlac = value;
					this.SendPropertyChanged("Ope_LogCoWyswietlac");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LogZamknij", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LogZamknij
		{
			get
			{
				return this._Ope_LogZamknij;
			}
			set
			{
				if ((this._Ope_LogZamknij != value))
				{
					this.SendPropertyChanging();
					this._Ope_LogZamknij = value;
					this.SendPropertyChanged("Ope_LogZamknij");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The property neither splits nor checks the number it holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Platnosci", DbType="Int")]
		public System.Nullable<int> Ope_Platnosci
		{
			get
			{
				return this._Ope_Platnosci;
			}
			set
			{
				if ((this._Ope_Platnosci != value))
				{
					this.SendPropertyChanging();
					this._Ope_Platnosci = value;
					this.SendPropertyChanged("Ope_Platnosci");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AtrybutyZmianaKlawiatury", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AtrybutyZmianaKlawiatury
		{
			get
			{
				return this._Ope_AtrybutyZmianaKlawiatury;
			}
			set
			{
				if ((this._Ope_AtrybutyZmianaKlawiatury != value))
				{
					this.SendPropertyChanging();
					this._Ope_AtrybutyZmianaKlawiatury = value;
					this.SendPropertyChanged("Ope_AtrybutyZmianaKlawiatury");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PriorytetRez", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PriorytetRez
		{
			get
			{
				return this._Ope_PriorytetRez;
			}
			set
			{
				if ((this._Ope_PriorytetRez != value))
				{
					this.SendPropertyChanging();
					this._Ope_PriorytetRez = value;
					this.SendPropertyChanged("Ope_PriorytetRez");
				}
			}
		}
		
		/// <summary>
		/// VarChar(10) column: at most ten characters in the database, unchecked by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_NrKasjera", DbType="VarChar(10)")]
		public string Ope_NrKasjera
		{
			get
			{
				return this._Ope_NrKasjera;
			}
			set
			{
				if ((this._Ope_NrKasjera != value))
				{
					this.SendPropertyChanging();
					this._Ope_NrKasjera = value;
					this.SendPropertyChanged("Ope_NrKasjera");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZamykanieOkresu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZamykanieOkresu
		{
			get
			{
				return this._Ope_ZamykanieOkresu;
			}
			set
			{
				if ((this._Ope_ZamykanieOkresu != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZamykanieOkresu = value;
					this.SendPropertyChanged("Ope_ZamykanieOkresu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StrukturaMagazynu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_StrukturaMagazynu
		{
			get
			{
				return this._Ope_StrukturaMagazynu;
			}
			set
			{
				if ((this._Ope_StrukturaMagazynu != value))
				{
					this.SendPropertyChanging();
					this._Ope_StrukturaMagazynu = value;
					this.SendPropertyChanged("Ope_StrukturaMagazynu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. It is mapped independently of the Decimal(15,2)
		/// Ope_LimitKredytu, so setting one leaves the other untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LimitBezOgraniczenia", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LimitBezOgraniczenia
		{
			get
			{
				return this._Ope_LimitBezOgraniczenia;
			}
			set
			{
				if ((this._Ope_LimitBezOgraniczenia != value))
				{
					this.SendPropertyChanging();
					this._Ope_LimitBezOgraniczenia = value;
					this.SendPropertyChanged("Ope_LimitBezOgraniczenia");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PodgladDokumentow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PodgladDokumentow
		{
			get
			{
				return this._Ope_PodgladDokumentow;
			}
			set
			{
				if ((this._Ope_PodgladDokumentow != value))
				{
					this.SendPropertyChanging();
					this._Ope_PodgladDokumentow = value;
					this.SendPropertyChanged("Ope_PodgladDokumentow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RozliczenieKampanii", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RozliczenieKampanii
		{
			get
			{
				return this._Ope_RozliczenieKampanii;
			}
			set
			{
				if ((this._Ope_RozliczenieKampanii != value))
				{
					this.SendPropertyChanging();
					this._Ope_RozliczenieKampanii = value;
					this.SendPropertyChanged("Ope_RozliczenieKampanii");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The value is kept as a raw int, with no conversion to a date or
		/// time type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> Ope_CzasModyfikacji
		{
			get
			{
				return this._Ope_CzasModyfikacji;
			}
			set
			{
				if ((this._Ope_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._Ope_CzasModyfikacji = value;
					this.SendPropertyChanged("Ope_CzasModyfikacji");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. No association attribute is declared on it, so LINQ to SQL treats
		/// it as a plain value, not as a link to another entity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OpeMNumer", DbType="Int")]
		public System.Nullable<int> Ope_OpeMNumer
		{
			get
			{
				return this._Ope_OpeMNumer;
			}
			set
			{
				if ((this._Ope_OpeMNumer != value))
				{
					this.SendPropertyChanging();
					this._Ope_OpeMNumer = value;
					this.SendPropertyChanged("Ope_OpeMNumer");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DostepDoParamRejestrow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DostepDoParamRejestrow
		{
			get
			{
				return this._Ope_DostepDoParamRejestrow;
			}
			set
			{
				if ((this._Ope_DostepDoParamRejestrow != value))
				{
					this.SendPropertyChanging();
					this._Ope_DostepDoParamRejestrow = value;
					this.SendPropertyChanged("Ope_DostepDoParamRejestrow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AktualizacjaCen", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AktualizacjaCen
		{
			get
			{
				return this._Ope_AktualizacjaCen;
			}
			set
			{
				if ((this._Ope_AktualizacjaCen != value))
				{
					this.SendPropertyChanging();
					this._Ope_AktualizacjaCen = value;
					this.SendPropertyChanged("Ope_AktualizacjaCen");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RozdzielZasoby", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RozdzielZasoby
		{
			get
			{
				return this._Ope_RozdzielZasoby;
			}
			set
			{
				if ((this._Ope_RozdzielZasoby != value))
				{
					this.SendPropertyChanging();
					this._Ope_RozdzielZasoby = value;
					this.SendPropertyChanged("Ope_RozdzielZasoby");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RaportyABCXYZ", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RaportyABCXYZ
		{
			get
			{
				return this._Ope_RaportyABCXYZ;
			}
			set
			{
				if ((this._Ope_RaportyABCXYZ != value))
				{
					this.SendPropertyChanging();
					this._Ope_RaportyABCXYZ = value;
					this.SendPropertyChanged("Ope_RaportyABCXYZ");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AktualizacjaAdresowKontrahenta", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AktualizacjaAdresowKontrahenta
		{
			get
			{
				return this._Ope_AktualizacjaAdresowKontrahenta;
			}
			set
			{
				if ((this._Ope_AktualizacjaAdresowKontrahenta != value))
				{
					this.SendPropertyChanging();
					this._Ope_AktualizacjaAdresowKontrahenta = value;
					this.SendPropertyChanged("Ope_AktualizacjaAdresowKontrahenta");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. Reassigning its current value leaves the change tracker unaware
		/// of any edit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZaawansowaneParamKsiegowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZaawansowaneParamKsiegowe
		{
			get
			{
				return this._Ope_ZaawansowaneParamKsiegowe;
			}
			set
			{
				if ((this._Ope_ZaawansowaneParamKsiegowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZaawansowaneParamKsiegowe = value;
					this.SendPropertyChanged("Ope_ZaawansowaneParamKsiegowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OdtwierdzanieOpisuAnalit", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OdtwierdzanieOpisuAnalit
		{
			get
			{
				return this._Ope_OdtwierdzanieOpisuAnalit;
			}
			set
			{
				if ((this._Ope_OdtwierdzanieOpisuAnalit != value))
				{
					this.SendPropertyChanging();
					this._Ope_OdtwierdzanieOpisuAnalit = value;
					this.SendPropertyChanged("Ope_OdtwierdzanieOpisuAnalit");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RoznicowyVATNaFaKoncowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RoznicowyVATNaFaKoncowe
		{
			get
			{
				return this._Ope_RoznicowyVATNaFaKoncowe;
			}
			set
			{
				if ((this._Ope_RoznicowyVATNaFaKoncowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_RoznicowyVATNaFaKoncowe = value;
					this.SendPropertyChanged("Ope_RoznicowyVATNaFaKoncowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AtrybutyWizytyOddzialowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AtrybutyWizytyOddzialowe
		{
			get
			{
				return this._Ope_AtrybutyWizytyOddzialowe;
			}
			set
			{
				if ((this._Ope_AtrybutyWizytyOddzialowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_AtrybutyWizytyOddzialowe = value;
					this.SendPropertyChanged("Ope_AtrybutyWizytyOddzialowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZmianaPrzyczynyKorNaZatwDok", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZmianaPrzyczynyKorNaZatwDok
		{
			get
			{
				return this._Ope_ZmianaPrzyczynyKorNaZatwDok;
			}
			set
			{
				if ((this._Ope_ZmianaPrzyczynyKorNaZatwDok != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZmianaPrzyczynyKorNaZatwDok = value;
					this.SendPropertyChanged("Ope_ZmianaPrzyczynyKorNaZatwDok");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OtwieraniePotwierdzonychUmow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OtwieraniePotwierdzonychUmow
		{
			get
			{
				return this._Ope_OtwieraniePotwierdzonychUmow;
			}
			set
			{
				if ((this._Ope_OtwieraniePotwierdzonychUmow != value))
				{
					this.SendPropertyChanging();
					this._Ope_OtwieraniePotwierdzonychUmow = value;
					this.SendPropertyChanged("Ope_OtwieraniePotwierdzonychUmow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PotwierdzeniePrzejazdu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PotwierdzeniePrzejazdu
		{
			get
			{
				return this._Ope_PotwierdzeniePrzejazdu;
			}
			set
			{
				if ((this._Ope_PotwierdzeniePrzejazdu != value))
				{
					this.SendPropertyChanging();
					this._Ope_PotwierdzeniePrzejazdu = value;
					this.SendPropertyChanged("Ope_PotwierdzeniePrzejazdu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_StrukturaKosztowDodZak", DbType="TinyInt")]
		public System.Nullable<byte> Ope_StrukturaKosztowDodZak
		{
			get
			{
				return this._Ope_StrukturaKosztowDodZak;
			}
			set
			{
				if ((this._Ope_StrukturaKosztowDodZak != value))
				{
					this.SendPropertyChanging();
					this._Ope_StrukturaKosztowDodZak = value;
					this.SendPropertyChanged("Ope_StrukturaKosztowDodZak");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, the last byte-backed property before the two wider string
		/// columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OpisAnalitycznyDokWBuforze", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OpisAnalitycznyDokWBuforze
		{
			get
			{
				return this._Ope_OpisAnalitycznyDokWBuforze;
			}
			set
			{
				if ((this._Ope_OpisAnalitycznyDokWBuforze != value))
				{
					this.SendPropertyChanging();
					this._Ope_OpisAnalitycznyDokWBuforze = value;
					this.SendPropertyChanged("Ope_OpisAnalitycznyDokWBuforze");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) column, one of the widest text columns in this class after Ope_SSOToken.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_SSOLogin", DbType="VarChar(255)")]
		public string Ope_SSOLogin
		{
			get
			{
				return this._Ope_SSOLogin;
			}
			set
			{
				if ((this._Ope_SSOLogin != value))
				{
					this.SendPropertyChanging();
					this._Ope_SSOLogin = value;
					this.SendPropertyChanged("Ope_SSOLogin");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1023), the widest column here. The string is stored and sent as assigned, and
		/// its PropertyChanged carries only the name "Ope_SSOToken", never the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_SSOToken", DbType="VarChar(1023)")]
		public string Ope_SSOToken
		{
			get
			{
				return this._Ope_SSOToken;
			}
			set
			{
				if ((this._Ope_SSOToken != value))
				{
					this.SendPropertyChanging();
					this._Ope_SSOToken = value;
					this.SendPropertyChanged("Ope_SSOToken");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KorektyIlosciowoWartosciowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_KorektyIlosciowoWartosciowe
		{
			get
			{
				return this._Ope_KorektyIlosciowoWartosciowe;
			}
			set
			{
				if ((this._Ope_KorektyIlosciowoWartosciowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_KorektyIlosciowoWartosciowe = value;
					this.SendPropertyChanged("Ope_KorektyIlosciowoWartosciowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AkceptacjaWydatkow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AkceptacjaWydatkow
		{
			get
			{
				return this._Ope_AkceptacjaWydatkow;
			}
			set
			{
				if ((this._Ope_AkceptacjaWydatkow != value))
				{
					this.SendPropertyChanging();
					this._Ope_AkceptacjaWydatkow = value;
					this.SendPropertyChanged("Ope_AkceptacjaWydatkow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZatwierdzanieDelegacji", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZatwierdzanieDelegacji
		{
			get
			{
				return this._Ope_ZatwierdzanieDelegacji;
			}
			set
			{
				if ((this._Ope_ZatwierdzanieDelegacji != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZatwierdzanieDelegacji = value;
					this.SendPropertyChanged("Ope_ZatwierdzanieDelegacji");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_CofniecieZatwierdzeniaAkceptacji", DbType="TinyInt")]
		public System.Nullable<byte> Ope_CofniecieZatwierdzeniaAkceptacji
		{
			get
			{
				return this._Ope_CofniecieZatwierdzeniaAkceptacji;
			}
			set
			{
				if ((this._Ope_CofniecieZatwierdzeniaAkceptacji != value))
				{
					this.SendPropertyChanging();
					this._Ope_CofniecieZatwierdzeniaAkceptacji = value;
					this.SendPropertyChanged("Ope_CofniecieZatwierdzeniaAkceptacji");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. Its name ends in "Pl", while the next property ends in "PL". The
		/// Storage and SendPropertyChanged strings must keep that exact casing, since both
		/// comparisons are case-sensitive.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrezentujWszystkoPl", DbType="Int")]
		public System.Nullable<int> Ope_PrezentujWszystkoPl
		{
			get
			{
				return this._Ope_PrezentujWszystkoPl;
			}
			set
			{
				if ((this._Ope_PrezentujWszystkoPl != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrezentujWszystkoPl = value;
					this.SendPropertyChanged("Ope_PrezentujWszystkoPl");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, spelled with "PL" in both its Storage string and its change
		/// notification.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AktualizacjaWszystkoPL", DbType="Int")]
		public System.Nullable<int> Ope_AktualizacjaWszystkoPL
		{
			get
			{
				return this._Ope_AktualizacjaWszystkoPL;
			}
			set
			{
				if ((this._Ope_AktualizacjaWszystkoPL != value))
				{
					this.SendPropertyChanging();
					this._Ope_AktualizacjaWszystkoPL = value;
					this.SendPropertyChanged("Ope_AktualizacjaWszystkoPL");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrezentujInformacje", DbType="Int")]
		public System.Nullable<int> Ope_PrezentujInformacje
		{
			get
			{
				return this._Ope_PrezentujInformacje;
			}
			set
			{
				if ((this._Ope_PrezentujInformacje != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrezentujInformacje = value;
					this.SendPropertyChanged("Ope_PrezentujInformacje");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column, 32-bit signed or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AktualizacjaInformacji", DbType="Int")]
		public System.Nullable<int> Ope_AktualizacjaInformacji
		{
			get
			{
				return this._Ope_AktualizacjaInformacji;
			}
			set
			{
				if ((this._Ope_AktualizacjaInformacji != value))
				{
					this.SendPropertyChanging();
					this._Ope_AktualizacjaInformacji = value;
					this.SendPropertyChanged("Ope_AktualizacjaInformacji");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2), the same shape as Ope_LimitPoTerminie, so -999.99..999.99. The setter
		/// treats 5m and 5.00m as equal, so they are not a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RabatOperatora", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Ope_RabatOperatora
		{
			get
			{
				return this._Ope_RabatOperatora;
			}
			set
			{
				if ((this._Ope_RabatOperatora != value))
				{
					this.SendPropertyChanging();
					this._Ope_RabatOperatora = value;
					this.SendPropertyChanged("Ope_RabatOperatora");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. The underscore in the name is part of the Storage string and
		/// the notification name, and both must keep it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZamykanieDokumentowAWD_ZWM", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZamykanieDokumentowAWD_ZWM
		{
			get
			{
				return this._Ope_ZamykanieDokumentowAWD_ZWM;
			}
			set
			{
				if ((this._Ope_ZamykanieDokumentowAWD_ZWM != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZamykanieDokumentowAWD_ZWM = value;
					this.SendPropertyChanged("Ope_ZamykanieDokumentowAWD_ZWM");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_CenaPotwZS", DbType="TinyInt")]
		public System.Nullable<byte> Ope_CenaPotwZS
		{
			get
			{
				return this._Ope_CenaPotwZS;
			}
			set
			{
				if ((this._Ope_CenaPotwZS != value))
				{
					this.SendPropertyChanging();
					this._Ope_CenaPotwZS = value;
					this.SendPropertyChanged("Ope_CenaPotwZS");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, tracked separately from Ope_CenaPotwZS just above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_CenaPotwZZ", DbType="TinyInt")]
		public System.Nullable<byte> Ope_CenaPotwZZ
		{
			get
			{
				return this._Ope_CenaPotwZZ;
			}
			set
			{
				if ((this._Ope_CenaPotwZZ != value))
				{
					this.SendPropertyChanging();
					this._Ope_CenaPotwZZ = value;
					this.SendPropertyChanged("Ope_CenaPotwZZ");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZmFormPlatNaDom", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZmFormPlatNaDom
		{
			get
			{
				return this._Ope_ZmFormPlatNaDom;
			}
			set
			{
				if ((this._Ope_ZmFormPlatNaDom != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZmFormPlatNaDom = value;
					this.SendPropertyChanged("Ope_ZmFormPlatNaDom");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ModPolecenWyjazdu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ModPolecenWyjazdu
		{
			get
			{
				return this._Ope_ModPolecenWyjazdu;
			}
			set
			{
				if ((this._Ope_ModPolecenWyjazdu != value))
				{
					this.SendPropertyChanging();
					this._Ope_ModPolecenWyjazdu = value;
					this.SendPropertyChanged("Ope_ModPolecenWyjazdu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_WgladListaWno", DbType="TinyInt")]
		public System.Nullable<byte> Ope_WgladListaWno
		{
			get
			{
				return this._Ope_WgladListaWno;
			}
			set
			{
				if ((this._Ope_WgladListaWno != value))
				{
					this.SendPropertyChanging();
					this._Ope_WgladListaWno = value;
					this.SendPropertyChanged("Ope_WgladListaWno");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PulpitOperatora", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PulpitOperatora
		{
			get
			{
				return this._Ope_PulpitOperatora;
			}
			set
			{
				if ((this._Ope_PulpitOperatora != value))
				{
					this.SendPropertyChanging();
					this._Ope_PulpitOperatora = value;
					this.SendPropertyChanged("Ope_PulpitOperatora");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OtwieranieOkresuRetro", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OtwieranieOkresuRetro
		{
			get
			{
				return this._Ope_OtwieranieOkresuRetro;
			}
			set
			{
				if ((this._Ope_OtwieranieOkresuRetro != value))
				{
					this.SendPropertyChanging();
					this._Ope_OtwieranieOkresuRetro = value;
					this.SendPropertyChanged("Ope_OtwieranieOkresuRetro");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ObslugaPropozycjiKompensat", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ObslugaPropozycjiKompensat
		{
			get
			{
				return this._Ope_ObslugaPropozycjiKompensat;
			}
			set
			{
				if ((this._Ope_ObslugaPropozycjiKompensat != value))
				{
					this.SendPropertyChanging();
					this._Ope_ObslugaPropozycjiKompensat = value;
					this.SendPropertyChanged("Ope_ObslugaPropozycjiKompensat");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PomiarCzasow", DbType="Int")]
		public System.Nullable<int> Ope_PomiarCzasow
		{
			get
			{
				return this._Ope_PomiarCzasow;
			}
			set
			{
				if ((this._Ope_PomiarCzasow != value))
				{
					this.SendPropertyChanging();
					this._Ope_PomiarCzasow = value;
					this.SendPropertyChanged("Ope_PomiarCzasow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column. It is a separate column from Ope_LimitBezOgraniczenia, so each
		/// must be set on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LimitBezOgraniczeniaZam", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LimitBezOgraniczeniaZam
		{
			get
			{
				return this._Ope_LimitBezOgraniczeniaZam;
			}
			set
			{
				if ((this._Ope_LimitBezOgraniczeniaZam != value))
				{
					this.SendPropertyChanging();
					this._Ope_LimitBezOgraniczeniaZam = value;
					this.SendPropertyChanged("Ope_LimitBezOgraniczeniaZam");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2), the same precision as Ope_LimitKredytu, with the largest positive value
		/// 9999999999999.99. The two limit columns are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LimitKredytuZam", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Ope_LimitKredytuZam
		{
			get
			{
				return this._Ope_LimitKredytuZam;
			}
			set
			{
				if ((this._Ope_LimitKredytuZam != value))
				{
					this.SendPropertyChanging();
					this._Ope_LimitKredytuZam = value;
					this.SendPropertyChanged("Ope_LimitKredytuZam");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_GenerowanieJPK", DbType="TinyInt")]
		public System.Nullable<byte> Ope_GenerowanieJPK
		{
			get
			{
				return this._Ope_GenerowanieJPK;
			}
			set
			{
				if ((this._Ope_GenerowanieJPK != value))
				{
					this.SendPropertyChanging();
					this._Ope_GenerowanieJPK = value;
					this.SendPropertyChanged("Ope_GenerowanieJPK");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AktywnoscEiP", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AktywnoscEiP
		{
			get
			{
				return this._Ope_AktywnoscEiP;
			}
			set
			{
				if ((this._Ope_AktywnoscEiP != value))
				{
					this.SendPropertyChanging();
					this._Ope_AktywnoscEiP = value;
					this.SendPropertyChanged("Ope_AktywnoscEiP");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZarzadzaniePulpitami", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZarzadzaniePulpitami
		{
			get
			{
				return this._Ope_ZarzadzaniePulpitami;
			}
			set
			{
				if ((this._Ope_ZarzadzaniePulpitami != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZarzadzaniePulpitami = value;
					this.SendPropertyChanged("Ope_ZarzadzaniePulpitami");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, the longest property name here. Its Storage and notification
		/// strings repeat it in full and must match it character for character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz
		{
			get
			{
				return this._Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz;
			}
			set
			{
				if ((this._Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz != value))
				{
					this.SendPropertyChanging();
					this._Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz = value;
					this.SendPropertyChanged("Ope_RealizacjaUMPoPrzekroczeniuIlosciNaPoz");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZarzadzanieWyglademList", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZarzadzanieWyglademList
		{
			get
			{
				return this._Ope_ZarzadzanieWyglademList;
			}
			set
			{
				if ((this._Ope_ZarzadzanieWyglademList != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZarzadzanieWyglademList = value;
					this.SendPropertyChanged("Ope_ZarzadzanieWyglademList");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESDostepnosc", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESDostepnosc
		{
			get
			{
				return this._Ope_MESDostepnosc;
			}
			set
			{
				if ((this._Ope_MESDostepnosc != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESDostepnosc = value;
					this.SendPropertyChanged("Ope_MESDostepnosc");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_OdliczanieFaZalNaPotw", DbType="TinyInt")]
		public System.Nullable<byte> Ope_OdliczanieFaZalNaPotw
		{
			get
			{
				return this._Ope_OdliczanieFaZalNaPotw;
			}
			set
			{
				if ((this._Ope_OdliczanieFaZalNaPotw != value))
				{
					this.SendPropertyChanging();
					this._Ope_OdliczanieFaZalNaPotw = value;
					this.SendPropertyChanged("Ope_OdliczanieFaZalNaPotw");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaCenySpiElem", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaCenySpiElem
		{
			get
			{
				return this._Ope_EdycjaCenySpiElem;
			}
			set
			{
				if ((this._Ope_EdycjaCenySpiElem != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaCenySpiElem = value;
					this.SendPropertyChanged("Ope_EdycjaCenySpiElem");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaStawkiVATNaSpi", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaStawkiVATNaSpi
		{
			get
			{
				return this._Ope_EdycjaStawkiVATNaSpi;
			}
			set
			{
				if ((this._Ope_EdycjaStawkiVATNaSpi != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaStawkiVATNaSpi = value;
					this.SendPropertyChanged("Ope_EdycjaStawkiVATNaSpi");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, separate from the Decimal(5,2) Ope_RabatOperatora.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_RabatOperatoraBezOgraniczen", DbType="TinyInt")]
		public System.Nullable<byte> Ope_RabatOperatoraBezOgraniczen
		{
			get
			{
				return this._Ope_RabatOperatoraBezOgraniczen;
			}
			set
			{
				if ((this._Ope_RabatOperatoraBezOgraniczen != value))
				{
					this.SendPropertyChanging();
					this._Ope_RabatOperatoraBezOgraniczen = value;
					this.SendPropertyChanged("Ope_RabatOperatoraBezOgraniczen");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, independent of Ope_EdycjaBudzetu and Ope_DefiniowanieBudzetu.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaWartosciBudzetu", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaWartosciBudzetu
		{
			get
			{
				return this._Ope_EdycjaWartosciBudzetu;
			}
			set
			{
				if ((this._Ope_EdycjaWartosciBudzetu != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaWartosciBudzetu = value;
					this.SendPropertyChanged("Ope_EdycjaWartosciBudzetu");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PropozycjaPaczkiPrzelewow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PropozycjaPaczkiPrzelewow
		{
			get
			{
				return this._Ope_PropozycjaPaczkiPrzelewow;
			}
			set
			{
				if ((this._Ope_PropozycjaPaczkiPrzelewow != value))
				{
					this.SendPropertyChanging();
					this._Ope_PropozycjaPaczkiPrzelewow = value;
					this.SendPropertyChanged("Ope_PropozycjaPaczkiPrzelewow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AkceptacjaPaczkiPrzelewow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AkceptacjaPaczkiPrzelewow
		{
			get
			{
				return this._Ope_AkceptacjaPaczkiPrzelewow;
			}
			set
			{
				if ((this._Ope_AkceptacjaPaczkiPrzelewow != value))
				{
					this.SendPropertyChanging();
					this._Ope_AkceptacjaPaczkiPrzelewow = value;
					this.SendPropertyChanged("Ope_AkceptacjaPaczkiPrzelewow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ZatwierdzanieDokPodWzgledem", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ZatwierdzanieDokPodWzgledem
		{
			get
			{
				return this._Ope_ZatwierdzanieDokPodWzgledem;
			}
			set
			{
				if ((this._Ope_ZatwierdzanieDokPodWzgledem != value))
				{
					this.SendPropertyChanging();
					this._Ope_ZatwierdzanieDokPodWzgledem = value;
					this.SendPropertyChanged("Ope_ZatwierdzanieDokPodWzgledem");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DokNiepotwBST", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DokNiepotwBST
		{
			get
			{
				return this._Ope_DokNiepotwBST;
			}
			set
			{
				if ((this._Ope_DokNiepotwBST != value))
				{
					this.SendPropertyChanging();
					this._Ope_DokNiepotwBST = value;
					this.SendPropertyChanged("Ope_DokNiepotwBST");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DostepDoWzorcowAnalit", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DostepDoWzorcowAnalit
		{
			get
			{
				return this._Ope_DostepDoWzorcowAnalit;
			}
			set
			{
				if ((this._Ope_DostepDoWzorcowAnalit != value))
				{
					this.SendPropertyChanging();
					this._Ope_DostepDoWzorcowAnalit = value;
					this.SendPropertyChanged("Ope_DostepDoWzorcowAnalit");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, tracked apart from Ope_DostepDoWzorcowAnalit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DostepDoWzorcowAnalitPodrz", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DostepDoWzorcowAnalitPodrz
		{
			get
			{
				return this._Ope_DostepDoWzorcowAnalitPodrz;
			}
			set
			{
				if ((this._Ope_DostepDoWzorcowAnalitPodrz != value))
				{
					this.SendPropertyChanging();
					this._Ope_DostepDoWzorcowAnalitPodrz = value;
					this.SendPropertyChanged("Ope_DostepDoWzorcowAnalitPodrz");
				}
			}
		}
		
		/// <summary>
		/// VarChar(160) column. As with every string here, null is stored as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_UserOutlook", DbType="VarChar(160)")]
		public string Ope_UserOutlook
		{
			get
			{
				return this._Ope_UserOutlook;
			}
			set
			{
				if ((this._Ope_UserOutlook != value))
				{
					this.SendPropertyChanging();
					this._Ope_UserOutlook = value;
					this.SendPropertyChanged("Ope_UserOutlook");
				}
			}
		}
		
		/// <summary>
		/// VarChar(160) column, the same width as Ope_UserOutlook but a separate value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_UserGoogle", DbType="VarChar(160)")]
		public string Ope_UserGoogle
		{
			get
			{
				return this._Ope_UserGoogle;
			}
			set
			{
				if ((this._Ope_UserGoogle != value))
				{
					this.SendPropertyChanging();
					this._Ope_UserGoogle = value;
					this.SendPropertyChanged("Ope_UserGoogle");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_WylaczSynchr", DbType="TinyInt")]
		public System.Nullable<byte> Ope_WylaczSynchr
		{
			get
			{
				return this._Ope_WylaczSynchr;
			}
			set
			{
				if ((this._Ope_WylaczSynchr != value))
				{
					this.SendPropertyChanging();
					this._Ope_WylaczSynchr = value;
					this.SendPropertyChanged("Ope_WylaczSynchr");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MenuTryb", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MenuTryb
		{
			get
			{
				return this._Ope_MenuTryb;
			}
			set
			{
				if ((this._Ope_MenuTryb != value))
				{
					this.SendPropertyChanging();
					this._Ope_MenuTryb = value;
					this.SendPropertyChanged("Ope_MenuTryb");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, so any count-like value it holds cannot exceed 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MenuIlosc", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MenuIlosc
		{
			get
			{
				return this._Ope_MenuIlosc;
			}
			set
			{
				if ((this._Ope_MenuIlosc != value))
				{
					this.SendPropertyChanging();
					this._Ope_MenuIlosc = value;
					this.SendPropertyChanged("Ope_MenuIlosc");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The value is an int, not a DateTime, and no conversion happens in
		/// the property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DataWprowadzeniaHasla", DbType="Int")]
		public System.Nullable<int> Ope_DataWprowadzeniaHasla
		{
			get
			{
				return this._Ope_DataWprowadzeniaHasla;
			}
			set
			{
				if ((this._Ope_DataWprowadzeniaHasla != value))
				{
					this.SendPropertyChanging();
					this._Ope_DataWprowadzeniaHasla = value;
					this.SendPropertyChanged("Ope_DataWprowadzeniaHasla");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_UzywajKomunikatora", DbType="TinyInt")]
		public System.Nullable<byte> Ope_UzywajKomunikatora
		{
			get
			{
				return this._Ope_UzywajKomunikatora;
			}
			set
			{
				if ((this._Ope_UzywajKomunikatora != value))
				{
					this.SendPropertyChanging();
					this._Ope_UzywajKomunikatora = value;
					this.SendPropertyChanged("Ope_UzywajKomunikatora");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_LogZapisujKomunikaty", DbType="TinyInt")]
		public System.Nullable<byte> Ope_LogZapisujKomunikaty
		{
			get
			{
				return this._Ope_LogZapisujKomunikaty;
			}
			set
			{
				if ((this._Ope_LogZapisujKomunikaty != value))
				{
					this.SendPropertyChanging();
					this._Ope_LogZapisujKomunikaty = value;
					this.SendPropertyChanged("Ope_LogZapisujKomunikaty");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PytanieOPodzialPlat", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PytanieOPodzialPlat
		{
			get
			{
				return this._Ope_PytanieOPodzialPlat;
			}
			set
			{
				if ((this._Ope_PytanieOPodzialPlat != value))
				{
					this.SendPropertyChanging();
					this._Ope_PytanieOPodzialPlat = value;
					this.SendPropertyChanged("Ope_PytanieOPodzialPlat");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, distinct from Ope_Administrator.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AdministratorDO", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AdministratorDO
		{
			get
			{
				return this._Ope_AdministratorDO;
			}
			set
			{
				if ((this._Ope_AdministratorDO != value))
				{
					this.SendPropertyChanging();
					this._Ope_AdministratorDO = value;
					this.SendPropertyChanged("Ope_AdministratorDO");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_AnonimizujBezBlokad", DbType="TinyInt")]
		public System.Nullable<byte> Ope_AnonimizujBezBlokad
		{
			get
			{
				return this._Ope_AnonimizujBezBlokad;
			}
			set
			{
				if ((this._Ope_AnonimizujBezBlokad != value))
				{
					this.SendPropertyChanging();
					this._Ope_AnonimizujBezBlokad = value;
					this.SendPropertyChanged("Ope_AnonimizujBezBlokad");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_BezZmianyHasla", DbType="TinyInt")]
		public System.Nullable<byte> Ope_BezZmianyHasla
		{
			get
			{
				return this._Ope_BezZmianyHasla;
			}
			set
			{
				if ((this._Ope_BezZmianyHasla != value))
				{
					this.SendPropertyChanging();
					this._Ope_BezZmianyHasla = value;
					this.SendPropertyChanged("Ope_BezZmianyHasla");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DokPotw", DbType="Int")]
		public System.Nullable<int> Ope_DokPotw
		{
			get
			{
				return this._Ope_DokPotw;
			}
			set
			{
				if ((this._Ope_DokPotw != value))
				{
					this.SendPropertyChanging();
					this._Ope_DokPotw = value;
					this.SendPropertyChanged("Ope_DokPotw");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESObslugaCech", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESObslugaCech
		{
			get
			{
				return this._Ope_MESObslugaCech;
			}
			set
			{
				if ((this._Ope_MESObslugaCech != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESObslugaCech = value;
					this.SendPropertyChanged("Ope_MESObslugaCech");
				}
			}
		}
		
		/// <summary>
		/// Nullable Int column. The property holds only the number and resolves it to nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Jezyk", DbType="Int")]
		public System.Nullable<int> Ope_Jezyk
		{
			get
			{
				return this._Ope_Jezyk;
			}
			set
			{
				if ((this._Ope_Jezyk != value))
				{
					this.SendPropertyChanging();
					this._Ope_Jezyk = value;
					this.SendPropertyChanged("Ope_Jezyk");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, separate from Ope_AnonimizujBezBlokad.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Anonimizacja", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Anonimizacja
		{
			get
			{
				return this._Ope_Anonimizacja;
			}
			set
			{
				if ((this._Ope_Anonimizacja != value))
				{
					this.SendPropertyChanging();
					this._Ope_Anonimizacja = value;
					this.SendPropertyChanged("Ope_Anonimizacja");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, separate from the Int column Ope_Platnosci.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PlatnosciWzPz", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PlatnosciWzPz
		{
			get
			{
				return this._Ope_PlatnosciWzPz;
			}
			set
			{
				if ((this._Ope_PlatnosciWzPz != value))
				{
					this.SendPropertyChanging();
					this._Ope_PlatnosciWzPz = value;
					this.SendPropertyChanged("Ope_PlatnosciWzPz");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESGenerowanieDok", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESGenerowanieDok
		{
			get
			{
				return this._Ope_MESGenerowanieDok;
			}
			set
			{
				if ((this._Ope_MESGenerowanieDok != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESGenerowanieDok = value;
					this.SendPropertyChanged("Ope_MESGenerowanieDok");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_PrzerywanieSesji", DbType="TinyInt")]
		public System.Nullable<byte> Ope_PrzerywanieSesji
		{
			get
			{
				return this._Ope_PrzerywanieSesji;
			}
			set
			{
				if ((this._Ope_PrzerywanieSesji != value))
				{
					this.SendPropertyChanging();
					this._Ope_PrzerywanieSesji = value;
					this.SendPropertyChanged("Ope_PrzerywanieSesji");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MetodaKasowa", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MetodaKasowa
		{
			get
			{
				return this._Ope_MetodaKasowa;
			}
			set
			{
				if ((this._Ope_MetodaKasowa != value))
				{
					this.SendPropertyChanging();
					this._Ope_MetodaKasowa = value;
					this.SendPropertyChanged("Ope_MetodaKasowa");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ParametrWgRozliczenia", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ParametrWgRozliczenia
		{
			get
			{
				return this._Ope_ParametrWgRozliczenia;
			}
			set
			{
				if ((this._Ope_ParametrWgRozliczenia != value))
				{
					this.SendPropertyChanging();
					this._Ope_ParametrWgRozliczenia = value;
					this.SendPropertyChanged("Ope_ParametrWgRozliczenia");
				}
			}
		}
		
		/// <summary>
		/// VarChar(255) column, nullable and unchecked for length in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_BIPointLogin", DbType="VarChar(255)")]
		public string Ope_BIPointLogin
		{
			get
			{
				return this._Ope_BIPointLogin;
			}
			set
			{
				if ((this._Ope_BIPointLogin != value))
				{
					this.SendPropertyChanging();
					this._Ope_BIPointLogin = value;
					this.SendPropertyChanged("Ope_BIPointLogin");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_KorektaDanych", DbType="TinyInt")]
		public System.Nullable<byte> Ope_KorektaDanych
		{
			get
			{
				return this._Ope_KorektaDanych;
			}
			set
			{
				if ((this._Ope_KorektaDanych != value))
				{
					this.SendPropertyChanging();
					this._Ope_KorektaDanych = value;
					this.SendPropertyChanged("Ope_KorektaDanych");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaDatySpr", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaDatySpr
		{
			get
			{
				return this._Ope_EdycjaDatySpr;
			}
			set
			{
				if ((this._Ope_EdycjaDatySpr != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaDatySpr = value;
					this.SendPropertyChanged("Ope_EdycjaDatySpr");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESWidokZalacznikow", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESWidokZalacznikow
		{
			get
			{
				return this._Ope_MESWidokZalacznikow;
			}
			set
			{
				if ((this._Ope_MESWidokZalacznikow != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESWidokZalacznikow = value;
					this.SendPropertyChanged("Ope_MESWidokZalacznikow");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_ModDatyKsiegowania", DbType="TinyInt")]
		public System.Nullable<byte> Ope_ModDatyKsiegowania
		{
			get
			{
				return this._Ope_ModDatyKsiegowania;
			}
			set
			{
				if ((this._Ope_ModDatyKsiegowania != value))
				{
					this.SendPropertyChanging();
					this._Ope_ModDatyKsiegowania = value;
					this.SendPropertyChanged("Ope_ModDatyKsiegowania");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_DoczytujRekordy", DbType="TinyInt")]
		public System.Nullable<byte> Ope_DoczytujRekordy
		{
			get
			{
				return this._Ope_DoczytujRekordy;
			}
			set
			{
				if ((this._Ope_DoczytujRekordy != value))
				{
					this.SendPropertyChanging();
					this._Ope_DoczytujRekordy = value;
					this.SendPropertyChanged("Ope_DoczytujRekordy");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESEdycjaTerminowRealizacji", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESEdycjaTerminowRealizacji
		{
			get
			{
				return this._Ope_MESEdycjaTerminowRealizacji;
			}
			set
			{
				if ((this._Ope_MESEdycjaTerminowRealizacji != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESEdycjaTerminowRealizacji = value;
					this.SendPropertyChanged("Ope_MESEdycjaTerminowRealizacji");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_Tlumaczenie", DbType="TinyInt")]
		public System.Nullable<byte> Ope_Tlumaczenie
		{
			get
			{
				return this._Ope_Tlumaczenie;
			}
			set
			{
				if ((this._Ope_Tlumaczenie != value))
				{
					this.SendPropertyChanging();
					this._Ope_Tlumaczenie = value;
					this.SendPropertyChanged("Ope_Tlumaczenie");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column, 0..255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EsprawozdaniaFinansowe", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EsprawozdaniaFinansowe
		{
			get
			{
				return this._Ope_EsprawozdaniaFinansowe;
			}
			set
			{
				if ((this._Ope_EsprawozdaniaFinansowe != value))
				{
					this.SendPropertyChanging();
					this._Ope_EsprawozdaniaFinansowe = value;
					this.SendPropertyChanged("Ope_EsprawozdaniaFinansowe");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaNrObcego", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaNrObcego
		{
			get
			{
				return this._Ope_EdycjaNrObcego;
			}
			set
			{
				if ((this._Ope_EdycjaNrObcego != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaNrObcego = value;
					this.SendPropertyChanged("Ope_EdycjaNrObcego");
				}
			}
		}
		
		/// <summary>
		/// Nullable TinyInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_MESZadaniaWGniazdachRoboczych", DbType="TinyInt")]
		public System.Nullable<byte> Ope_MESZadaniaWGniazdachRoboczych
		{
			get
			{
				return this._Ope_MESZadaniaWGniazdachRoboczych;
			}
			set
			{
				if ((this._Ope_MESZadaniaWGniazdachRoboczych != value))
				{
					this.SendPropertyChanging();
					this._Ope_MESZadaniaWGniazdachRoboczych = value;
					this.SendPropertyChanged("Ope_MESZadaniaWGniazdachRoboczych");
				}
			}
		}
		
		/// <summary>
		/// The last column property. Each column added to this class needs all of the following: a
		/// field, a ColumnAttribute whose Storage names that field, and a setter passing its own
		/// name to SendPropertyChanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ope_EdycjaPCN", DbType="TinyInt")]
		public System.Nullable<byte> Ope_EdycjaPCN
		{
			get
			{
				return this._Ope_EdycjaPCN;
			}
			set
			{
				if ((this._Ope_EdycjaPCN != value))
				{
					this.SendPropertyChanging();
					this._Ope_EdycjaPCN = value;
					this.SendPropertyChanged("Ope_EdycjaPCN");
				}
			}
		}
		
		/// <summary>
		/// Called by every setter before it writes its field. It is protected virtual, so a derived
		/// class can add work, but an override that skips the base call stops the DataContext from
		/// seeing the change before it happens.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscriber the event field is null, for example on an object never attached
			// to a DataContext, and raising nothing is the intended outcome.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared empty-name arguments, so subscribers learn that some property
				// of this object is about to change, but not which one.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after the field has its new value. It allocates fresh arguments
		/// each time because, unlike PropertyChanging, these carry the property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skips the call when nobody has subscribed, which is the normal case for objects used
			// only through a DataContext.
			if ((this.PropertyChanged != null))
			{
				// The sender is this object and the name is the string the setter passed. Because
				// the field is already updated, a handler reading the property sees the new value.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
