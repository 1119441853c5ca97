/*
 * Maps one row of the CDN.KntKarty table to an object that LINQ to SQL can query, insert and
 * update. Each private field holds one column value. The public property beside each field carries
 * that column's mapping and guards writes to it. Every setter follows the same path: compare the
 * new value with the field, and only when they differ raise PropertyChanging, store the value,
 * then raise PropertyChanged with the property's name. The two protected helpers at the end are
 * the only place events are raised, so all properties share their behaviour. Knt_GIDNumer is the
 * single primary key and is generated by the database on insert; every other column is nullable on
 * the C# side and gets no validation here.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlTypes;
using System.ComponentModel;
using System.Drawing.Imaging;

namespace SolleVik.Database
{
	/// <summary>
	/// Name binds the class to the KntKarty table in schema CDN, so queries and submitted changes
	/// for this type go to that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntKarty")]
	public class KntKarty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance is passed on every PropertyChanging event, so that event never says
		/// which property is about to change; listeners that need the name must wait for
		/// PropertyChanged, which carries it. Sharing avoids an allocation per setter call and is
		/// possible because the object holds only the empty name and is never altered here.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		/// <summary>
		/// Backing fields are written directly by LINQ to SQL when rows are loaded, because each
		/// column attribute names its field in Storage. Loading therefore bypasses the setters and
		/// raises no events. Nullable and string fields stay null until they are loaded or set.
		/// </summary>
		private System.Nullable<short> _Knt_GIDTyp;
		
		private System.Nullable<int> _Knt_GIDFirma;
		
		/// <summary>
		/// This is the only non-nullable field. A new object holds 0 here until an insert is
		/// submitted and the database-generated key is read back.
		/// </summary>
		private int _Knt_GIDNumer;
		
		private System.Nullable<short> _Knt_GIDLp;
		
		/// <summary>
		/// Four fields with the same short, int, int, short shape as the GID fields above; nothing
		/// in this class keeps the four consistent with one another.
		/// </summary>
		private System.Nullable<short> _Knt_KnATyp;
		
		private System.Nullable<int> _Knt_KnAFirma;
		
		private System.Nullable<int> _Knt_KnANumer;
		
		private System.Nullable<short> _Knt_KnALp;
		
		private System.Nullable<byte> _Knt_Typ;
		
		private System.Nullable<short> _Knt_Akwizytor;
		
		private string _Knt_Akronim;
		
		private string _Knt_AkronimFormat;
		
		private string _Knt_FppKod;
		
		private string _Knt_Nazwa1;
		
		private string _Knt_Nazwa2;
		
		private string _Knt_Nazwa3;
		
		private string _Knt_KodP;
		
		private string _Knt_Miasto;
		
		private string _Knt_Ulica;
		
		private string _Knt_Adres;
		
		private string _Knt_NipE;
		
		private string _Knt_Nip;
		
		private string _Knt_NipPrefiks;
		
		private string _Knt_Regon;
		
		private string _Knt_Pesel;
		
		private string _Knt_KontoDostawcy;
		
		private string _Knt_KontoOdbiorcy;
		
		private string _Knt_Kraj;
		
		private string _Knt_Powiat;
		
		private string _Knt_Gmina;
		
		private string _Knt_Wojewodztwo;
		
		private System.Nullable<int> _Knt_RegionCRM;
		
		private string _Knt_GLN;
		
		private string _Knt_Telefon1;
		
		private string _Knt_Telefon2;
		
		private string _Knt_Fax;
		
		private string _Knt_Modem;
		
		private string _Knt_Telex;
		
		private string _Knt_EMail;
		
		private string _Knt_URL;
		
		/// <summary>
		/// Another short, int, int, short quartet; all four may be null at once, and the class
		/// accepts any mix of null and non-null among them.
		/// </summary>
		private System.Nullable<short> _Knt_BnkTyp;
		
		private System.Nullable<int> _Knt_BnkFirma;
		
		private System.Nullable<int> _Knt_BnkNumer;
		
		private System.Nullable<short> _Knt_BnkLp;
		
		private string _Knt_NrRachunku;
		
		private string _Knt_Soundex;
		
		private System.Nullable<decimal> _Knt_Rabat;
		
		private System.Nullable<decimal> _Knt_LimitWart;
		
		private System.Nullable<decimal> _Knt_MaxLimitWart;
		
		private System.Nullable<decimal> _Knt_LimitPoTerminie;
		
		private System.Nullable<short> _Knt_LimitOkres;
		
		private System.Nullable<byte> _Knt_Dewizowe;
		
		private string _Knt_Symbol;
		
		private System.Nullable<short> _Knt_NrKursu;
		
		private System.Nullable<short> _Knt_Cena;
		
		private System.Nullable<byte> _Knt_FormaPl;
		
		private System.Nullable<decimal> _Knt_Marza;
		
		private System.Nullable<short> _Knt_TypKarty;
		
		private string _Knt_NumerKarty;
		
		private System.Nullable<int> _Knt_DataKarty;
		
		private string _Knt_Ean;
		
		private System.Nullable<short> _Knt_ObcaKarta;
		
		private System.Nullable<short> _Knt_Osoba;
		
		private System.Nullable<byte> _Knt_ExpoKraj;
		
		private string _Knt_SeriaFa;
		
		private System.Nullable<byte> _Knt_PlatnikVat;
		
		private System.Nullable<short> _Knt_TypDok;
		
		private System.Nullable<byte> _Knt_Status;
		
		private System.Nullable<int> _Knt_FAVATData;
		
		private string _Knt_SposobDostawy;
		
		private string _Knt_HasloChk;
		
		private string _Knt_HasloKontrahent;
		
		private System.Nullable<byte> _Knt_Dzialalnosc;
		
		/// <summary>
		/// ZTr quartet, same shape as the others; each member is written and tracked on its own.
		/// </summary>
		private System.Nullable<short> _Knt_ZTrTyp;
		
		private System.Nullable<int> _Knt_ZTrFirma;
		
		private System.Nullable<int> _Knt_ZTrNumer;
		
		private System.Nullable<short> _Knt_ZTrLp;
		
		/// <summary>
		/// Ope quartet; it is distinct from the OpeM quartet declared further down, which has the
		/// same shape.
		/// </summary>
		private System.Nullable<short> _Knt_OpeTyp;
		
		private System.Nullable<int> _Knt_OpeFirma;
		
		private System.Nullable<int> _Knt_OpeNumer;
		
		private System.Nullable<short> _Knt_OpeLp;
		
		/// <summary>
		/// Akw quartet, shaped short, int, int, short.
		/// </summary>
		private System.Nullable<short> _Knt_AkwTyp;
		
		private System.Nullable<int> _Knt_AkwFirma;
		
		private System.Nullable<int> _Knt_AkwNumer;
		
		private System.Nullable<short> _Knt_AkwLp;
		
		/// <summary>
		/// Prc quartet, same layout as the Akw fields just above.
		/// </summary>
		private System.Nullable<short> _Knt_PrcTyp;
		
		private System.Nullable<int> _Knt_PrcFirma;
		
		private System.Nullable<int> _Knt_PrcNumer;
		
		private System.Nullable<short> _Knt_PrcLp;
		
		/// <summary>
		/// First of three parallel string, byte, string triples numbered 1 to 3; each triple is
		/// stored independently, and nothing ties a Format value to the matching Wartosc text.
		/// </summary>
		private string _Knt_Atrybut1;
		
		private System.Nullable<byte> _Knt_Format1;
		
		private string _Knt_Wartosc1;
		
		private string _Knt_Atrybut2;
		
		private System.Nullable<byte> _Knt_Format2;
		
		private string _Knt_Wartosc2;
		
		private string _Knt_Atrybut3;
		
		private System.Nullable<byte> _Knt_Format3;
		
		private string _Knt_Wartosc3;
		
		private System.Nullable<decimal> _Knt_AkwProwizja;
		
		private string _Knt_Umowa;
		
		private System.Nullable<int> _Knt_DataW;
		
		private System.Nullable<int> _Knt_LastModL;
		
		private System.Nullable<int> _Knt_LastModO;
		
		private System.Nullable<int> _Knt_LastModC;
		
		private string _Knt_FaVATOsw;
		
		private string _Knt_CechaOpis;
		
		private System.Nullable<int> _Knt_Aktywna;
		
		private System.Nullable<byte> _Knt_Wsk;
		
		private string _Knt_OutlookUrl;
		
		private System.Nullable<byte> _Knt_Nieaktywny;
		
		private System.Nullable<int> _Knt_Zrodlo;
		
		private System.Nullable<int> _Knt_Branza;
		
		private System.Nullable<int> _Knt_Rodzaj;
		
		private System.Nullable<int> _Knt_RolaPartnera;
		
		private System.Nullable<decimal> _Knt_Odleglosc;
		
		/// <summary>
		/// Kar quartet, another short, int, int, short group.
		/// </summary>
		private System.Nullable<short> _Knt_KarTyp;
		
		private System.Nullable<int> _Knt_KarFirma;
		
		private System.Nullable<int> _Knt_KarNumer;
		
		private System.Nullable<short> _Knt_KarLp;
		
		private System.Nullable<short> _Knt_NRB;
		
		private System.Nullable<short> _Knt_Archiwalny;
		
		private System.Nullable<short> _Knt_AdresNieAktualny;
		
		private System.Nullable<int> _Knt_LastTransLockDate;
		
		/// <summary>
		/// Same four-part shape as the Ope fields, with an M suffix; these are separate columns and
		/// separate values.
		/// </summary>
		private System.Nullable<short> _Knt_OpeTypM;
		
		private System.Nullable<int> _Knt_OpeFirmaM;
		
		private System.Nullable<int> _Knt_OpeNumerM;
		
		private System.Nullable<short> _Knt_OpeLpM;
		
		private System.Nullable<short> _Knt_BlokadaTransakcji;
		
		private System.Nullable<short> _Knt_Oddzialowy;
		
		private System.Nullable<byte> _Knt_Spedytor;
		
		private System.Nullable<int> _Knt_TerminPlKa;
		
		private System.Nullable<int> _Knt_FormaPlKa;
		
		private System.Nullable<int> _Knt_TerminPlZak;
		
		private System.Nullable<int> _Knt_FormaPlZak;
		
		private System.Nullable<int> _Knt_SpTerminPlSpr;
		
		private System.Nullable<int> _Knt_SpTerminPlRK;
		
		private System.Nullable<int> _Knt_SpTerminPlZak;
		
		private System.Nullable<short> _Knt_LimitTerminowy;
		
		private System.Nullable<int> _Knt_DataWygasniecia;
		
		private string _Knt_PIN;
		
		private System.Nullable<int> _Knt_Priorytet;
		
		private System.Nullable<int> _Knt_FrsID;
		
		private System.Nullable<byte> _Knt_Controlling;
		
		private System.Nullable<byte> _Knt_RolnikRyczaltowy;
		
		private System.Nullable<byte> _Knt_PriorytetRez;
		
		private System.Nullable<byte> _Knt_Powiazany;
		
		private System.Nullable<byte> _Knt_PlatnoscKaucji;
		
		private System.Nullable<int> _Knt_TerminRozliczeniaKaucji;
		
		/// <summary>
		/// KnP has only three fields, a short, an int and a byte, with no Firma or Lp member.
		/// </summary>
		private System.Nullable<short> _Knt_KnPTyp;
		
		private System.Nullable<int> _Knt_KnPNumer;
		
		private System.Nullable<byte> _Knt_KnPParam;
		
		private System.Nullable<int> _Knt_DataUtworzenia;
		
		private string _Knt_DokumentTozsamosci;
		
		private System.Nullable<int> _Knt_DataWydania;
		
		private string _Knt_OrganWydajacy;
		
		private System.Nullable<int> _Knt_MaxDniPoTerminie;
		
		private System.Nullable<int> _Knt_KalendarzDst;
		
		private System.Nullable<int> _Knt_KalendarzWys;
		
		private System.Nullable<short> _Knt_KnGTyp;
		
		private System.Nullable<int> _Knt_KnGNumer;
		
		private System.Nullable<decimal> _Knt_Punkty;
		
		private System.Nullable<short> _Knt_KnCTyp;
		
		private System.Nullable<int> _Knt_KnCNumer;
		
		private System.Nullable<byte> _Knt_EFaVatAktywne;
		
		private string _Knt_EFaVatOsw;
		
		private System.Nullable<int> _Knt_EFaVatDataDo;
		
		private string _Knt_EFaVatEMail;
		
		private System.Nullable<byte> _Knt_PodatnikiemNabywca;
		
		private System.Nullable<int> _Knt_MSTwrGrupaNumer;
		
		private System.Nullable<byte> _Knt_StanPostep;
		
		private System.Nullable<byte> _Knt_ESklep;
		
		private System.Nullable<byte> _Knt_BlokadaZam;
		
		private System.Nullable<int> _Knt_BlokadaZamTS;
		
		/// <summary>
		/// OpZ quartet, the last short, int, int, short group in the class.
		/// </summary>
		private System.Nullable<short> _Knt_OpZTyp;
		
		private System.Nullable<int> _Knt_OpZFirma;
		
		private System.Nullable<int> _Knt_OpZNumer;
		
		private System.Nullable<short> _Knt_OpZLp;
		
		private System.Nullable<int> _Knt_TypDokZS;
		
		private System.Nullable<int> _Knt_TypDokZZ;
		
		private System.Nullable<byte> _Knt_PojedynczeDokDoZam;
		
		private System.Nullable<int> _Knt_MaxTerminPlSpr;
		
		private System.Nullable<int> _Knt_MaxTerminPlZak;
		
		private System.Nullable<int> _Knt_DataOdLoj;
		
		private System.Nullable<int> _Knt_DataDoLoj;
		
		private string _Knt_KartaLoj;
		
		private System.Nullable<decimal> _Knt_PunktyOdebr;
		
		private System.Nullable<decimal> _Knt_PunktyNalicz;
		
		private System.Nullable<decimal> _Knt_PunktyKorekta;
		
		private System.Nullable<byte> _Knt_PodzialPlat;
		
		private System.Nullable<byte> _Knt_VatWalSys;
		
		private System.Nullable<byte> _Knt_SplitPayment;
		
		private System.Nullable<byte> _Knt_Anonim;
		
		private System.Nullable<byte> _Knt_MetodaKasowa;
		
		private string _Knt_GUID;
		
		private string _Knt_GUIDdane;
		
		private System.Nullable<byte> _Knt_DataPromocji;
		
		private System.Nullable<int> _Knt_VatDataRejestracji;
		
		private System.Nullable<int> _Knt_VatDataOdmowy;
		
		private System.Nullable<int> _Knt_VatDataPrzywrocenia;
		
		private System.Nullable<int> _Knt_VatDataUsuniecia;
		
		private string _Knt_KrajSiedziby;
		
		private string _Knt_ProcTrnJpk;

        /// <summary>
        /// Declared after all the others. Field order has no effect on the mapping, because the
        /// column attribute refers to the field by its Storage name.
        /// </summary>
        private System.Nullable<byte> _Knt_WSTO;

        /// <summary>
        /// Assigns nothing, so every column starts at its C# default: null for nullable and string
        /// fields, and 0 for the key. No events are raised, because no setter runs.
        /// </summary>
        public KntKarty()
		{
		}
		
		/// <summary>
		/// SmallInt maps to short, with a range of -32,768 to 32,767. A null in the property is
		/// written to the database as SQL NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_GIDTyp
		{
			// Returns the stored field as is; there is no lazy loading or conversion on read.
			get
			{
				return this._Knt_GIDTyp;
			}
			set
			{
				// The lifted != on Nullable<short> treats two nulls as equal and treats null
				// versus any number as different. Stored null with new null skips the block;
				// stored 3 with new null enters it. Skipping means a write that changes nothing
				// raises no events.
				if ((this._Knt_GIDTyp != value))
				{
					// Raised before the field is overwritten, so a listener such as the LINQ to
					// SQL change tracker can still read the old value. Moving this after the
					// assignment would let listeners see only the new value.
					this.SendPropertyChanging();
					// The assignment sits between the two events. If a PropertyChanging handler
					// throws, the exception leaves the setter before this line and the field keeps
					// its old value.
					this._Knt_GIDTyp = value;
					// The literal must equal the property name exactly. Bindings and listeners
					// match on this string, so renaming the property without renaming the literal
					// breaks them without any compile error.
					this.SendPropertyChanged("Knt_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// Int maps to int over the full 32-bit range, so any non-null value a caller can pass fits
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDFirma", DbType="Int")]
		public System.Nullable<int> Knt_GIDFirma
		{
			get
			{
				return this._Knt_GIDFirma;
			}
			set
			{
				if ((this._Knt_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_GIDFirma = value;
					this.SendPropertyChanged("Knt_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// IsPrimaryKey makes this the identity LINQ to SQL uses to tell rows apart and to locate
		/// the row for updates and deletes. IsDbGenerated with IDENTITY means the database chooses
		/// the value, and AutoSync.OnInsert reads it back into the field after SubmitChanges
		/// inserts the row. For example, a new object holds 0, and after the insert it holds the
		/// number the database assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Knt_GIDNumer
		{
			get
			{
				return this._Knt_GIDNumer;
			}
			set
			{
				// A plain int comparison: writing 0 to a new object is a no-op. LINQ to SQL
				// rejects, at submit time, a changed key on an object a DataContext already
				// tracks, so only new objects should have this written.
				if ((this._Knt_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_GIDNumer = value;
					this.SendPropertyChanged("Knt_GIDNumer");
				}
			}
		}
		
		/// <summary>
		/// Last member of the GID quartet. As a short it cannot carry more than 32,767, so a caller
		/// converting from int must check the range first: unchecked, (short)40000 becomes -25,536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_GIDLp
		{
			get
			{
				return this._Knt_GIDLp;
			}
			set
			{
				if ((this._Knt_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_GIDLp = value;
					this.SendPropertyChanged("Knt_GIDLp");
				}
			}
		}
		
		/// <summary>
		/// Nullable short. Replacing a stored 0 with null counts as a change, because the lifted
		/// comparison sees null and 0 as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnATyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KnATyp
		{
			get
			{
				return this._Knt_KnATyp;
			}
			set
			{
				if ((this._Knt_KnATyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnATyp = value;
					this.SendPropertyChanged("Knt_KnATyp");
				}
			}
		}
		
		/// <summary>
		/// Int column with no default set in the class. An insert of a freshly built object writes
		/// NULL here unless a value is assigned, because the mapping does not mark the column as
		/// generated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnAFirma", DbType="Int")]
		public System.Nullable<int> Knt_KnAFirma
		{
			get
			{
				return this._Knt_KnAFirma;
			}
			set
			{
				if ((this._Knt_KnAFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnAFirma = value;
					this.SendPropertyChanged("Knt_KnAFirma");
				}
			}
		}
		
		/// <summary>
		/// The class does not check that this number refers to anything, so any int is stored
		/// exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnANumer", DbType="Int")]
		public System.Nullable<int> Knt_KnANumer
		{
			get
			{
				return this._Knt_KnANumer;
			}
			set
			{
				if ((this._Knt_KnANumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnANumer = value;
					this.SendPropertyChanged("Knt_KnANumer");
				}
			}
		}
		
		/// <summary>
		/// Closes the KnA quartet. Setting all four members raises four separate pairs of events,
		/// one pair per property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnALp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KnALp
		{
			get
			{
				return this._Knt_KnALp;
			}
			set
			{
				if ((this._Knt_KnALp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnALp = value;
					this.SendPropertyChanged("Knt_KnALp");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, with a range of 0 to 255. This matches the C# type exactly, so any
		/// non-null byte fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Typ", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Typ
		{
			get
			{
				return this._Knt_Typ;
			}
			set
			{
				if ((this._Knt_Typ != value))
				{
					this.SendPropertyChanging();
					this._Knt_Typ = value;
					this.SendPropertyChanged("Knt_Typ");
				}
			}
		}
		
		/// <summary>
		/// SmallInt held as short; both the C# type and the column allow negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Akwizytor", DbType="SmallInt")]
		public System.Nullable<short> Knt_Akwizytor
		{
			get
			{
				return this._Knt_Akwizytor;
			}
			set
			{
				if ((this._Knt_Akwizytor != value))
				{
					this.SendPropertyChanging();
					this._Knt_Akwizytor = value;
					this.SendPropertyChanged("Knt_Akwizytor");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts a string of any length. A 25-character value passes here, and the
		/// 20-character VarChar limit applies only when the row reaches the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Akronim", DbType="VarChar(20)")]
		public string Knt_Akronim
		{
			get
			{
				return this._Knt_Akronim;
			}
			set
			{
				if ((this._Knt_Akronim != value))
				{
					this.SendPropertyChanging();
					this._Knt_Akronim = value;
					this.SendPropertyChanged("Knt_Akronim");
				}
			}
		}
		
		/// <summary>
		/// Up to 30 characters in the column. Strings are compared by content, so assigning an
		/// equal string built separately raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkronimFormat", DbType="VarChar(30)")]
		public string Knt_AkronimFormat
		{
			get
			{
				return this._Knt_AkronimFormat;
			}
			set
			{
				if ((this._Knt_AkronimFormat != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkronimFormat = value;
					this.SendPropertyChanged("Knt_AkronimFormat");
				}
			}
		}
		
		/// <summary>
		/// At most 8 characters in the column. The != comparison is ordinal and case-sensitive, so
		/// changing only the letter case counts as a change and raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FppKod", DbType="VarChar(8)")]
		public string Knt_FppKod
		{
			get
			{
				return this._Knt_FppKod;
			}
			set
			{
				if ((this._Knt_FppKod != value))
				{
					this.SendPropertyChanging();
					this._Knt_FppKod = value;
					this.SendPropertyChanged("Knt_FppKod");
				}
			}
		}
		
		/// <summary>
		/// First of three text columns. Nazwa1 and Nazwa2 allow 50 characters and Nazwa3 allows
		/// 250; the class combines none of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa1", DbType="VarChar(50)")]
		public string Knt_Nazwa1
		{
			get
			{
				return this._Knt_Nazwa1;
			}
			set
			{
				if ((this._Knt_Nazwa1 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Nazwa1 = value;
					this.SendPropertyChanged("Knt_Nazwa1");
				}
			}
		}
		
		/// <summary>
		/// Null and an empty string are different values here. Replacing null with "" raises both
		/// events and stores an empty string rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa2", DbType="VarChar(50)")]
		public string Knt_Nazwa2
		{
			get
			{
				return this._Knt_Nazwa2;
			}
			set
			{
				if ((this._Knt_Nazwa2 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Nazwa2 = value;
					this.SendPropertyChanged("Knt_Nazwa2");
				}
			}
		}
		
		/// <summary>
		/// At 250 characters, the widest of the three. No trimming is done, so trailing spaces are
		/// kept and take part in the comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nazwa3", DbType="VarChar(250)")]
		public string Knt_Nazwa3
		{
			get
			{
				return this._Knt_Nazwa3;
			}
			set
			{
				if ((this._Knt_Nazwa3 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Nazwa3 = value;
					this.SendPropertyChanged("Knt_Nazwa3");
				}
			}
		}
		
		/// <summary>
		/// At most 10 characters; stored exactly as assigned, with no formatting or validation in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KodP", DbType="VarChar(10)")]
		public string Knt_KodP
		{
			get
			{
				return this._Knt_KodP;
			}
			set
			{
				if ((this._Knt_KodP != value))
				{
					this.SendPropertyChanging();
					this._Knt_KodP = value;
					this.SendPropertyChanged("Knt_KodP");
				}
			}
		}
		
		/// <summary>
		/// A 30-character column. Reading it returns null for rows where the column is NULL, so
		/// callers must handle null before calling string methods on it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Miasto", DbType="VarChar(30)")]
		public string Knt_Miasto
		{
			get
			{
				return this._Knt_Miasto;
			}
			set
			{
				if ((this._Knt_Miasto != value))
				{
					this.SendPropertyChanging();
					this._Knt_Miasto = value;
					this.SendPropertyChanged("Knt_Miasto");
				}
			}
		}
		
		/// <summary>
		/// Also 30 characters wide. It is stored independently of Knt_Adres and the other address
		/// columns, and each raises its own events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Ulica", DbType="VarChar(30)")]
		public string Knt_Ulica
		{
			get
			{
				return this._Knt_Ulica;
			}
			set
			{
				if ((this._Knt_Ulica != value))
				{
					this.SendPropertyChanging();
					this._Knt_Ulica = value;
					this.SendPropertyChanged("Knt_Ulica");
				}
			}
		}
		
		/// <summary>
		/// A 30-character column next to Knt_Ulica. The class keeps no combined address value, so
		/// any joined text must be built by callers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Adres", DbType="VarChar(30)")]
		public string Knt_Adres
		{
			get
			{
				return this._Knt_Adres;
			}
			set
			{
				if ((this._Knt_Adres != value))
				{
					this.SendPropertyChanging();
					this._Knt_Adres = value;
					this.SendPropertyChanged("Knt_Adres");
				}
			}
		}
		
		/// <summary>
		/// 20-character text kept apart from Knt_Nip; setting one does not update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NipE", DbType="VarChar(20)")]
		public string Knt_NipE
		{
			get
			{
				return this._Knt_NipE;
			}
			set
			{
				if ((this._Knt_NipE != value))
				{
					this.SendPropertyChanging();
					this._Knt_NipE = value;
					this.SendPropertyChanged("Knt_NipE");
				}
			}
		}
		
		/// <summary>
		/// Stored as a string of up to 20 characters, so leading zeros and separators come back
		/// exactly as they were written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nip", DbType="VarChar(20)")]
		public string Knt_Nip
		{
			get
			{
				return this._Knt_Nip;
			}
			set
			{
				if ((this._Knt_Nip != value))
				{
					this.SendPropertyChanging();
					this._Knt_Nip = value;
					this.SendPropertyChanged("Knt_Nip");
				}
			}
		}
		
		/// <summary>
		/// A two-character column. A three-character string is still accepted by the setter but is
		/// wider than the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NipPrefiks", DbType="VarChar(2)")]
		public string Knt_NipPrefiks
		{
			get
			{
				return this._Knt_NipPrefiks;
			}
			set
			{
				if ((this._Knt_NipPrefiks != value))
				{
					this.SendPropertyChanging();
					this._Knt_NipPrefiks = value;
					this.SendPropertyChanged("Knt_NipPrefiks");
				}
			}
		}
		
		/// <summary>
		/// Text of up to 20 characters, held as a string rather than a number, so no numeric
		/// parsing happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Regon", DbType="VarChar(20)")]
		public string Knt_Regon
		{
			get
			{
				return this._Knt_Regon;
			}
			set
			{
				if ((this._Knt_Regon != value))
				{
					this.SendPropertyChanging();
					this._Knt_Regon = value;
					this.SendPropertyChanged("Knt_Regon");
				}
			}
		}
		
		/// <summary>
		/// The column is 11 characters wide; the setter checks neither length nor content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Pesel", DbType="VarChar(11)")]
		public string Knt_Pesel
		{
			get
			{
				return this._Knt_Pesel;
			}
			set
			{
				if ((this._Knt_Pesel != value))
				{
					this.SendPropertyChanging();
					this._Knt_Pesel = value;
					this.SendPropertyChanged("Knt_Pesel");
				}
			}
		}
		
		/// <summary>
		/// 30-character text, paired with Knt_KontoOdbiorcy below; each of the two is set and
		/// tracked on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KontoDostawcy", DbType="VarChar(30)")]
		public string Knt_KontoDostawcy
		{
			get
			{
				return this._Knt_KontoDostawcy;
			}
			set
			{
				if ((this._Knt_KontoDostawcy != value))
				{
					this.SendPropertyChanging();
					this._Knt_KontoDostawcy = value;
					this.SendPropertyChanged("Knt_KontoDostawcy");
				}
			}
		}
		
		/// <summary>
		/// Same 30-character width as Knt_KontoDostawcy. Writing the value already stored raises
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KontoOdbiorcy", DbType="VarChar(30)")]
		public string Knt_KontoOdbiorcy
		{
			get
			{
				return this._Knt_KontoOdbiorcy;
			}
			set
			{
				if ((this._Knt_KontoOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._Knt_KontoOdbiorcy = value;
					this.SendPropertyChanged("Knt_KontoOdbiorcy");
				}
			}
		}
		
		/// <summary>
		/// Two characters wide, like Knt_KrajSiedziby near the end of the class; the two columns
		/// are stored independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Kraj", DbType="VarChar(2)")]
		public string Knt_Kraj
		{
			get
			{
				return this._Knt_Kraj;
			}
			set
			{
				if ((this._Knt_Kraj != value))
				{
					this.SendPropertyChanging();
					this._Knt_Kraj = value;
					this.SendPropertyChanged("Knt_Kraj");
				}
			}
		}
		
		/// <summary>
		/// 30-character column, null on a new object until it is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Powiat", DbType="VarChar(30)")]
		public string Knt_Powiat
		{
			get
			{
				return this._Knt_Powiat;
			}
			set
			{
				if ((this._Knt_Powiat != value))
				{
					this.SendPropertyChanging();
					this._Knt_Powiat = value;
					this.SendPropertyChanged("Knt_Powiat");
				}
			}
		}
		
		/// <summary>
		/// 30-character text. Writing the same content again raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Gmina", DbType="VarChar(30)")]
		public string Knt_Gmina
		{
			get
			{
				return this._Knt_Gmina;
			}
			set
			{
				if ((this._Knt_Gmina != value))
				{
					this.SendPropertyChanging();
					this._Knt_Gmina = value;
					this.SendPropertyChanged("Knt_Gmina");
				}
			}
		}
		
		/// <summary>
		/// 30 characters wide, like the neighbouring Powiat and Gmina columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wojewodztwo", DbType="VarChar(30)")]
		public string Knt_Wojewodztwo
		{
			get
			{
				return this._Knt_Wojewodztwo;
			}
			set
			{
				if ((this._Knt_Wojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._Knt_Wojewodztwo = value;
					this.SendPropertyChanged("Knt_Wojewodztwo");
				}
			}
		}
		
		/// <summary>
		/// Nullable int. The class only stores and tracks this number; it never looks it up.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_RegionCRM", DbType="Int")]
		public System.Nullable<int> Knt_RegionCRM
		{
			get
			{
				return this._Knt_RegionCRM;
			}
			set
			{
				if ((this._Knt_RegionCRM != value))
				{
					this.SendPropertyChanging();
					this._Knt_RegionCRM = value;
					this.SendPropertyChanged("Knt_RegionCRM");
				}
			}
		}
		
		/// <summary>
		/// At most 13 characters. Kept as text, so a value that starts with zeros keeps them, where
		/// an integer would drop them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GLN", DbType="VarChar(13)")]
		public string Knt_GLN
		{
			get
			{
				return this._Knt_GLN;
			}
			set
			{
				if ((this._Knt_GLN != value))
				{
					this.SendPropertyChanging();
					this._Knt_GLN = value;
					this.SendPropertyChanged("Knt_GLN");
				}
			}
		}
		
		/// <summary>
		/// 30-character text; no formatting is applied here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telefon1", DbType="VarChar(30)")]
		public string Knt_Telefon1
		{
			get
			{
				return this._Knt_Telefon1;
			}
			set
			{
				if ((this._Knt_Telefon1 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Telefon1 = value;
					this.SendPropertyChanged("Knt_Telefon1");
				}
			}
		}
		
		/// <summary>
		/// A second 30-character column of the same kind as Knt_Telefon1, tracked separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telefon2", DbType="VarChar(30)")]
		public string Knt_Telefon2
		{
			get
			{
				return this._Knt_Telefon2;
			}
			set
			{
				if ((this._Knt_Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Telefon2 = value;
					this.SendPropertyChanged("Knt_Telefon2");
				}
			}
		}
		
		/// <summary>
		/// 30-character text that behaves like the two columns above.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Fax", DbType="VarChar(30)")]
		public string Knt_Fax
		{
			get
			{
				return this._Knt_Fax;
			}
			set
			{
				if ((this._Knt_Fax != value))
				{
					this.SendPropertyChanging();
					this._Knt_Fax = value;
					this.SendPropertyChanged("Knt_Fax");
				}
			}
		}
		
		/// <summary>
		/// 30-character text; null on a new object until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Modem", DbType="VarChar(30)")]
		public string Knt_Modem
		{
			get
			{
				return this._Knt_Modem;
			}
			set
			{
				if ((this._Knt_Modem != value))
				{
					this.SendPropertyChanging();
					this._Knt_Modem = value;
					this.SendPropertyChanged("Knt_Modem");
				}
			}
		}
		
		/// <summary>
		/// The last of the run of 30-character contact columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Telex", DbType="VarChar(30)")]
		public string Knt_Telex
		{
			get
			{
				return this._Knt_Telex;
			}
			set
			{
				if ((this._Knt_Telex != value))
				{
					this.SendPropertyChanging();
					this._Knt_Telex = value;
					this.SendPropertyChanged("Knt_Telex");
				}
			}
		}
		
		/// <summary>
		/// 255-character column; the setter does not check the text's format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EMail", DbType="VarChar(255)")]
		public string Knt_EMail
		{
			get
			{
				return this._Knt_EMail;
			}
			set
			{
				if ((this._Knt_EMail != value))
				{
					this.SendPropertyChanging();
					this._Knt_EMail = value;
					this.SendPropertyChanged("Knt_EMail");
				}
			}
		}
		
		/// <summary>
		/// Also 255 characters. The value is stored as plain text and is never parsed into a Uri
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_URL", DbType="VarChar(255)")]
		public string Knt_URL
		{
			get
			{
				return this._Knt_URL;
			}
			set
			{
				if ((this._Knt_URL != value))
				{
					this.SendPropertyChanging();
					this._Knt_URL = value;
					this.SendPropertyChanged("Knt_URL");
				}
			}
		}
		
		/// <summary>
		/// Opens the Bnk quartet. Having all four members null is a state the class permits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_BnkTyp
		{
			get
			{
				return this._Knt_BnkTyp;
			}
			set
			{
				if ((this._Knt_BnkTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_BnkTyp = value;
					this.SendPropertyChanged("Knt_BnkTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Bnk group. It is not checked against Knt_BnkTyp or any other member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkFirma", DbType="Int")]
		public System.Nullable<int> Knt_BnkFirma
		{
			get
			{
				return this._Knt_BnkFirma;
			}
			set
			{
				if ((this._Knt_BnkFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_BnkFirma = value;
					this.SendPropertyChanged("Knt_BnkFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Bnk group. A change here raises events named Knt_BnkNumer only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkNumer", DbType="Int")]
		public System.Nullable<int> Knt_BnkNumer
		{
			get
			{
				return this._Knt_BnkNumer;
			}
			set
			{
				if ((this._Knt_BnkNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_BnkNumer = value;
					this.SendPropertyChanged("Knt_BnkNumer");
				}
			}
		}
		
		/// <summary>
		/// Short member closing the Bnk quartet, limited to -32,768 to 32,767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BnkLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_BnkLp
		{
			get
			{
				return this._Knt_BnkLp;
			}
			set
			{
				if ((this._Knt_BnkLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_BnkLp = value;
					this.SendPropertyChanged("Knt_BnkLp");
				}
			}
		}
		
		/// <summary>
		/// 50-character text column. Spaces and separators inside the value are kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NrRachunku", DbType="VarChar(50)")]
		public string Knt_NrRachunku
		{
			get
			{
				return this._Knt_NrRachunku;
			}
			set
			{
				if ((this._Knt_NrRachunku != value))
				{
					this.SendPropertyChanging();
					this._Knt_NrRachunku = value;
					this.SendPropertyChanged("Knt_NrRachunku");
				}
			}
		}
		
		/// <summary>
		/// 20-character text column. It is stored as assigned; the class computes nothing into it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Soundex", DbType="VarChar(20)")]
		public string Knt_Soundex
		{
			get
			{
				return this._Knt_Soundex;
			}
			set
			{
				if ((this._Knt_Soundex != value))
				{
					this.SendPropertyChanging();
					this._Knt_Soundex = value;
					this.SendPropertyChanged("Knt_Soundex");
				}
			}
		}
		
		/// <summary>
		/// Decimal(5,2) holds at most 999.99, with two places. The C# comparison is by numeric
		/// value, so with 5.5 stored, assigning 5.50 skips the block and raises nothing, even
		/// though the scale differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Rabat", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Knt_Rabat
		{
			get
			{
				return this._Knt_Rabat;
			}
			set
			{
				if ((this._Knt_Rabat != value))
				{
					this.SendPropertyChanging();
					this._Knt_Rabat = value;
					this.SendPropertyChanged("Knt_Rabat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) allows 13 digits before the point, up to 9,999,999,999,999.99. A C#
		/// decimal can hold far larger values, which the column cannot store.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitWart", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Knt_LimitWart
		{
			get
			{
				return this._Knt_LimitWart;
			}
			set
			{
				if ((this._Knt_LimitWart != value))
				{
					this.SendPropertyChanging();
					this._Knt_LimitWart = value;
					this.SendPropertyChanged("Knt_LimitWart");
				}
			}
		}
		
		/// <summary>
		/// Same precision as Knt_LimitWart. The class does not keep Knt_LimitWart at or below this
		/// value; each is set freely.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MaxLimitWart", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Knt_MaxLimitWart
		{
			get
			{
				return this._Knt_MaxLimitWart;
			}
			set
			{
				if ((this._Knt_MaxLimitWart != value))
				{
					this.SendPropertyChanging();
					this._Knt_MaxLimitWart = value;
					this.SendPropertyChanged("Knt_MaxLimitWart");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) again. A third decimal place, as in 10.005, is kept in the C# field, but
		/// the column stores only two places.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitPoTerminie", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> Knt_LimitPoTerminie
		{
			get
			{
				return this._Knt_LimitPoTerminie;
			}
			set
			{
				if ((this._Knt_LimitPoTerminie != value))
				{
					this.SendPropertyChanging();
					this._Knt_LimitPoTerminie = value;
					this.SendPropertyChanged("Knt_LimitPoTerminie");
				}
			}
		}
		
		/// <summary>
		/// SmallInt column; a null here is stored as NULL rather than 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitOkres", DbType="SmallInt")]
		public System.Nullable<short> Knt_LimitOkres
		{
			get
			{
				return this._Knt_LimitOkres;
			}
			set
			{
				if ((this._Knt_LimitOkres != value))
				{
					this.SendPropertyChanging();
					this._Knt_LimitOkres = value;
					this.SendPropertyChanged("Knt_LimitOkres");
				}
			}
		}
		
		/// <summary>
		/// A byte-sized column, 0 to 255. Any non-null byte is stored unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Dewizowe", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Dewizowe
		{
			get
			{
				return this._Knt_Dewizowe;
			}
			set
			{
				if ((this._Knt_Dewizowe != value))
				{
					this.SendPropertyChanging();
					this._Knt_Dewizowe = value;
					this.SendPropertyChanged("Knt_Dewizowe");
				}
			}
		}
		
		/// <summary>
		/// Three characters wide; the setter checks neither case nor length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Symbol", DbType="VarChar(3)")]
		public string Knt_Symbol
		{
			get
			{
				return this._Knt_Symbol;
			}
			set
			{
				if ((this._Knt_Symbol != value))
				{
					this.SendPropertyChanging();
					this._Knt_Symbol = value;
					this.SendPropertyChanged("Knt_Symbol");
				}
			}
		}
		
		/// <summary>
		/// Short column. A caller working in int must narrow it with a cast, and values beyond
		/// 32,767 wrap.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> Knt_NrKursu
		{
			get
			{
				return this._Knt_NrKursu;
			}
			set
			{
				if ((this._Knt_NrKursu != value))
				{
					this.SendPropertyChanging();
					this._Knt_NrKursu = value;
					this.SendPropertyChanged("Knt_NrKursu");
				}
			}
		}
		
		/// <summary>
		/// Holds whole numbers only, from -32,768 to 32,767; no fractional value can be stored
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Cena", DbType="SmallInt")]
		public System.Nullable<short> Knt_Cena
		{
			get
			{
				return this._Knt_Cena;
			}
			set
			{
				if ((this._Knt_Cena != value))
				{
					this.SendPropertyChanging();
					this._Knt_Cena = value;
					this.SendPropertyChanged("Knt_Cena");
				}
			}
		}
		
		/// <summary>
		/// TinyInt here, while Knt_FormaPlKa and Knt_FormaPlZak below are Int. A value such as 300
		/// fits those columns but not this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FormaPl", DbType="TinyInt")]
		public System.Nullable<byte> Knt_FormaPl
		{
			get
			{
				return this._Knt_FormaPl;
			}
			set
			{
				if ((this._Knt_FormaPl != value))
				{
					this.SendPropertyChanging();
					this._Knt_FormaPl = value;
					this.SendPropertyChanged("Knt_FormaPl");
				}
			}
		}
		
		/// <summary>
		/// Same 999.99 ceiling as Knt_Rabat; negative values down to -999.99 are also within the
		/// column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Marza", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> Knt_Marza
		{
			get
			{
				return this._Knt_Marza;
			}
			set
			{
				if ((this._Knt_Marza != value))
				{
					this.SendPropertyChanging();
					this._Knt_Marza = value;
					this.SendPropertyChanged("Knt_Marza");
				}
			}
		}
		
		/// <summary>
		/// Short column, independent of the Knt_NumerKarty text that follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypKarty", DbType="SmallInt")]
		public System.Nullable<short> Knt_TypKarty
		{
			get
			{
				return this._Knt_TypKarty;
			}
			set
			{
				if ((this._Knt_TypKarty != value))
				{
					this.SendPropertyChanging();
					this._Knt_TypKarty = value;
					this.SendPropertyChanged("Knt_TypKarty");
				}
			}
		}
		
		/// <summary>
		/// 16-character text column; digits are kept as text, so no leading zeros are lost.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NumerKarty", DbType="VarChar(16)")]
		public string Knt_NumerKarty
		{
			get
			{
				return this._Knt_NumerKarty;
			}
			set
			{
				if ((this._Knt_NumerKarty != value))
				{
					this.SendPropertyChanging();
					this._Knt_NumerKarty = value;
					this.SendPropertyChanged("Knt_NumerKarty");
				}
			}
		}
		
		/// <summary>
		/// Int column. The class applies no conversion, so callers supply and read the raw integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataKarty", DbType="Int")]
		public System.Nullable<int> Knt_DataKarty
		{
			get
			{
				return this._Knt_DataKarty;
			}
			set
			{
				if ((this._Knt_DataKarty != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataKarty = value;
					this.SendPropertyChanged("Knt_DataKarty");
				}
			}
		}
		
		/// <summary>
		/// 16-character text, the same width as Knt_NumerKarty.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Ean", DbType="VarChar(16)")]
		public string Knt_Ean
		{
			get
			{
				return this._Knt_Ean;
			}
			set
			{
				if ((this._Knt_Ean != value))
				{
					this.SendPropertyChanging();
					this._Knt_Ean = value;
					this.SendPropertyChanged("Knt_Ean");
				}
			}
		}
		
		/// <summary>
		/// Short column. Null and 0 are distinct values and compare as different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ObcaKarta", DbType="SmallInt")]
		public System.Nullable<short> Knt_ObcaKarta
		{
			get
			{
				return this._Knt_ObcaKarta;
			}
			set
			{
				if ((this._Knt_ObcaKarta != value))
				{
					this.SendPropertyChanging();
					this._Knt_ObcaKarta = value;
					this.SendPropertyChanged("Knt_ObcaKarta");
				}
			}
		}
		
		/// <summary>
		/// Short column stored exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Osoba", DbType="SmallInt")]
		public System.Nullable<short> Knt_Osoba
		{
			get
			{
				return this._Knt_Osoba;
			}
			set
			{
				if ((this._Knt_Osoba != value))
				{
					this.SendPropertyChanging();
					this._Knt_Osoba = value;
					this.SendPropertyChanged("Knt_Osoba");
				}
			}
		}
		
		/// <summary>
		/// Byte column; values outside 0 to 255 cannot be represented in the property at all.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ExpoKraj", DbType="TinyInt")]
		public System.Nullable<byte> Knt_ExpoKraj
		{
			get
			{
				return this._Knt_ExpoKraj;
			}
			set
			{
				if ((this._Knt_ExpoKraj != value))
				{
					this.SendPropertyChanging();
					this._Knt_ExpoKraj = value;
					this.SendPropertyChanged("Knt_ExpoKraj");
				}
			}
		}
		
		/// <summary>
		/// Five characters wide; the text is stored as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SeriaFa", DbType="VarChar(5)")]
		public string Knt_SeriaFa
		{
			get
			{
				return this._Knt_SeriaFa;
			}
			set
			{
				if ((this._Knt_SeriaFa != value))
				{
					this.SendPropertyChanging();
					this._Knt_SeriaFa = value;
					this.SendPropertyChanged("Knt_SeriaFa");
				}
			}
		}
		
		/// <summary>
		/// Byte column. The setter treats it as a plain number and does not limit it to 0 and 1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PlatnikVat", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PlatnikVat
		{
			get
			{
				return this._Knt_PlatnikVat;
			}
			set
			{
				if ((this._Knt_PlatnikVat != value))
				{
					this.SendPropertyChanging();
					this._Knt_PlatnikVat = value;
					this.SendPropertyChanged("Knt_PlatnikVat");
				}
			}
		}
		
		/// <summary>
		/// SmallInt, whereas Knt_TypDokZS and Knt_TypDokZZ further down are Int; the ranges differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypDok", DbType="SmallInt")]
		public System.Nullable<short> Knt_TypDok
		{
			get
			{
				return this._Knt_TypDok;
			}
			set
			{
				if ((this._Knt_TypDok != value))
				{
					this.SendPropertyChanging();
					this._Knt_TypDok = value;
					this.SendPropertyChanged("Knt_TypDok");
				}
			}
		}
		
		/// <summary>
		/// Byte column holding 0 to 255, or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Status", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Status
		{
			get
			{
				return this._Knt_Status;
			}
			set
			{
				if ((this._Knt_Status != value))
				{
					this.SendPropertyChanging();
					this._Knt_Status = value;
					this.SendPropertyChanged("Knt_Status");
				}
			}
		}
		
		/// <summary>
		/// Int column. The raw integer is stored, with no date handling in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FAVATData", DbType="Int")]
		public System.Nullable<int> Knt_FAVATData
		{
			get
			{
				return this._Knt_FAVATData;
			}
			set
			{
				if ((this._Knt_FAVATData != value))
				{
					this.SendPropertyChanging();
					this._Knt_FAVATData = value;
					this.SendPropertyChanged("Knt_FAVATData");
				}
			}
		}
		
		/// <summary>
		/// 20-character text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SposobDostawy", DbType="VarChar(20)")]
		public string Knt_SposobDostawy
		{
			get
			{
				return this._Knt_SposobDostawy;
			}
			set
			{
				if ((this._Knt_SposobDostawy != value))
				{
					this.SendPropertyChanging();
					this._Knt_SposobDostawy = value;
					this.SendPropertyChanged("Knt_SposobDostawy");
				}
			}
		}
		
		/// <summary>
		/// Only two characters wide. Longer strings pass the setter but exceed the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_HasloChk", DbType="VarChar(2)")]
		public string Knt_HasloChk
		{
			get
			{
				return this._Knt_HasloChk;
			}
			set
			{
				if ((this._Knt_HasloChk != value))
				{
					this.SendPropertyChanging();
					this._Knt_HasloChk = value;
					this.SendPropertyChanged("Knt_HasloChk");
				}
			}
		}
		
		/// <summary>
		/// 11 characters wide. Stored as plain text by this class, with no transformation on write
		/// or read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_HasloKontrahent", DbType="VarChar(11)")]
		public string Knt_HasloKontrahent
		{
			get
			{
				return this._Knt_HasloKontrahent;
			}
			set
			{
				if ((this._Knt_HasloKontrahent != value))
				{
					this.SendPropertyChanging();
					this._Knt_HasloKontrahent = value;
					this.SendPropertyChanged("Knt_HasloKontrahent");
				}
			}
		}
		
		/// <summary>
		/// Byte column with no constraint in code beyond the 0 to 255 range of byte.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Dzialalnosc", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Dzialalnosc
		{
			get
			{
				return this._Knt_Dzialalnosc;
			}
			set
			{
				if ((this._Knt_Dzialalnosc != value))
				{
					this.SendPropertyChanging();
					this._Knt_Dzialalnosc = value;
					this.SendPropertyChanged("Knt_Dzialalnosc");
				}
			}
		}
		
		/// <summary>
		/// ZTr quartet, first member: a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_ZTrTyp
		{
			get
			{
				return this._Knt_ZTrTyp;
			}
			set
			{
				if ((this._Knt_ZTrTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_ZTrTyp = value;
					this.SendPropertyChanged("Knt_ZTrTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the ZTr group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrFirma", DbType="Int")]
		public System.Nullable<int> Knt_ZTrFirma
		{
			get
			{
				return this._Knt_ZTrFirma;
			}
			set
			{
				if ((this._Knt_ZTrFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_ZTrFirma = value;
					this.SendPropertyChanged("Knt_ZTrFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the ZTr group. Each member raises its own events on change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrNumer", DbType="Int")]
		public System.Nullable<int> Knt_ZTrNumer
		{
			get
			{
				return this._Knt_ZTrNumer;
			}
			set
			{
				if ((this._Knt_ZTrNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_ZTrNumer = value;
					this.SendPropertyChanged("Knt_ZTrNumer");
				}
			}
		}
		
		/// <summary>
		/// Closes the ZTr quartet; a short limited to 32,767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ZTrLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_ZTrLp
		{
			get
			{
				return this._Knt_ZTrLp;
			}
			set
			{
				if ((this._Knt_ZTrLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_ZTrLp = value;
					this.SendPropertyChanged("Knt_ZTrLp");
				}
			}
		}
		
		/// <summary>
		/// Ope quartet, first member. Changing it leaves the matching OpeM column untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpeTyp
		{
			get
			{
				return this._Knt_OpeTyp;
			}
			set
			{
				if ((this._Knt_OpeTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeTyp = value;
					this.SendPropertyChanged("Knt_OpeTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Ope group, separate from Knt_OpeFirmaM.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeFirma", DbType="Int")]
		public System.Nullable<int> Knt_OpeFirma
		{
			get
			{
				return this._Knt_OpeFirma;
			}
			set
			{
				if ((this._Knt_OpeFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeFirma = value;
					this.SendPropertyChanged("Knt_OpeFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Ope group, separate from Knt_OpeNumerM.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeNumer", DbType="Int")]
		public System.Nullable<int> Knt_OpeNumer
		{
			get
			{
				return this._Knt_OpeNumer;
			}
			set
			{
				if ((this._Knt_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeNumer = value;
					this.SendPropertyChanged("Knt_OpeNumer");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the Ope group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpeLp
		{
			get
			{
				return this._Knt_OpeLp;
			}
			set
			{
				if ((this._Knt_OpeLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeLp = value;
					this.SendPropertyChanged("Knt_OpeLp");
				}
			}
		}
		
		/// <summary>
		/// Akw quartet, first member: a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_AkwTyp
		{
			get
			{
				return this._Knt_AkwTyp;
			}
			set
			{
				if ((this._Knt_AkwTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkwTyp = value;
					this.SendPropertyChanged("Knt_AkwTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Akw group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwFirma", DbType="Int")]
		public System.Nullable<int> Knt_AkwFirma
		{
			get
			{
				return this._Knt_AkwFirma;
			}
			set
			{
				if ((this._Knt_AkwFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkwFirma = value;
					this.SendPropertyChanged("Knt_AkwFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Akw group. Not checked against any other column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwNumer", DbType="Int")]
		public System.Nullable<int> Knt_AkwNumer
		{
			get
			{
				return this._Knt_AkwNumer;
			}
			set
			{
				if ((this._Knt_AkwNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkwNumer = value;
					this.SendPropertyChanged("Knt_AkwNumer");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the Akw group; it has no link in code to Knt_AkwProwizja.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_AkwLp
		{
			get
			{
				return this._Knt_AkwLp;
			}
			set
			{
				if ((this._Knt_AkwLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkwLp = value;
					this.SendPropertyChanged("Knt_AkwLp");
				}
			}
		}
		
		/// <summary>
		/// Prc quartet, first member: a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_PrcTyp
		{
			get
			{
				return this._Knt_PrcTyp;
			}
			set
			{
				if ((this._Knt_PrcTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_PrcTyp = value;
					this.SendPropertyChanged("Knt_PrcTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prc group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcFirma", DbType="Int")]
		public System.Nullable<int> Knt_PrcFirma
		{
			get
			{
				return this._Knt_PrcFirma;
			}
			set
			{
				if ((this._Knt_PrcFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_PrcFirma = value;
					this.SendPropertyChanged("Knt_PrcFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Prc group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcNumer", DbType="Int")]
		public System.Nullable<int> Knt_PrcNumer
		{
			get
			{
				return this._Knt_PrcNumer;
			}
			set
			{
				if ((this._Knt_PrcNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_PrcNumer = value;
					this.SendPropertyChanged("Knt_PrcNumer");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the Prc group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PrcLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_PrcLp
		{
			get
			{
				return this._Knt_PrcLp;
			}
			set
			{
				if ((this._Knt_PrcLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_PrcLp = value;
					this.SendPropertyChanged("Knt_PrcLp");
				}
			}
		}
		
		/// <summary>
		/// Attribute text for triple 1, up to 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut1", DbType="VarChar(20)")]
		public string Knt_Atrybut1
		{
			get
			{
				return this._Knt_Atrybut1;
			}
			set
			{
				if ((this._Knt_Atrybut1 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Atrybut1 = value;
					this.SendPropertyChanged("Knt_Atrybut1");
				}
			}
		}
		
		/// <summary>
		/// Byte for triple 1. The class does not use it to interpret Knt_Wartosc1, which stays
		/// plain text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format1", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Format1
		{
			get
			{
				return this._Knt_Format1;
			}
			set
			{
				if ((this._Knt_Format1 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Format1 = value;
					this.SendPropertyChanged("Knt_Format1");
				}
			}
		}
		
		/// <summary>
		/// Value text for triple 1, up to 255 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc1", DbType="VarChar(255)")]
		public string Knt_Wartosc1
		{
			get
			{
				return this._Knt_Wartosc1;
			}
			set
			{
				if ((this._Knt_Wartosc1 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Wartosc1 = value;
					this.SendPropertyChanged("Knt_Wartosc1");
				}
			}
		}
		
		/// <summary>
		/// Attribute text for triple 2, also 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut2", DbType="VarChar(20)")]
		public string Knt_Atrybut2
		{
			get
			{
				return this._Knt_Atrybut2;
			}
			set
			{
				if ((this._Knt_Atrybut2 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Atrybut2 = value;
					this.SendPropertyChanged("Knt_Atrybut2");
				}
			}
		}
		
		/// <summary>
		/// Byte for triple 2, stored without reference to its neighbours.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format2", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Format2
		{
			get
			{
				return this._Knt_Format2;
			}
			set
			{
				if ((this._Knt_Format2 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Format2 = value;
					this.SendPropertyChanged("Knt_Format2");
				}
			}
		}
		
		/// <summary>
		/// Value text for triple 2, 255 characters wide.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc2", DbType="VarChar(255)")]
		public string Knt_Wartosc2
		{
			get
			{
				return this._Knt_Wartosc2;
			}
			set
			{
				if ((this._Knt_Wartosc2 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Wartosc2 = value;
					this.SendPropertyChanged("Knt_Wartosc2");
				}
			}
		}
		
		/// <summary>
		/// Attribute text for triple 3, 20 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Atrybut3", DbType="VarChar(20)")]
		public string Knt_Atrybut3
		{
			get
			{
				return this._Knt_Atrybut3;
			}
			set
			{
				if ((this._Knt_Atrybut3 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Atrybut3 = value;
					this.SendPropertyChanged("Knt_Atrybut3");
				}
			}
		}
		
		/// <summary>
		/// Byte for triple 3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Format3", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Format3
		{
			get
			{
				return this._Knt_Format3;
			}
			set
			{
				if ((this._Knt_Format3 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Format3 = value;
					this.SendPropertyChanged("Knt_Format3");
				}
			}
		}
		
		/// <summary>
		/// Value text for triple 3, the last of the three triples.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wartosc3", DbType="VarChar(255)")]
		public string Knt_Wartosc3
		{
			get
			{
				return this._Knt_Wartosc3;
			}
			set
			{
				if ((this._Knt_Wartosc3 != value))
				{
					this.SendPropertyChanging();
					this._Knt_Wartosc3 = value;
					this.SendPropertyChanged("Knt_Wartosc3");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,4) gives four decimal places and at most three integer digits, so 999.9999 is
		/// the largest value and 1000 does not fit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AkwProwizja", DbType="Decimal(7,4)")]
		public System.Nullable<decimal> Knt_AkwProwizja
		{
			get
			{
				return this._Knt_AkwProwizja;
			}
			set
			{
				if ((this._Knt_AkwProwizja != value))
				{
					this.SendPropertyChanging();
					this._Knt_AkwProwizja = value;
					this.SendPropertyChanged("Knt_AkwProwizja");
				}
			}
		}
		
		/// <summary>
		/// 30-character text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Umowa", DbType="VarChar(30)")]
		public string Knt_Umowa
		{
			get
			{
				return this._Knt_Umowa;
			}
			set
			{
				if ((this._Knt_Umowa != value))
				{
					this.SendPropertyChanging();
					this._Knt_Umowa = value;
					this.SendPropertyChanged("Knt_Umowa");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored as the raw integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataW", DbType="Int")]
		public System.Nullable<int> Knt_DataW
		{
			get
			{
				return this._Knt_DataW;
			}
			set
			{
				if ((this._Knt_DataW != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataW = value;
					this.SendPropertyChanged("Knt_DataW");
				}
			}
		}
		
		/// <summary>
		/// One of three Int columns, LastModL, LastModO and LastModC. This class never updates them
		/// when other properties change, so they change only when assigned directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModL", DbType="Int")]
		public System.Nullable<int> Knt_LastModL
		{
			get
			{
				return this._Knt_LastModL;
			}
			set
			{
				if ((this._Knt_LastModL != value))
				{
					this.SendPropertyChanging();
					this._Knt_LastModL = value;
					this.SendPropertyChanged("Knt_LastModL");
				}
			}
		}
		
		/// <summary>
		/// Second of the three LastMod integers; it raises events named Knt_LastModO only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModO", DbType="Int")]
		public System.Nullable<int> Knt_LastModO
		{
			get
			{
				return this._Knt_LastModO;
			}
			set
			{
				if ((this._Knt_LastModO != value))
				{
					this.SendPropertyChanging();
					this._Knt_LastModO = value;
					this.SendPropertyChanged("Knt_LastModO");
				}
			}
		}
		
		/// <summary>
		/// Third of the LastMod integers, also set only by direct assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastModC", DbType="Int")]
		public System.Nullable<int> Knt_LastModC
		{
			get
			{
				return this._Knt_LastModC;
			}
			set
			{
				if ((this._Knt_LastModC != value))
				{
					this.SendPropertyChanging();
					this._Knt_LastModC = value;
					this.SendPropertyChanged("Knt_LastModC");
				}
			}
		}
		
		/// <summary>
		/// 30-character text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FaVATOsw", DbType="VarChar(30)")]
		public string Knt_FaVATOsw
		{
			get
			{
				return this._Knt_FaVATOsw;
			}
			set
			{
				if ((this._Knt_FaVATOsw != value))
				{
					this.SendPropertyChanging();
					this._Knt_FaVATOsw = value;
					this.SendPropertyChanged("Knt_FaVATOsw");
				}
			}
		}
		
		/// <summary>
		/// 250-character text, among the widest text columns in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_CechaOpis", DbType="VarChar(250)")]
		public string Knt_CechaOpis
		{
			get
			{
				return this._Knt_CechaOpis;
			}
			set
			{
				if ((this._Knt_CechaOpis != value))
				{
					this.SendPropertyChanging();
					this._Knt_CechaOpis = value;
					this.SendPropertyChanged("Knt_CechaOpis");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored apart from the TinyInt Knt_Nieaktywny below; the class does not keep
		/// the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Aktywna", DbType="Int")]
		public System.Nullable<int> Knt_Aktywna
		{
			get
			{
				return this._Knt_Aktywna;
			}
			set
			{
				if ((this._Knt_Aktywna != value))
				{
					this.SendPropertyChanging();
					this._Knt_Aktywna = value;
					this.SendPropertyChanged("Knt_Aktywna");
				}
			}
		}
		
		/// <summary>
		/// Byte column, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Wsk", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Wsk
		{
			get
			{
				return this._Knt_Wsk;
			}
			set
			{
				if ((this._Knt_Wsk != value))
				{
					this.SendPropertyChanging();
					this._Knt_Wsk = value;
					this.SendPropertyChanged("Knt_Wsk");
				}
			}
		}
		
		/// <summary>
		/// 255-character text, stored without parsing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OutlookUrl", DbType="VarChar(255)")]
		public string Knt_OutlookUrl
		{
			get
			{
				return this._Knt_OutlookUrl;
			}
			set
			{
				if ((this._Knt_OutlookUrl != value))
				{
					this.SendPropertyChanging();
					this._Knt_OutlookUrl = value;
					this.SendPropertyChanged("Knt_OutlookUrl");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, with no link in code to Knt_Aktywna; setting one leaves the other as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Nieaktywny", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Nieaktywny
		{
			get
			{
				return this._Knt_Nieaktywny;
			}
			set
			{
				if ((this._Knt_Nieaktywny != value))
				{
					this.SendPropertyChanging();
					this._Knt_Nieaktywny = value;
					this.SendPropertyChanged("Knt_Nieaktywny");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Zrodlo", DbType="Int")]
		public System.Nullable<int> Knt_Zrodlo
		{
			get
			{
				return this._Knt_Zrodlo;
			}
			set
			{
				if ((this._Knt_Zrodlo != value))
				{
					this.SendPropertyChanging();
					this._Knt_Zrodlo = value;
					this.SendPropertyChanged("Knt_Zrodlo");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored as given and never resolved here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Branza", DbType="Int")]
		public System.Nullable<int> Knt_Branza
		{
			get
			{
				return this._Knt_Branza;
			}
			set
			{
				if ((this._Knt_Branza != value))
				{
					this.SendPropertyChanging();
					this._Knt_Branza = value;
					this.SendPropertyChanged("Knt_Branza");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Rodzaj", DbType="Int")]
		public System.Nullable<int> Knt_Rodzaj
		{
			get
			{
				return this._Knt_Rodzaj;
			}
			set
			{
				if ((this._Knt_Rodzaj != value))
				{
					this.SendPropertyChanging();
					this._Knt_Rodzaj = value;
					this.SendPropertyChanged("Knt_Rodzaj");
				}
			}
		}
		
		/// <summary>
		/// Int column, the last of this run of plain integers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_RolaPartnera", DbType="Int")]
		public System.Nullable<int> Knt_RolaPartnera
		{
			get
			{
				return this._Knt_RolaPartnera;
			}
			set
			{
				if ((this._Knt_RolaPartnera != value))
				{
					this.SendPropertyChanging();
					this._Knt_RolaPartnera = value;
					this.SendPropertyChanged("Knt_RolaPartnera");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2) holds up to 99,999,999.99. As with all decimals here, 12.3 and 12.30
		/// compare equal, so switching between them raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Odleglosc", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> Knt_Odleglosc
		{
			get
			{
				return this._Knt_Odleglosc;
			}
			set
			{
				if ((this._Knt_Odleglosc != value))
				{
					this.SendPropertyChanging();
					this._Knt_Odleglosc = value;
					this.SendPropertyChanged("Knt_Odleglosc");
				}
			}
		}
		
		/// <summary>
		/// Kar quartet, first member: a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KarTyp
		{
			get
			{
				return this._Knt_KarTyp;
			}
			set
			{
				if ((this._Knt_KarTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KarTyp = value;
					this.SendPropertyChanged("Knt_KarTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Kar group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarFirma", DbType="Int")]
		public System.Nullable<int> Knt_KarFirma
		{
			get
			{
				return this._Knt_KarFirma;
			}
			set
			{
				if ((this._Knt_KarFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_KarFirma = value;
					this.SendPropertyChanged("Knt_KarFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the Kar group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarNumer", DbType="Int")]
		public System.Nullable<int> Knt_KarNumer
		{
			get
			{
				return this._Knt_KarNumer;
			}
			set
			{
				if ((this._Knt_KarNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_KarNumer = value;
					this.SendPropertyChanged("Knt_KarNumer");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the Kar group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KarLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KarLp
		{
			get
			{
				return this._Knt_KarLp;
			}
			set
			{
				if ((this._Knt_KarLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KarLp = value;
					this.SendPropertyChanged("Knt_KarLp");
				}
			}
		}
		
		/// <summary>
		/// Despite sitting among text-like names, this is a SmallInt, so it holds numbers only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_NRB", DbType="SmallInt")]
		public System.Nullable<short> Knt_NRB
		{
			get
			{
				return this._Knt_NRB;
			}
			set
			{
				if ((this._Knt_NRB != value))
				{
					this.SendPropertyChanging();
					this._Knt_NRB = value;
					this.SendPropertyChanged("Knt_NRB");
				}
			}
		}
		
		/// <summary>
		/// Short column; any value in -32,768 to 32,767 is accepted without checking.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Archiwalny", DbType="SmallInt")]
		public System.Nullable<short> Knt_Archiwalny
		{
			get
			{
				return this._Knt_Archiwalny;
			}
			set
			{
				if ((this._Knt_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._Knt_Archiwalny = value;
					this.SendPropertyChanged("Knt_Archiwalny");
				}
			}
		}
		
		/// <summary>
		/// Short column, independent of the address text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_AdresNieAktualny", DbType="SmallInt")]
		public System.Nullable<short> Knt_AdresNieAktualny
		{
			get
			{
				return this._Knt_AdresNieAktualny;
			}
			set
			{
				if ((this._Knt_AdresNieAktualny != value))
				{
					this.SendPropertyChanging();
					this._Knt_AdresNieAktualny = value;
					this.SendPropertyChanged("Knt_AdresNieAktualny");
				}
			}
		}
		
		/// <summary>
		/// Int column. The raw integer is stored with no conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LastTransLockDate", DbType="Int")]
		public System.Nullable<int> Knt_LastTransLockDate
		{
			get
			{
				return this._Knt_LastTransLockDate;
			}
			set
			{
				if ((this._Knt_LastTransLockDate != value))
				{
					this.SendPropertyChanging();
					this._Knt_LastTransLockDate = value;
					this.SendPropertyChanged("Knt_LastTransLockDate");
				}
			}
		}
		
		/// <summary>
		/// OpeM quartet, first member. It is a separate column from Knt_OpeTyp even though the two
		/// share a shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeTypM", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpeTypM
		{
			get
			{
				return this._Knt_OpeTypM;
			}
			set
			{
				if ((this._Knt_OpeTypM != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeTypM = value;
					this.SendPropertyChanged("Knt_OpeTypM");
				}
			}
		}
		
		/// <summary>
		/// Int member of the OpeM group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeFirmaM", DbType="Int")]
		public System.Nullable<int> Knt_OpeFirmaM
		{
			get
			{
				return this._Knt_OpeFirmaM;
			}
			set
			{
				if ((this._Knt_OpeFirmaM != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeFirmaM = value;
					this.SendPropertyChanged("Knt_OpeFirmaM");
				}
			}
		}
		
		/// <summary>
		/// Int member of the OpeM group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeNumerM", DbType="Int")]
		public System.Nullable<int> Knt_OpeNumerM
		{
			get
			{
				return this._Knt_OpeNumerM;
			}
			set
			{
				if ((this._Knt_OpeNumerM != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeNumerM = value;
					this.SendPropertyChanged("Knt_OpeNumerM");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the OpeM group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpeLpM", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpeLpM
		{
			get
			{
				return this._Knt_OpeLpM;
			}
			set
			{
				if ((this._Knt_OpeLpM != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpeLpM = value;
					this.SendPropertyChanged("Knt_OpeLpM");
				}
			}
		}
		
		/// <summary>
		/// SmallInt here, whereas Knt_BlokadaZam further down is a TinyInt; the two columns are
		/// independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BlokadaTransakcji", DbType="SmallInt")]
		public System.Nullable<short> Knt_BlokadaTransakcji
		{
			get
			{
				return this._Knt_BlokadaTransakcji;
			}
			set
			{
				if ((this._Knt_BlokadaTransakcji != value))
				{
					this.SendPropertyChanging();
					this._Knt_BlokadaTransakcji = value;
					this.SendPropertyChanged("Knt_BlokadaTransakcji");
				}
			}
		}
		
		/// <summary>
		/// Short column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Oddzialowy", DbType="SmallInt")]
		public System.Nullable<short> Knt_Oddzialowy
		{
			get
			{
				return this._Knt_Oddzialowy;
			}
			set
			{
				if ((this._Knt_Oddzialowy != value))
				{
					this.SendPropertyChanging();
					this._Knt_Oddzialowy = value;
					this.SendPropertyChanged("Knt_Oddzialowy");
				}
			}
		}
		
		/// <summary>
		/// Byte column, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Spedytor", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Spedytor
		{
			get
			{
				return this._Knt_Spedytor;
			}
			set
			{
				if ((this._Knt_Spedytor != value))
				{
					this.SendPropertyChanging();
					this._Knt_Spedytor = value;
					this.SendPropertyChanged("Knt_Spedytor");
				}
			}
		}
		
		/// <summary>
		/// Int column. Each of the payment-related integers that follow is stored separately.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TerminPlKa", DbType="Int")]
		public System.Nullable<int> Knt_TerminPlKa
		{
			get
			{
				return this._Knt_TerminPlKa;
			}
			set
			{
				if ((this._Knt_TerminPlKa != value))
				{
					this.SendPropertyChanging();
					this._Knt_TerminPlKa = value;
					this.SendPropertyChanged("Knt_TerminPlKa");
				}
			}
		}
		
		/// <summary>
		/// Int, unlike the TinyInt Knt_FormaPl above, so values above 255 fit here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FormaPlKa", DbType="Int")]
		public System.Nullable<int> Knt_FormaPlKa
		{
			get
			{
				return this._Knt_FormaPlKa;
			}
			set
			{
				if ((this._Knt_FormaPlKa != value))
				{
					this.SendPropertyChanging();
					this._Knt_FormaPlKa = value;
					this.SendPropertyChanged("Knt_FormaPlKa");
				}
			}
		}
		
		/// <summary>
		/// Int column, the Zak counterpart of Knt_TerminPlKa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TerminPlZak", DbType="Int")]
		public System.Nullable<int> Knt_TerminPlZak
		{
			get
			{
				return this._Knt_TerminPlZak;
			}
			set
			{
				if ((this._Knt_TerminPlZak != value))
				{
					this.SendPropertyChanging();
					this._Knt_TerminPlZak = value;
					this.SendPropertyChanged("Knt_TerminPlZak");
				}
			}
		}
		
		/// <summary>
		/// Int column, the Zak counterpart of Knt_FormaPlKa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FormaPlZak", DbType="Int")]
		public System.Nullable<int> Knt_FormaPlZak
		{
			get
			{
				return this._Knt_FormaPlZak;
			}
			set
			{
				if ((this._Knt_FormaPlZak != value))
				{
					this.SendPropertyChanging();
					this._Knt_FormaPlZak = value;
					this.SendPropertyChanged("Knt_FormaPlZak");
				}
			}
		}
		
		/// <summary>
		/// First of three Sp-prefixed Int columns, Spr, RK and Zak.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SpTerminPlSpr", DbType="Int")]
		public System.Nullable<int> Knt_SpTerminPlSpr
		{
			get
			{
				return this._Knt_SpTerminPlSpr;
			}
			set
			{
				if ((this._Knt_SpTerminPlSpr != value))
				{
					this.SendPropertyChanging();
					this._Knt_SpTerminPlSpr = value;
					this.SendPropertyChanged("Knt_SpTerminPlSpr");
				}
			}
		}
		
		/// <summary>
		/// Second Sp-prefixed Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SpTerminPlRK", DbType="Int")]
		public System.Nullable<int> Knt_SpTerminPlRK
		{
			get
			{
				return this._Knt_SpTerminPlRK;
			}
			set
			{
				if ((this._Knt_SpTerminPlRK != value))
				{
					this.SendPropertyChanging();
					this._Knt_SpTerminPlRK = value;
					this.SendPropertyChanged("Knt_SpTerminPlRK");
				}
			}
		}
		
		/// <summary>
		/// Third Sp-prefixed Int column. It is not derived from Knt_TerminPlZak.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SpTerminPlZak", DbType="Int")]
		public System.Nullable<int> Knt_SpTerminPlZak
		{
			get
			{
				return this._Knt_SpTerminPlZak;
			}
			set
			{
				if ((this._Knt_SpTerminPlZak != value))
				{
					this.SendPropertyChanging();
					this._Knt_SpTerminPlZak = value;
					this.SendPropertyChanged("Knt_SpTerminPlZak");
				}
			}
		}
		
		/// <summary>
		/// Short column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_LimitTerminowy", DbType="SmallInt")]
		public System.Nullable<short> Knt_LimitTerminowy
		{
			get
			{
				return this._Knt_LimitTerminowy;
			}
			set
			{
				if ((this._Knt_LimitTerminowy != value))
				{
					this.SendPropertyChanging();
					this._Knt_LimitTerminowy = value;
					this.SendPropertyChanged("Knt_LimitTerminowy");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored as the raw integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataWygasniecia", DbType="Int")]
		public System.Nullable<int> Knt_DataWygasniecia
		{
			get
			{
				return this._Knt_DataWygasniecia;
			}
			set
			{
				if ((this._Knt_DataWygasniecia != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataWygasniecia = value;
					this.SendPropertyChanged("Knt_DataWygasniecia");
				}
			}
		}
		
		/// <summary>
		/// Four characters wide. Held as text, so "0123" keeps its leading zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PIN", DbType="VarChar(4)")]
		public string Knt_PIN
		{
			get
			{
				return this._Knt_PIN;
			}
			set
			{
				if ((this._Knt_PIN != value))
				{
					this.SendPropertyChanging();
					this._Knt_PIN = value;
					this.SendPropertyChanged("Knt_PIN");
				}
			}
		}
		
		/// <summary>
		/// Int, while Knt_PriorytetRez below is a TinyInt with a much smaller range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Priorytet", DbType="Int")]
		public System.Nullable<int> Knt_Priorytet
		{
			get
			{
				return this._Knt_Priorytet;
			}
			set
			{
				if ((this._Knt_Priorytet != value))
				{
					this.SendPropertyChanging();
					this._Knt_Priorytet = value;
					this.SendPropertyChanged("Knt_Priorytet");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_FrsID", DbType="Int")]
		public System.Nullable<int> Knt_FrsID
		{
			get
			{
				return this._Knt_FrsID;
			}
			set
			{
				if ((this._Knt_FrsID != value))
				{
					this.SendPropertyChanging();
					this._Knt_FrsID = value;
					this.SendPropertyChanged("Knt_FrsID");
				}
			}
		}
		
		/// <summary>
		/// Byte column, the first of five TinyInt columns in a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Controlling", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Controlling
		{
			get
			{
				return this._Knt_Controlling;
			}
			set
			{
				if ((this._Knt_Controlling != value))
				{
					this.SendPropertyChanging();
					this._Knt_Controlling = value;
					this.SendPropertyChanged("Knt_Controlling");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_RolnikRyczaltowy", DbType="TinyInt")]
		public System.Nullable<byte> Knt_RolnikRyczaltowy
		{
			get
			{
				return this._Knt_RolnikRyczaltowy;
			}
			set
			{
				if ((this._Knt_RolnikRyczaltowy != value))
				{
					this.SendPropertyChanging();
					this._Knt_RolnikRyczaltowy = value;
					this.SendPropertyChanged("Knt_RolnikRyczaltowy");
				}
			}
		}
		
		/// <summary>
		/// TinyInt capped at 255, unlike the Int Knt_Priorytet.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PriorytetRez", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PriorytetRez
		{
			get
			{
				return this._Knt_PriorytetRez;
			}
			set
			{
				if ((this._Knt_PriorytetRez != value))
				{
					this.SendPropertyChanging();
					this._Knt_PriorytetRez = value;
					this.SendPropertyChanged("Knt_PriorytetRez");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Powiazany", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Powiazany
		{
			get
			{
				return this._Knt_Powiazany;
			}
			set
			{
				if ((this._Knt_Powiazany != value))
				{
					this.SendPropertyChanging();
					this._Knt_Powiazany = value;
					this.SendPropertyChanged("Knt_Powiazany");
				}
			}
		}
		
		/// <summary>
		/// Byte column, stored apart from the Int Knt_TerminRozliczeniaKaucji that follows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PlatnoscKaucji", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PlatnoscKaucji
		{
			get
			{
				return this._Knt_PlatnoscKaucji;
			}
			set
			{
				if ((this._Knt_PlatnoscKaucji != value))
				{
					this.SendPropertyChanging();
					this._Knt_PlatnoscKaucji = value;
					this.SendPropertyChanged("Knt_PlatnoscKaucji");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TerminRozliczeniaKaucji", DbType="Int")]
		public System.Nullable<int> Knt_TerminRozliczeniaKaucji
		{
			get
			{
				return this._Knt_TerminRozliczeniaKaucji;
			}
			set
			{
				if ((this._Knt_TerminRozliczeniaKaucji != value))
				{
					this.SendPropertyChanging();
					this._Knt_TerminRozliczeniaKaucji = value;
					this.SendPropertyChanged("Knt_TerminRozliczeniaKaucji");
				}
			}
		}
		
		/// <summary>
		/// Short member of the three-part KnP group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnPTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KnPTyp
		{
			get
			{
				return this._Knt_KnPTyp;
			}
			set
			{
				if ((this._Knt_KnPTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnPTyp = value;
					this.SendPropertyChanged("Knt_KnPTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the KnP group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnPNumer", DbType="Int")]
		public System.Nullable<int> Knt_KnPNumer
		{
			get
			{
				return this._Knt_KnPNumer;
			}
			set
			{
				if ((this._Knt_KnPNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnPNumer = value;
					this.SendPropertyChanged("Knt_KnPNumer");
				}
			}
		}
		
		/// <summary>
		/// Byte member that completes the KnP group in place of a Lp short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnPParam", DbType="TinyInt")]
		public System.Nullable<byte> Knt_KnPParam
		{
			get
			{
				return this._Knt_KnPParam;
			}
			set
			{
				if ((this._Knt_KnPParam != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnPParam = value;
					this.SendPropertyChanged("Knt_KnPParam");
				}
			}
		}
		
		/// <summary>
		/// Int column. The class does not fill it on creation; a new object inserts NULL unless it
		/// is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataUtworzenia", DbType="Int")]
		public System.Nullable<int> Knt_DataUtworzenia
		{
			get
			{
				return this._Knt_DataUtworzenia;
			}
			set
			{
				if ((this._Knt_DataUtworzenia != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataUtworzenia = value;
					this.SendPropertyChanged("Knt_DataUtworzenia");
				}
			}
		}
		
		/// <summary>
		/// 50-character text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DokumentTozsamosci", DbType="VarChar(50)")]
		public string Knt_DokumentTozsamosci
		{
			get
			{
				return this._Knt_DokumentTozsamosci;
			}
			set
			{
				if ((this._Knt_DokumentTozsamosci != value))
				{
					this.SendPropertyChanging();
					this._Knt_DokumentTozsamosci = value;
					this.SendPropertyChanged("Knt_DokumentTozsamosci");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored raw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataWydania", DbType="Int")]
		public System.Nullable<int> Knt_DataWydania
		{
			get
			{
				return this._Knt_DataWydania;
			}
			set
			{
				if ((this._Knt_DataWydania != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataWydania = value;
					this.SendPropertyChanged("Knt_DataWydania");
				}
			}
		}
		
		/// <summary>
		/// 50-character text, the same width as Knt_DokumentTozsamosci.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OrganWydajacy", DbType="VarChar(50)")]
		public string Knt_OrganWydajacy
		{
			get
			{
				return this._Knt_OrganWydajacy;
			}
			set
			{
				if ((this._Knt_OrganWydajacy != value))
				{
					this.SendPropertyChanging();
					this._Knt_OrganWydajacy = value;
					this.SendPropertyChanged("Knt_OrganWydajacy");
				}
			}
		}
		
		/// <summary>
		/// Int column. Not compared with any limit column by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MaxDniPoTerminie", DbType="Int")]
		public System.Nullable<int> Knt_MaxDniPoTerminie
		{
			get
			{
				return this._Knt_MaxDniPoTerminie;
			}
			set
			{
				if ((this._Knt_MaxDniPoTerminie != value))
				{
					this.SendPropertyChanging();
					this._Knt_MaxDniPoTerminie = value;
					this.SendPropertyChanged("Knt_MaxDniPoTerminie");
				}
			}
		}
		
		/// <summary>
		/// Int column, one of a pair with Knt_KalendarzWys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KalendarzDst", DbType="Int")]
		public System.Nullable<int> Knt_KalendarzDst
		{
			get
			{
				return this._Knt_KalendarzDst;
			}
			set
			{
				if ((this._Knt_KalendarzDst != value))
				{
					this.SendPropertyChanging();
					this._Knt_KalendarzDst = value;
					this.SendPropertyChanged("Knt_KalendarzDst");
				}
			}
		}
		
		/// <summary>
		/// Int column, the other of the Kalendarz pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KalendarzWys", DbType="Int")]
		public System.Nullable<int> Knt_KalendarzWys
		{
			get
			{
				return this._Knt_KalendarzWys;
			}
			set
			{
				if ((this._Knt_KalendarzWys != value))
				{
					this.SendPropertyChanging();
					this._Knt_KalendarzWys = value;
					this.SendPropertyChanged("Knt_KalendarzWys");
				}
			}
		}
		
		/// <summary>
		/// KnG is a two-part group: this short and the Int Knt_KnGNumer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnGTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KnGTyp
		{
			get
			{
				return this._Knt_KnGTyp;
			}
			set
			{
				if ((this._Knt_KnGTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnGTyp = value;
					this.SendPropertyChanged("Knt_KnGTyp");
				}
			}
		}
		
		/// <summary>
		/// Int half of the KnG pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnGNumer", DbType="Int")]
		public System.Nullable<int> Knt_KnGNumer
		{
			get
			{
				return this._Knt_KnGNumer;
			}
			set
			{
				if ((this._Knt_KnGNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnGNumer = value;
					this.SendPropertyChanged("Knt_KnGNumer");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2), up to 99,999,999.99, which is wider than the 9,999,999.99 limit of the
		/// PunktyOdebr and PunktyNalicz columns below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Punkty", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> Knt_Punkty
		{
			get
			{
				return this._Knt_Punkty;
			}
			set
			{
				if ((this._Knt_Punkty != value))
				{
					this.SendPropertyChanging();
					this._Knt_Punkty = value;
					this.SendPropertyChanged("Knt_Punkty");
				}
			}
		}
		
		/// <summary>
		/// KnC is a two-part group: this short and Knt_KnCNumer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnCTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_KnCTyp
		{
			get
			{
				return this._Knt_KnCTyp;
			}
			set
			{
				if ((this._Knt_KnCTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnCTyp = value;
					this.SendPropertyChanged("Knt_KnCTyp");
				}
			}
		}
		
		/// <summary>
		/// Int half of the KnC pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KnCNumer", DbType="Int")]
		public System.Nullable<int> Knt_KnCNumer
		{
			get
			{
				return this._Knt_KnCNumer;
			}
			set
			{
				if ((this._Knt_KnCNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_KnCNumer = value;
					this.SendPropertyChanged("Knt_KnCNumer");
				}
			}
		}
		
		/// <summary>
		/// Byte column, the first of four EFaVat columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EFaVatAktywne", DbType="TinyInt")]
		public System.Nullable<byte> Knt_EFaVatAktywne
		{
			get
			{
				return this._Knt_EFaVatAktywne;
			}
			set
			{
				if ((this._Knt_EFaVatAktywne != value))
				{
					this.SendPropertyChanging();
					this._Knt_EFaVatAktywne = value;
					this.SendPropertyChanged("Knt_EFaVatAktywne");
				}
			}
		}
		
		/// <summary>
		/// 30-character text, the same width as Knt_FaVATOsw, and stored separately from it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EFaVatOsw", DbType="VarChar(30)")]
		public string Knt_EFaVatOsw
		{
			get
			{
				return this._Knt_EFaVatOsw;
			}
			set
			{
				if ((this._Knt_EFaVatOsw != value))
				{
					this.SendPropertyChanging();
					this._Knt_EFaVatOsw = value;
					this.SendPropertyChanged("Knt_EFaVatOsw");
				}
			}
		}
		
		/// <summary>
		/// Int column, stored raw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EFaVatDataDo", DbType="Int")]
		public System.Nullable<int> Knt_EFaVatDataDo
		{
			get
			{
				return this._Knt_EFaVatDataDo;
			}
			set
			{
				if ((this._Knt_EFaVatDataDo != value))
				{
					this.SendPropertyChanging();
					this._Knt_EFaVatDataDo = value;
					this.SendPropertyChanged("Knt_EFaVatDataDo");
				}
			}
		}
		
		/// <summary>
		/// 255-character text column, separate from Knt_EMail.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_EFaVatEMail", DbType="VarChar(255)")]
		public string Knt_EFaVatEMail
		{
			get
			{
				return this._Knt_EFaVatEMail;
			}
			set
			{
				if ((this._Knt_EFaVatEMail != value))
				{
					this.SendPropertyChanging();
					this._Knt_EFaVatEMail = value;
					this.SendPropertyChanged("Knt_EFaVatEMail");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PodatnikiemNabywca", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PodatnikiemNabywca
		{
			get
			{
				return this._Knt_PodatnikiemNabywca;
			}
			set
			{
				if ((this._Knt_PodatnikiemNabywca != value))
				{
					this.SendPropertyChanging();
					this._Knt_PodatnikiemNabywca = value;
					this.SendPropertyChanged("Knt_PodatnikiemNabywca");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MSTwrGrupaNumer", DbType="Int")]
		public System.Nullable<int> Knt_MSTwrGrupaNumer
		{
			get
			{
				return this._Knt_MSTwrGrupaNumer;
			}
			set
			{
				if ((this._Knt_MSTwrGrupaNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_MSTwrGrupaNumer = value;
					this.SendPropertyChanged("Knt_MSTwrGrupaNumer");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_StanPostep", DbType="TinyInt")]
		public System.Nullable<byte> Knt_StanPostep
		{
			get
			{
				return this._Knt_StanPostep;
			}
			set
			{
				if ((this._Knt_StanPostep != value))
				{
					this.SendPropertyChanging();
					this._Knt_StanPostep = value;
					this.SendPropertyChanged("Knt_StanPostep");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ESklep", DbType="TinyInt")]
		public System.Nullable<byte> Knt_ESklep
		{
			get
			{
				return this._Knt_ESklep;
			}
			set
			{
				if ((this._Knt_ESklep != value))
				{
					this.SendPropertyChanging();
					this._Knt_ESklep = value;
					this.SendPropertyChanged("Knt_ESklep");
				}
			}
		}
		
		/// <summary>
		/// TinyInt, paired with the Int Knt_BlokadaZamTS below. Setting one does not touch the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BlokadaZam", DbType="TinyInt")]
		public System.Nullable<byte> Knt_BlokadaZam
		{
			get
			{
				return this._Knt_BlokadaZam;
			}
			set
			{
				if ((this._Knt_BlokadaZam != value))
				{
					this.SendPropertyChanging();
					this._Knt_BlokadaZam = value;
					this.SendPropertyChanged("Knt_BlokadaZam");
				}
			}
		}
		
		/// <summary>
		/// Int column. It is not filled automatically when Knt_BlokadaZam changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_BlokadaZamTS", DbType="Int")]
		public System.Nullable<int> Knt_BlokadaZamTS
		{
			get
			{
				return this._Knt_BlokadaZamTS;
			}
			set
			{
				if ((this._Knt_BlokadaZamTS != value))
				{
					this.SendPropertyChanging();
					this._Knt_BlokadaZamTS = value;
					this.SendPropertyChanged("Knt_BlokadaZamTS");
				}
			}
		}
		
		/// <summary>
		/// OpZ quartet, first member: a short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpZTyp", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpZTyp
		{
			get
			{
				return this._Knt_OpZTyp;
			}
			set
			{
				if ((this._Knt_OpZTyp != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpZTyp = value;
					this.SendPropertyChanged("Knt_OpZTyp");
				}
			}
		}
		
		/// <summary>
		/// Int member of the OpZ group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpZFirma", DbType="Int")]
		public System.Nullable<int> Knt_OpZFirma
		{
			get
			{
				return this._Knt_OpZFirma;
			}
			set
			{
				if ((this._Knt_OpZFirma != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpZFirma = value;
					this.SendPropertyChanged("Knt_OpZFirma");
				}
			}
		}
		
		/// <summary>
		/// Int member of the OpZ group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpZNumer", DbType="Int")]
		public System.Nullable<int> Knt_OpZNumer
		{
			get
			{
				return this._Knt_OpZNumer;
			}
			set
			{
				if ((this._Knt_OpZNumer != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpZNumer = value;
					this.SendPropertyChanged("Knt_OpZNumer");
				}
			}
		}
		
		/// <summary>
		/// Short that closes the OpZ group.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_OpZLp", DbType="SmallInt")]
		public System.Nullable<short> Knt_OpZLp
		{
			get
			{
				return this._Knt_OpZLp;
			}
			set
			{
				if ((this._Knt_OpZLp != value))
				{
					this.SendPropertyChanging();
					this._Knt_OpZLp = value;
					this.SendPropertyChanged("Knt_OpZLp");
				}
			}
		}
		
		/// <summary>
		/// Int column, wider than the SmallInt Knt_TypDok.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypDokZS", DbType="Int")]
		public System.Nullable<int> Knt_TypDokZS
		{
			get
			{
				return this._Knt_TypDokZS;
			}
			set
			{
				if ((this._Knt_TypDokZS != value))
				{
					this.SendPropertyChanging();
					this._Knt_TypDokZS = value;
					this.SendPropertyChanged("Knt_TypDokZS");
				}
			}
		}
		
		/// <summary>
		/// Int column, the ZZ counterpart of Knt_TypDokZS.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_TypDokZZ", DbType="Int")]
		public System.Nullable<int> Knt_TypDokZZ
		{
			get
			{
				return this._Knt_TypDokZZ;
			}
			set
			{
				if ((this._Knt_TypDokZZ != value))
				{
					this.SendPropertyChanging();
					this._Knt_TypDokZZ = value;
					this.SendPropertyChanged("Knt_TypDokZZ");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PojedynczeDokDoZam", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PojedynczeDokDoZam
		{
			get
			{
				return this._Knt_PojedynczeDokDoZam;
			}
			set
			{
				if ((this._Knt_PojedynczeDokDoZam != value))
				{
					this.SendPropertyChanging();
					this._Knt_PojedynczeDokDoZam = value;
					this.SendPropertyChanged("Knt_PojedynczeDokDoZam");
				}
			}
		}

        /// <summary>
        /// Placed here among the properties even though its field is declared last. Placement does
        /// not affect the mapping, and it behaves like every other TinyInt column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Knt_WSTO", DbType = "TinyInt")]
        public System.Nullable<byte> Knt_WSTO
        {
            get
            {
                return this._Knt_WSTO;
            }
            set
            {
                if ((this._Knt_WSTO != value))
                {
                    this.SendPropertyChanging();
                    this._Knt_WSTO = value;
                    this.SendPropertyChanged("Knt_WSTO");
                }
            }
        }

        /// <summary>
        /// Int column, stored apart from Knt_TerminPlKa; nothing here clamps one to the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MaxTerminPlSpr", DbType="Int")]
		public System.Nullable<int> Knt_MaxTerminPlSpr
		{
			get
			{
				return this._Knt_MaxTerminPlSpr;
			}
			set
			{
				if ((this._Knt_MaxTerminPlSpr != value))
				{
					this.SendPropertyChanging();
					this._Knt_MaxTerminPlSpr = value;
					this.SendPropertyChanged("Knt_MaxTerminPlSpr");
				}
			}
		}
		
		/// <summary>
		/// Int column, the Zak counterpart of Knt_MaxTerminPlSpr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MaxTerminPlZak", DbType="Int")]
		public System.Nullable<int> Knt_MaxTerminPlZak
		{
			get
			{
				return this._Knt_MaxTerminPlZak;
			}
			set
			{
				if ((this._Knt_MaxTerminPlZak != value))
				{
					this.SendPropertyChanging();
					this._Knt_MaxTerminPlZak = value;
					this.SendPropertyChanged("Knt_MaxTerminPlZak");
				}
			}
		}
		
		/// <summary>
		/// Int column. The class does not check that it is at most Knt_DataDoLoj.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataOdLoj", DbType="Int")]
		public System.Nullable<int> Knt_DataOdLoj
		{
			get
			{
				return this._Knt_DataOdLoj;
			}
			set
			{
				if ((this._Knt_DataOdLoj != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataOdLoj = value;
					this.SendPropertyChanged("Knt_DataOdLoj");
				}
			}
		}
		
		/// <summary>
		/// Int column, the second of the Loj pair.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataDoLoj", DbType="Int")]
		public System.Nullable<int> Knt_DataDoLoj
		{
			get
			{
				return this._Knt_DataDoLoj;
			}
			set
			{
				if ((this._Knt_DataDoLoj != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataDoLoj = value;
					this.SendPropertyChanged("Knt_DataDoLoj");
				}
			}
		}
		
		/// <summary>
		/// 40-character text column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KartaLoj", DbType="VarChar(40)")]
		public string Knt_KartaLoj
		{
			get
			{
				return this._Knt_KartaLoj;
			}
			set
			{
				if ((this._Knt_KartaLoj != value))
				{
					this.SendPropertyChanging();
					this._Knt_KartaLoj = value;
					this.SendPropertyChanged("Knt_KartaLoj");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,2), up to 9,999,999.99.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PunktyOdebr", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> Knt_PunktyOdebr
		{
			get
			{
				return this._Knt_PunktyOdebr;
			}
			set
			{
				if ((this._Knt_PunktyOdebr != value))
				{
					this.SendPropertyChanging();
					this._Knt_PunktyOdebr = value;
					this.SendPropertyChanged("Knt_PunktyOdebr");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,2) range as Knt_PunktyOdebr.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PunktyNalicz", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> Knt_PunktyNalicz
		{
			get
			{
				return this._Knt_PunktyNalicz;
			}
			set
			{
				if ((this._Knt_PunktyNalicz != value))
				{
					this.SendPropertyChanging();
					this._Knt_PunktyNalicz = value;
					this.SendPropertyChanged("Knt_PunktyNalicz");
				}
			}
		}
		
		/// <summary>
		/// Decimal(6,2), narrower than the two columns above at 9,999.99. Nothing here derives it
		/// from them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PunktyKorekta", DbType="Decimal(6,2)")]
		public System.Nullable<decimal> Knt_PunktyKorekta
		{
			get
			{
				return this._Knt_PunktyKorekta;
			}
			set
			{
				if ((this._Knt_PunktyKorekta != value))
				{
					this.SendPropertyChanging();
					this._Knt_PunktyKorekta = value;
					this.SendPropertyChanged("Knt_PunktyKorekta");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_PodzialPlat", DbType="TinyInt")]
		public System.Nullable<byte> Knt_PodzialPlat
		{
			get
			{
				return this._Knt_PodzialPlat;
			}
			set
			{
				if ((this._Knt_PodzialPlat != value))
				{
					this.SendPropertyChanging();
					this._Knt_PodzialPlat = value;
					this.SendPropertyChanged("Knt_PodzialPlat");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_VatWalSys", DbType="TinyInt")]
		public System.Nullable<byte> Knt_VatWalSys
		{
			get
			{
				return this._Knt_VatWalSys;
			}
			set
			{
				if ((this._Knt_VatWalSys != value))
				{
					this.SendPropertyChanging();
					this._Knt_VatWalSys = value;
					this.SendPropertyChanged("Knt_VatWalSys");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_SplitPayment", DbType="TinyInt")]
		public System.Nullable<byte> Knt_SplitPayment
		{
			get
			{
				return this._Knt_SplitPayment;
			}
			set
			{
				if ((this._Knt_SplitPayment != value))
				{
					this.SendPropertyChanging();
					this._Knt_SplitPayment = value;
					this.SendPropertyChanged("Knt_SplitPayment");
				}
			}
		}
		
		/// <summary>
		/// Byte column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_Anonim", DbType="TinyInt")]
		public System.Nullable<byte> Knt_Anonim
		{
			get
			{
				return this._Knt_Anonim;
			}
			set
			{
				if ((this._Knt_Anonim != value))
				{
					this.SendPropertyChanging();
					this._Knt_Anonim = value;
					this.SendPropertyChanged("Knt_Anonim");
				}
			}
		}
		
		/// <summary>
		/// Byte column, the last of this run of TinyInt columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_MetodaKasowa", DbType="TinyInt")]
		public System.Nullable<byte> Knt_MetodaKasowa
		{
			get
			{
				return this._Knt_MetodaKasowa;
			}
			set
			{
				if ((this._Knt_MetodaKasowa != value))
				{
					this.SendPropertyChanging();
					this._Knt_MetodaKasowa = value;
					this.SendPropertyChanged("Knt_MetodaKasowa");
				}
			}
		}
		
		/// <summary>
		/// Stored as text of up to 41 characters, not as a Guid. The class generates nothing, so a
		/// new object leaves it null unless it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GUID", DbType="VarChar(41)")]
		public string Knt_GUID
		{
			get
			{
				return this._Knt_GUID;
			}
			set
			{
				if ((this._Knt_GUID != value))
				{
					this.SendPropertyChanging();
					this._Knt_GUID = value;
					this.SendPropertyChanged("Knt_GUID");
				}
			}
		}
		
		/// <summary>
		/// Same 41-character text type as Knt_GUID, and independent of it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_GUIDdane", DbType="VarChar(41)")]
		public string Knt_GUIDdane
		{
			get
			{
				return this._Knt_GUIDdane;
			}
			set
			{
				if ((this._Knt_GUIDdane != value))
				{
					this.SendPropertyChanging();
					this._Knt_GUIDdane = value;
					this.SendPropertyChanged("Knt_GUIDdane");
				}
			}
		}
		
		/// <summary>
		/// A TinyInt, not an int like most other columns here; it holds 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_DataPromocji", DbType="TinyInt")]
		public System.Nullable<byte> Knt_DataPromocji
		{
			get
			{
				return this._Knt_DataPromocji;
			}
			set
			{
				if ((this._Knt_DataPromocji != value))
				{
					this.SendPropertyChanging();
					this._Knt_DataPromocji = value;
					this.SendPropertyChanged("Knt_DataPromocji");
				}
			}
		}
		
		/// <summary>
		/// Int column, the first of four Vat-prefixed integers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_VatDataRejestracji", DbType="Int")]
		public System.Nullable<int> Knt_VatDataRejestracji
		{
			get
			{
				return this._Knt_VatDataRejestracji;
			}
			set
			{
				if ((this._Knt_VatDataRejestracji != value))
				{
					this.SendPropertyChanging();
					this._Knt_VatDataRejestracji = value;
					this.SendPropertyChanged("Knt_VatDataRejestracji");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_VatDataOdmowy", DbType="Int")]
		public System.Nullable<int> Knt_VatDataOdmowy
		{
			get
			{
				return this._Knt_VatDataOdmowy;
			}
			set
			{
				if ((this._Knt_VatDataOdmowy != value))
				{
					this.SendPropertyChanging();
					this._Knt_VatDataOdmowy = value;
					this.SendPropertyChanged("Knt_VatDataOdmowy");
				}
			}
		}
		
		/// <summary>
		/// Int column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_VatDataPrzywrocenia", DbType="Int")]
		public System.Nullable<int> Knt_VatDataPrzywrocenia
		{
			get
			{
				return this._Knt_VatDataPrzywrocenia;
			}
			set
			{
				if ((this._Knt_VatDataPrzywrocenia != value))
				{
					this.SendPropertyChanging();
					this._Knt_VatDataPrzywrocenia = value;
					this.SendPropertyChanged("Knt_VatDataPrzywrocenia");
				}
			}
		}
		
		/// <summary>
		/// Int column, the last of the four Vat-prefixed integers.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_VatDataUsuniecia", DbType="Int")]
		public System.Nullable<int> Knt_VatDataUsuniecia
		{
			get
			{
				return this._Knt_VatDataUsuniecia;
			}
			set
			{
				if ((this._Knt_VatDataUsuniecia != value))
				{
					this.SendPropertyChanging();
					this._Knt_VatDataUsuniecia = value;
					this.SendPropertyChanged("Knt_VatDataUsuniecia");
				}
			}
		}
		
		/// <summary>
		/// Two characters wide, like Knt_Kraj; the two are not kept in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_KrajSiedziby", DbType="VarChar(2)")]
		public string Knt_KrajSiedziby
		{
			get
			{
				return this._Knt_KrajSiedziby;
			}
			set
			{
				if ((this._Knt_KrajSiedziby != value))
				{
					this.SendPropertyChanging();
					this._Knt_KrajSiedziby = value;
					this.SendPropertyChanged("Knt_KrajSiedziby");
				}
			}
		}
		
		/// <summary>
		/// 50-character text column, the last mapped column in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Knt_ProcTrnJpk", DbType="VarChar(50)")]
		public string Knt_ProcTrnJpk
		{
			get
			{
				return this._Knt_ProcTrnJpk;
			}
			set
			{
				if ((this._Knt_ProcTrnJpk != value))
				{
					this.SendPropertyChanging();
					this._Knt_ProcTrnJpk = value;
					this.SendPropertyChanged("Knt_ProcTrnJpk");
				}
			}
		}
		
		/// <summary>
		/// Raised by a setter just before a real change, always with an empty property name.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after the field holds the new value and carries the property's name, so a handler
		/// that reads the property sees the new value.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Protected and virtual so a subclass can add work before each change. An override that
		/// skips the base call also stops the event, and with it the chance for LINQ to SQL to
		/// capture original values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// With no subscribers the delegate is null and the call is skipped. Nothing is
			// allocated either way, because the args object is the shared static one.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Takes its name from the calling setter. Unlike the changing event, it builds a new args
		/// object on each call because that object carries the name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Skipped when nobody has subscribed, so a setter on an object with no listeners costs
			// only the comparison, two null checks and the write.
			if ((this.PropertyChanged != null))
			{
				// Handlers run synchronously here. An exception from one escapes the setter after
				// the field already holds the new value, unlike a failure in the changing event.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
#pragma warning restore 1591
