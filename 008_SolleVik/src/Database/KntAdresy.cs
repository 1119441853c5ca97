/*
 * Maps one row of the CDN.KntAdresy table to a LINQ to SQL entity object, with one property per
 * column and a backing field that LINQ to SQL fills directly when it materializes query results.
 * Every property setter follows the same path: compare the new value with the backing field, and
 * only when they differ raise PropertyChanging, store the value, then raise PropertyChanged with
 * the property's name. A DataContext that tracks the object listens to PropertyChanging to
 * snapshot original values before the first edit, and SubmitChanges then writes only the columns
 * whose values differ from that snapshot. KnA_GIDNumer is the sole key; the database generates it
 * on insert and LINQ to SQL copies it back into the object.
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
	/// Binds the class to the table named CDN.KntAdresy exactly as written, schema prefix included;
	/// LINQ to SQL builds its SELECT, INSERT and UPDATE statements against this name, and only
	/// members carrying a ColumnAttribute take part in those statements.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntAdresy")]
	public class KntAdresy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object reused by every setter, so raising PropertyChanging allocates
		/// nothing. Its property name is empty, so listeners learn only that this object is about
		/// to change, not which column. That is enough for LINQ to SQL's change tracker, which
		/// reacts to the first such notice by copying the object's current values as its originals.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields named by each ColumnAttribute's Storage setting. When rows are read, LINQ
		/// to SQL assigns these fields directly rather than calling the setters, so loading an
		/// object raises no change events and is not recorded as an edit. Nullable value types
		/// match columns that allow NULL, and a null here is written back as NULL.
		/// </summary>
		private System.Nullable<short> _KnA_GIDTyp;
		
		private System.Nullable<int> _KnA_GIDFirma;
		
		/// <summary>
		/// The one value-type field that is not nullable, matching the NOT NULL identity column. On
		/// a newly constructed object it holds 0 until an insert is submitted and the generated
		/// number is copied back.
		/// </summary>
		private int _KnA_GIDNumer;
		
		private System.Nullable<short> _KnA_GIDLp;
		
		private System.Nullable<short> _KnA_KntTyp;
		
		private System.Nullable<int> _KnA_KntFirma;
		
		private System.Nullable<int> _KnA_KntNumer;
		
		private System.Nullable<short> _KnA_KntLp;
		
		private System.Nullable<int> _KnA_DataArc;
		
		/// <summary>
		/// String fields need no Nullable wrapper: a null reference stands for a NULL column value.
		/// It is distinct from an empty string both in the database and in the setters'
		/// comparisons.
		/// </summary>
		private string _KnA_Akronim;
		
		private System.Nullable<byte> _KnA_Wysylkowy;
		
		private string _KnA_Nazwa1;
		
		private string _KnA_Nazwa2;
		
		private string _KnA_Nazwa3;
		
		private string _KnA_KodP;
		
		private string _KnA_Miasto;
		
		private string _KnA_Ulica;
		
		private string _KnA_Adres;
		
		private string _KnA_NipE;
		
		private string _KnA_Nip;
		
		private string _KnA_NipPrefiks;
		
		private string _KnA_Regon;
		
		private string _KnA_Pesel;
		
		private string _KnA_KontoDostawcy;
		
		private string _KnA_KontoOdbiorcy;
		
		private string _KnA_Kraj;
		
		private string _KnA_Powiat;
		
		private string _KnA_Gmina;
		
		private string _KnA_Wojewodztwo;
		
		private System.Nullable<int> _KnA_RegionCRM;
		
		private string _KnA_GLN;
		
		private string _KnA_Telefon1;
		
		private string _KnA_Telefon2;
		
		private string _KnA_Fax;
		
		private string _KnA_Modem;
		
		private string _KnA_Telex;
		
		private string _KnA_EMail;
		
		private System.Nullable<short> _KnA_BnkTyp;
		
		private System.Nullable<int> _KnA_BnkFirma;
		
		private System.Nullable<int> _KnA_BnkNumer;
		
		private System.Nullable<short> _KnA_BnkLp;
		
		private string _KnA_NrRachunku;
		
		private System.Nullable<int> _KnA_LastModL;
		
		/// <summary>
		/// Held as decimal so the database's fixed-point values arrive without the binary rounding
		/// that float or double would introduce.
		/// </summary>
		private System.Nullable<decimal> _KnA_Odleglosc;
		
		private System.Nullable<short> _KnA_NRB;
		
		private System.Nullable<short> _KnA_NiePublikuj;
		
		private System.Nullable<short> _KnA_Domyslny;
		
		private string _KnA_DokumentTozsamosci;
		
		private System.Nullable<int> _KnA_DataWydania;
		
		private string _KnA_OrganWydajacy;
		
		private System.Nullable<byte> _KnA_RolnikRyczaltowy;
		
		private System.Nullable<byte> _KnA_StanPostep;
		
		private System.Nullable<byte> _KnA_PlatnikVat;
		
		private System.Nullable<decimal> _KnA_GPSSz;
		
		private System.Nullable<decimal> _KnA_GPSDl;
		
		private System.Nullable<int> _KnA_GPSDataPobrania;
		
		private System.Nullable<int> _KnA_GPSGodzinaPobrania;
		
		private System.Nullable<int> _KnA_KnaPierwotny;
		
		private System.Nullable<int> _KnA_KnaArchiwizowanego;
		
		private System.Nullable<short> _KnA_Osoba;
		
		private string _KnA_Opis;
		
		private System.Nullable<byte> _KnA_Anonim;
		
		private System.Nullable<byte> _KnA_AdresBank;
		
		private System.Nullable<byte> _KnA_MetodaKasowa;
		
		private string _KnA_GUID;
		
		private string _KnA_GUIDdane;
		
		private System.Nullable<int> _KnA_VatDataRejestracji;
		
		private System.Nullable<int> _KnA_VatDataOdmowy;
		
		private System.Nullable<int> _KnA_VatDataPrzywrocenia;
		
		private System.Nullable<int> _KnA_VatDataUsuniecia;
		
		private System.Nullable<int> _KnA_VatDataSprawdzenia;
		
		private string _KnA_KrajSiedziby;
		
		/// <summary>
		/// Raised before a column value changes. When a DataContext tracks the object it subscribes
		/// here; with no subscriber the setters simply skip the call.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a column value has been stored, carrying the property name, for data
		/// binding or any other observer of individual columns.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create objects when materializing rows.
		/// All fields start at null, or 0 for the key, and constructing the object raises no
		/// events.
		/// </summary>
		public KntAdresy()
		{
		}
		
		/// <summary>
		/// Column mapping whose shape every property below repeats: Storage names the field LINQ to
		/// SQL reads and writes directly, and DbType records the SQL type, which
		/// DataContext.CreateDatabase uses when it builds the table. SmallInt holds -32768 to
		/// 32767, the same range as short, so any value this property accepts fits the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> KnA_GIDTyp
		{
			get
			{
				return this._KnA_GIDTyp;
			}
			set
			{
				// The comparison is on lifted nullable values. Null against null counts as equal,
				// so no events fire. Null against 5, or 5 against null, counts as different and
				// takes the change path. Assigning the value already held is therefore a no-op and
				// does not mark the object as modified.
				if ((this._KnA_GIDTyp != value))
				{
					// This call must run before the field is assigned. The tracker copies the
					// object's values during this call. If the field were already overwritten, the
					// copy would record the new value as the original, and SubmitChanges would
					// find no difference to write.
					this.SendPropertyChanging();
					this._KnA_GIDTyp = value;
					// The name passed must match the property name exactly. Observers such as
					// bindings match on this string, and the compiler does not check it.
					this.SendPropertyChanged("KnA_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GIDFirma", DbType="Int")]
		public System.Nullable<int> KnA_GIDFirma
		{
			get
			{
				return this._KnA_GIDFirma;
			}
			set
			{
				if ((this._KnA_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._KnA_GIDFirma = value;
					this.SendPropertyChanged("KnA_GIDFirma");
				}
			}
		}
		
		/// <summary>
		/// Primary key produced by the database as an IDENTITY column. IsDbGenerated keeps it out
		/// of the INSERT statement, so any value set beforehand is not written. AutoSync.OnInsert
		/// makes SubmitChanges read the generated number back into _KnA_GIDNumer after the insert.
		/// Because this is the only IsPrimaryKey member, LINQ to SQL identifies the row and matches
		/// cached objects by this value alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int KnA_GIDNumer
		{
			get
			{
				return this._KnA_GIDNumer;
			}
			set
			{
				// Setting the key raises the same events as any other column. Once the object is
				// tracked, however, LINQ to SQL refuses a changed identity member when changes are
				// submitted.
				if ((this._KnA_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._KnA_GIDNumer = value;
					this.SendPropertyChanged("KnA_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> KnA_GIDLp
		{
			get
			{
				return this._KnA_GIDLp;
			}
			set
			{
				if ((this._KnA_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._KnA_GIDLp = value;
					this.SendPropertyChanged("KnA_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> KnA_KntTyp
		{
			get
			{
				return this._KnA_KntTyp;
			}
			set
			{
				if ((this._KnA_KntTyp != value))
				{
					this.SendPropertyChanging();
					this._KnA_KntTyp = value;
					this.SendPropertyChanged("KnA_KntTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KntFirma", DbType="Int")]
		public System.Nullable<int> KnA_KntFirma
		{
			get
			{
				return this._KnA_KntFirma;
			}
			set
			{
				if ((this._KnA_KntFirma != value))
				{
					this.SendPropertyChanging();
					this._KnA_KntFirma = value;
					this.SendPropertyChanged("KnA_KntFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KntNumer", DbType="Int")]
		public System.Nullable<int> KnA_KntNumer
		{
			get
			{
				return this._KnA_KntNumer;
			}
			set
			{
				if ((this._KnA_KntNumer != value))
				{
					this.SendPropertyChanging();
					this._KnA_KntNumer = value;
					this.SendPropertyChanged("KnA_KntNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KntLp", DbType="SmallInt")]
		public System.Nullable<short> KnA_KntLp
		{
			get
			{
				return this._KnA_KntLp;
			}
			set
			{
				if ((this._KnA_KntLp != value))
				{
					this.SendPropertyChanging();
					this._KnA_KntLp = value;
					this.SendPropertyChanged("KnA_KntLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_DataArc", DbType="Int")]
		public System.Nullable<int> KnA_DataArc
		{
			get
			{
				return this._KnA_DataArc;
			}
			set
			{
				if ((this._KnA_DataArc != value))
				{
					this.SendPropertyChanging();
					this._KnA_DataArc = value;
					this.SendPropertyChanged("KnA_DataArc");
				}
			}
		}
		
		/// <summary>
		/// VarChar(20) is a length limit the setter never checks. A 25-character string is stored
		/// in the field without complaint and meets the column's limit only when the database
		/// executes the submitted statement.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Akronim", DbType="VarChar(20)")]
		public string KnA_Akronim
		{
			get
			{
				return this._KnA_Akronim;
			}
			set
			{
				// String inequality here is ordinal and case-sensitive. Changing "abc" to "ABC"
				// raises both events and is submitted even if the database collation treats the
				// two as equal. Null and the empty string also count as different.
				if ((this._KnA_Akronim != value))
				{
					this.SendPropertyChanging();
					this._KnA_Akronim = value;
					this.SendPropertyChanged("KnA_Akronim");
				}
			}
		}
		
		/// <summary>
		/// TinyInt ranges from 0 to 255, exactly the range of byte, so the C# type itself keeps
		/// values inside the column's range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Wysylkowy", DbType="TinyInt")]
		public System.Nullable<byte> KnA_Wysylkowy
		{
			get
			{
				return this._KnA_Wysylkowy;
			}
			set
			{
				if ((this._KnA_Wysylkowy != value))
				{
					this.SendPropertyChanging();
					this._KnA_Wysylkowy = value;
					this.SendPropertyChanged("KnA_Wysylkowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Nazwa1", DbType="VarChar(50)")]
		public string KnA_Nazwa1
		{
			get
			{
				return this._KnA_Nazwa1;
			}
			set
			{
				if ((this._KnA_Nazwa1 != value))
				{
					this.SendPropertyChanging();
					this._KnA_Nazwa1 = value;
					this.SendPropertyChanged("KnA_Nazwa1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Nazwa2", DbType="VarChar(50)")]
		public string KnA_Nazwa2
		{
			get
			{
				return this._KnA_Nazwa2;
			}
			set
			{
				if ((this._KnA_Nazwa2 != value))
				{
					this.SendPropertyChanging();
					this._KnA_Nazwa2 = value;
					this.SendPropertyChanged("KnA_Nazwa2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Nazwa3", DbType="VarChar(250)")]
		public string KnA_Nazwa3
		{
			get
			{
				return this._KnA_Nazwa3;
			}
			set
			{
				if ((this._KnA_Nazwa3 != value))
				{
					this.SendPropertyChanging();
					this._KnA_Nazwa3 = value;
					this.SendPropertyChanged("KnA_Nazwa3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KodP", DbType="VarChar(10)")]
		public string KnA_KodP
		{
			get
			{
				return this._KnA_KodP;
			}
			set
			{
				if ((this._KnA_KodP != value))
				{
					this.SendPropertyChanging();
					this._KnA_KodP = value;
					this.SendPropertyChanged("KnA_KodP");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Miasto", DbType="VarChar(30)")]
		public string KnA_Miasto
		{
			get
			{
				return this._KnA_Miasto;
			}
			set
			{
				if ((this._KnA_Miasto != value))
				{
					this.SendPropertyChanging();
					this._KnA_Miasto = value;
					this.SendPropertyChanged("KnA_Miasto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Ulica", DbType="VarChar(30)")]
		public string KnA_Ulica
		{
			get
			{
				return this._KnA_Ulica;
			}
			set
			{
				if ((this._KnA_Ulica != value))
				{
					this.SendPropertyChanging();
					this._KnA_Ulica = value;
					this.SendPropertyChanged("KnA_Ulica");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Adres", DbType="VarChar(30)")]
		public string KnA_Adres
		{
			get
			{
				return this._KnA_Adres;
			}
			set
			{
				if ((this._KnA_Adres != value))
				{
					this.SendPropertyChanging();
					this._KnA_Adres = value;
					this.SendPropertyChanged("KnA_Adres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_NipE", DbType="VarChar(20)")]
		public string KnA_NipE
		{
			get
			{
				return this._KnA_NipE;
			}
			set
			{
				if ((this._KnA_NipE != value))
				{
					this.SendPropertyChanging();
					this._KnA_NipE = value;
					this.SendPropertyChanged("KnA_NipE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Nip", DbType="VarChar(20)")]
		public string KnA_Nip
		{
			get
			{
				return this._KnA_Nip;
			}
			set
			{
				if ((this._KnA_Nip != value))
				{
					this.SendPropertyChanging();
					this._KnA_Nip = value;
					this.SendPropertyChanged("KnA_Nip");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2) admits at most two characters. A longer string passes this setter unchanged
		/// and is limited only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_NipPrefiks", DbType="VarChar(2)")]
		public string KnA_NipPrefiks
		{
			get
			{
				return this._KnA_NipPrefiks;
			}
			set
			{
				if ((this._KnA_NipPrefiks != value))
				{
					this.SendPropertyChanging();
					this._KnA_NipPrefiks = value;
					this.SendPropertyChanged("KnA_NipPrefiks");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Regon", DbType="VarChar(20)")]
		public string KnA_Regon
		{
			get
			{
				return this._KnA_Regon;
			}
			set
			{
				if ((this._KnA_Regon != value))
				{
					this.SendPropertyChanging();
					this._KnA_Regon = value;
					this.SendPropertyChanged("KnA_Regon");
				}
			}
		}
		
		/// <summary>
		/// Column of at most 11 characters. The value is kept as text, so leading zeros survive,
		/// and the setter does not validate its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Pesel", DbType="VarChar(11)")]
		public string KnA_Pesel
		{
			get
			{
				return this._KnA_Pesel;
			}
			set
			{
				if ((this._KnA_Pesel != value))
				{
					this.SendPropertyChanging();
					this._KnA_Pesel = value;
					this.SendPropertyChanged("KnA_Pesel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KontoDostawcy", DbType="VarChar(30)")]
		public string KnA_KontoDostawcy
		{
			get
			{
				return this._KnA_KontoDostawcy;
			}
			set
			{
				if ((this._KnA_KontoDostawcy != value))
				{
					this.SendPropertyChanging();
					this._KnA_KontoDostawcy = value;
					this.SendPropertyChanged("KnA_KontoDostawcy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KontoOdbiorcy", DbType="VarChar(30)")]
		public string KnA_KontoOdbiorcy
		{
			get
			{
				return this._KnA_KontoOdbiorcy;
			}
			set
			{
				if ((this._KnA_KontoOdbiorcy != value))
				{
					this.SendPropertyChanging();
					this._KnA_KontoOdbiorcy = value;
					this.SendPropertyChanged("KnA_KontoOdbiorcy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Kraj", DbType="VarChar(2)")]
		public string KnA_Kraj
		{
			get
			{
				return this._KnA_Kraj;
			}
			set
			{
				if ((this._KnA_Kraj != value))
				{
					this.SendPropertyChanging();
					this._KnA_Kraj = value;
					this.SendPropertyChanged("KnA_Kraj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Powiat", DbType="VarChar(30)")]
		public string KnA_Powiat
		{
			get
			{
				return this._KnA_Powiat;
			}
			set
			{
				if ((this._KnA_Powiat != value))
				{
					this.SendPropertyChanging();
					this._KnA_Powiat = value;
					this.SendPropertyChanged("KnA_Powiat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Gmina", DbType="VarChar(30)")]
		public string KnA_Gmina
		{
			get
			{
				return this._KnA_Gmina;
			}
			set
			{
				if ((this._KnA_Gmina != value))
				{
					this.SendPropertyChanging();
					this._KnA_Gmina = value;
					this.SendPropertyChanged("KnA_Gmina");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Wojewodztwo", DbType="VarChar(30)")]
		public string KnA_Wojewodztwo
		{
			get
			{
				return this._KnA_Wojewodztwo;
			}
			set
			{
				if ((this._KnA_Wojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._KnA_Wojewodztwo = value;
					this.SendPropertyChanged("KnA_Wojewodztwo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_RegionCRM", DbType="Int")]
		public System.Nullable<int> KnA_RegionCRM
		{
			get
			{
				return this._KnA_RegionCRM;
			}
			set
			{
				if ((this._KnA_RegionCRM != value))
				{
					this.SendPropertyChanging();
					this._KnA_RegionCRM = value;
					this.SendPropertyChanged("KnA_RegionCRM");
				}
			}
		}
		
		/// <summary>
		/// VarChar(13) kept as text. Neither the characters used nor the exact length are checked
		/// by the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GLN", DbType="VarChar(13)")]
		public string KnA_GLN
		{
			get
			{
				return this._KnA_GLN;
			}
			set
			{
				if ((this._KnA_GLN != value))
				{
					this.SendPropertyChanging();
					this._KnA_GLN = value;
					this.SendPropertyChanged("KnA_GLN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Telefon1", DbType="VarChar(30)")]
		public string KnA_Telefon1
		{
			get
			{
				return this._KnA_Telefon1;
			}
			set
			{
				if ((this._KnA_Telefon1 != value))
				{
					this.SendPropertyChanging();
					this._KnA_Telefon1 = value;
					this.SendPropertyChanged("KnA_Telefon1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Telefon2", DbType="VarChar(30)")]
		public string KnA_Telefon2
		{
			get
			{
				return this._KnA_Telefon2;
			}
			set
			{
				if ((this._KnA_Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._KnA_Telefon2 = value;
					this.SendPropertyChanged("KnA_Telefon2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Fax", DbType="VarChar(30)")]
		public string KnA_Fax
		{
			get
			{
				return this._KnA_Fax;
			}
			set
			{
				if ((this._KnA_Fax != value))
				{
					this.SendPropertyChanging();
					this._KnA_Fax = value;
					this.SendPropertyChanged("KnA_Fax");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Modem", DbType="VarChar(30)")]
		public string KnA_Modem
		{
			get
			{
				return this._KnA_Modem;
			}
			set
			{
				if ((this._KnA_Modem != value))
				{
					this.SendPropertyChanging();
					this._KnA_Modem = value;
					this.SendPropertyChanged("KnA_Modem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Telex", DbType="VarChar(30)")]
		public string KnA_Telex
		{
			get
			{
				return this._KnA_Telex;
			}
			set
			{
				if ((this._KnA_Telex != value))
				{
					this.SendPropertyChanging();
					this._KnA_Telex = value;
					this.SendPropertyChanged("KnA_Telex");
				}
			}
		}
		
		/// <summary>
		/// At 255 characters this is one of the widest string columns. The setter applies no format
		/// check to the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_EMail", DbType="VarChar(255)")]
		public string KnA_EMail
		{
			get
			{
				return this._KnA_EMail;
			}
			set
			{
				if ((this._KnA_EMail != value))
				{
					this.SendPropertyChanging();
					this._KnA_EMail = value;
					this.SendPropertyChanged("KnA_EMail");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_BnkTyp", DbType="SmallInt")]
		public System.Nullable<short> KnA_BnkTyp
		{
			get
			{
				return this._KnA_BnkTyp;
			}
			set
			{
				if ((this._KnA_BnkTyp != value))
				{
					this.SendPropertyChanging();
					this._KnA_BnkTyp = value;
					this.SendPropertyChanged("KnA_BnkTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_BnkFirma", DbType="Int")]
		public System.Nullable<int> KnA_BnkFirma
		{
			get
			{
				return this._KnA_BnkFirma;
			}
			set
			{
				if ((this._KnA_BnkFirma != value))
				{
					this.SendPropertyChanging();
					this._KnA_BnkFirma = value;
					this.SendPropertyChanged("KnA_BnkFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_BnkNumer", DbType="Int")]
		public System.Nullable<int> KnA_BnkNumer
		{
			get
			{
				return this._KnA_BnkNumer;
			}
			set
			{
				if ((this._KnA_BnkNumer != value))
				{
					this.SendPropertyChanging();
					this._KnA_BnkNumer = value;
					this.SendPropertyChanged("KnA_BnkNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_BnkLp", DbType="SmallInt")]
		public System.Nullable<short> KnA_BnkLp
		{
			get
			{
				return this._KnA_BnkLp;
			}
			set
			{
				if ((this._KnA_BnkLp != value))
				{
					this.SendPropertyChanging();
					this._KnA_BnkLp = value;
					this.SendPropertyChanged("KnA_BnkLp");
				}
			}
		}
		
		/// <summary>
		/// Up to 50 characters stored as a string, so any spacing or grouping characters in the
		/// value are kept as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_NrRachunku", DbType="VarChar(50)")]
		public string KnA_NrRachunku
		{
			get
			{
				return this._KnA_NrRachunku;
			}
			set
			{
				if ((this._KnA_NrRachunku != value))
				{
					this.SendPropertyChanging();
					this._KnA_NrRachunku = value;
					this.SendPropertyChanged("KnA_NrRachunku");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_LastModL", DbType="Int")]
		public System.Nullable<int> KnA_LastModL
		{
			get
			{
				return this._KnA_LastModL;
			}
			set
			{
				if ((this._KnA_LastModL != value))
				{
					this.SendPropertyChanging();
					this._KnA_LastModL = value;
					this.SendPropertyChanged("KnA_LastModL");
				}
			}
		}
		
		/// <summary>
		/// Decimal(10,2) allows ten digits, two of them after the point, so the largest value is
		/// 99999999.99. A value such as 12.345 fits the C# decimal but has three decimals, and the
		/// database column, not this class, decides what happens to that third digit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Odleglosc", DbType="Decimal(10,2)")]
		public System.Nullable<decimal> KnA_Odleglosc
		{
			get
			{
				return this._KnA_Odleglosc;
			}
			set
			{
				// Decimal equality ignores trailing zeros: 12.5m and 12.50m compare equal, so
				// switching between them raises no events and writes nothing. Changing 12.5m to
				// 12.51m does raise both events.
				if ((this._KnA_Odleglosc != value))
				{
					this.SendPropertyChanging();
					this._KnA_Odleglosc = value;
					this.SendPropertyChanged("KnA_Odleglosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_NRB", DbType="SmallInt")]
		public System.Nullable<short> KnA_NRB
		{
			get
			{
				return this._KnA_NRB;
			}
			set
			{
				if ((this._KnA_NRB != value))
				{
					this.SendPropertyChanging();
					this._KnA_NRB = value;
					this.SendPropertyChanged("KnA_NRB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_NiePublikuj", DbType="SmallInt")]
		public System.Nullable<short> KnA_NiePublikuj
		{
			get
			{
				return this._KnA_NiePublikuj;
			}
			set
			{
				if ((this._KnA_NiePublikuj != value))
				{
					this.SendPropertyChanging();
					this._KnA_NiePublikuj = value;
					this.SendPropertyChanged("KnA_NiePublikuj");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Domyslny", DbType="SmallInt")]
		public System.Nullable<short> KnA_Domyslny
		{
			get
			{
				return this._KnA_Domyslny;
			}
			set
			{
				if ((this._KnA_Domyslny != value))
				{
					this.SendPropertyChanging();
					this._KnA_Domyslny = value;
					this.SendPropertyChanged("KnA_Domyslny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_DokumentTozsamosci", DbType="VarChar(50)")]
		public string KnA_DokumentTozsamosci
		{
			get
			{
				return this._KnA_DokumentTozsamosci;
			}
			set
			{
				if ((this._KnA_DokumentTozsamosci != value))
				{
					this.SendPropertyChanging();
					this._KnA_DokumentTozsamosci = value;
					this.SendPropertyChanged("KnA_DokumentTozsamosci");
				}
			}
		}
		
		/// <summary>
		/// Plain Int column carried as int?. This class performs no conversion of any kind, so
		/// callers see the stored integer as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_DataWydania", DbType="Int")]
		public System.Nullable<int> KnA_DataWydania
		{
			get
			{
				return this._KnA_DataWydania;
			}
			set
			{
				if ((this._KnA_DataWydania != value))
				{
					this.SendPropertyChanging();
					this._KnA_DataWydania = value;
					this.SendPropertyChanged("KnA_DataWydania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_OrganWydajacy", DbType="VarChar(50)")]
		public string KnA_OrganWydajacy
		{
			get
			{
				return this._KnA_OrganWydajacy;
			}
			set
			{
				if ((this._KnA_OrganWydajacy != value))
				{
					this.SendPropertyChanging();
					this._KnA_OrganWydajacy = value;
					this.SendPropertyChanged("KnA_OrganWydajacy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_RolnikRyczaltowy", DbType="TinyInt")]
		public System.Nullable<byte> KnA_RolnikRyczaltowy
		{
			get
			{
				return this._KnA_RolnikRyczaltowy;
			}
			set
			{
				if ((this._KnA_RolnikRyczaltowy != value))
				{
					this.SendPropertyChanging();
					this._KnA_RolnikRyczaltowy = value;
					this.SendPropertyChanged("KnA_RolnikRyczaltowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_StanPostep", DbType="TinyInt")]
		public System.Nullable<byte> KnA_StanPostep
		{
			get
			{
				return this._KnA_StanPostep;
			}
			set
			{
				if ((this._KnA_StanPostep != value))
				{
					this.SendPropertyChanging();
					this._KnA_StanPostep = value;
					this.SendPropertyChanged("KnA_StanPostep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_PlatnikVat", DbType="TinyInt")]
		public System.Nullable<byte> KnA_PlatnikVat
		{
			get
			{
				return this._KnA_PlatnikVat;
			}
			set
			{
				if ((this._KnA_PlatnikVat != value))
				{
					this.SendPropertyChanging();
					this._KnA_PlatnikVat = value;
					this.SendPropertyChanged("KnA_PlatnikVat");
				}
			}
		}
		
		/// <summary>
		/// Decimal(9,6) keeps six digits after the point and three before it, so the largest
		/// magnitude is 999.999999. A value like 52.1234567 has seven decimals and cannot be stored
		/// without losing its last digit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GPSSz", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> KnA_GPSSz
		{
			get
			{
				return this._KnA_GPSSz;
			}
			set
			{
				if ((this._KnA_GPSSz != value))
				{
					this.SendPropertyChanging();
					this._KnA_GPSSz = value;
					this.SendPropertyChanged("KnA_GPSSz");
				}
			}
		}
		
		/// <summary>
		/// Same Decimal(9,6) limits as KnA_GPSSz. For example, -123.456789 fits, while 1234.5 needs
		/// four integer digits and exceeds the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GPSDl", DbType="Decimal(9,6)")]
		public System.Nullable<decimal> KnA_GPSDl
		{
			get
			{
				return this._KnA_GPSDl;
			}
			set
			{
				if ((this._KnA_GPSDl != value))
				{
					this.SendPropertyChanging();
					this._KnA_GPSDl = value;
					this.SendPropertyChanged("KnA_GPSDl");
				}
			}
		}
		
		/// <summary>
		/// Another plain Int column. Like the others it is passed through untouched, and null means
		/// the column holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GPSDataPobrania", DbType="Int")]
		public System.Nullable<int> KnA_GPSDataPobrania
		{
			get
			{
				return this._KnA_GPSDataPobrania;
			}
			set
			{
				if ((this._KnA_GPSDataPobrania != value))
				{
					this.SendPropertyChanging();
					this._KnA_GPSDataPobrania = value;
					this.SendPropertyChanged("KnA_GPSDataPobrania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GPSGodzinaPobrania", DbType="Int")]
		public System.Nullable<int> KnA_GPSGodzinaPobrania
		{
			get
			{
				return this._KnA_GPSGodzinaPobrania;
			}
			set
			{
				if ((this._KnA_GPSGodzinaPobrania != value))
				{
					this.SendPropertyChanging();
					this._KnA_GPSGodzinaPobrania = value;
					this.SendPropertyChanged("KnA_GPSGodzinaPobrania");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KnaPierwotny", DbType="Int")]
		public System.Nullable<int> KnA_KnaPierwotny
		{
			get
			{
				return this._KnA_KnaPierwotny;
			}
			set
			{
				if ((this._KnA_KnaPierwotny != value))
				{
					this.SendPropertyChanging();
					this._KnA_KnaPierwotny = value;
					this.SendPropertyChanged("KnA_KnaPierwotny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KnaArchiwizowanego", DbType="Int")]
		public System.Nullable<int> KnA_KnaArchiwizowanego
		{
			get
			{
				return this._KnA_KnaArchiwizowanego;
			}
			set
			{
				if ((this._KnA_KnaArchiwizowanego != value))
				{
					this.SendPropertyChanging();
					this._KnA_KnaArchiwizowanego = value;
					this.SendPropertyChanged("KnA_KnaArchiwizowanego");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Osoba", DbType="SmallInt")]
		public System.Nullable<short> KnA_Osoba
		{
			get
			{
				return this._KnA_Osoba;
			}
			set
			{
				if ((this._KnA_Osoba != value))
				{
					this.SendPropertyChanging();
					this._KnA_Osoba = value;
					this.SendPropertyChanged("KnA_Osoba");
				}
			}
		}
		
		/// <summary>
		/// The widest column in the mapping, at 2000 characters. As elsewhere, length is enforced
		/// only by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Opis", DbType="VarChar(2000)")]
		public string KnA_Opis
		{
			get
			{
				return this._KnA_Opis;
			}
			set
			{
				if ((this._KnA_Opis != value))
				{
					this.SendPropertyChanging();
					this._KnA_Opis = value;
					this.SendPropertyChanged("KnA_Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_Anonim", DbType="TinyInt")]
		public System.Nullable<byte> KnA_Anonim
		{
			get
			{
				return this._KnA_Anonim;
			}
			set
			{
				if ((this._KnA_Anonim != value))
				{
					this.SendPropertyChanging();
					this._KnA_Anonim = value;
					this.SendPropertyChanged("KnA_Anonim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_AdresBank", DbType="TinyInt")]
		public System.Nullable<byte> KnA_AdresBank
		{
			get
			{
				return this._KnA_AdresBank;
			}
			set
			{
				if ((this._KnA_AdresBank != value))
				{
					this.SendPropertyChanging();
					this._KnA_AdresBank = value;
					this.SendPropertyChanged("KnA_AdresBank");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_MetodaKasowa", DbType="TinyInt")]
		public System.Nullable<byte> KnA_MetodaKasowa
		{
			get
			{
				return this._KnA_MetodaKasowa;
			}
			set
			{
				if ((this._KnA_MetodaKasowa != value))
				{
					this.SendPropertyChanging();
					this._KnA_MetodaKasowa = value;
					this.SendPropertyChanged("KnA_MetodaKasowa");
				}
			}
		}
		
		/// <summary>
		/// Declared VarChar(41) and mapped to string rather than System.Guid, so the setter neither
		/// parses nor normalizes the text. Two values differing only in letter case count as
		/// different and trigger an update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GUID", DbType="VarChar(41)")]
		public string KnA_GUID
		{
			get
			{
				return this._KnA_GUID;
			}
			set
			{
				if ((this._KnA_GUID != value))
				{
					this.SendPropertyChanging();
					this._KnA_GUID = value;
					this.SendPropertyChanged("KnA_GUID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_GUIDdane", DbType="VarChar(41)")]
		public string KnA_GUIDdane
		{
			get
			{
				return this._KnA_GUIDdane;
			}
			set
			{
				if ((this._KnA_GUIDdane != value))
				{
					this.SendPropertyChanging();
					this._KnA_GUIDdane = value;
					this.SendPropertyChanged("KnA_GUIDdane");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_VatDataRejestracji", DbType="Int")]
		public System.Nullable<int> KnA_VatDataRejestracji
		{
			get
			{
				return this._KnA_VatDataRejestracji;
			}
			set
			{
				if ((this._KnA_VatDataRejestracji != value))
				{
					this.SendPropertyChanging();
					this._KnA_VatDataRejestracji = value;
					this.SendPropertyChanged("KnA_VatDataRejestracji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_VatDataOdmowy", DbType="Int")]
		public System.Nullable<int> KnA_VatDataOdmowy
		{
			get
			{
				return this._KnA_VatDataOdmowy;
			}
			set
			{
				if ((this._KnA_VatDataOdmowy != value))
				{
					this.SendPropertyChanging();
					this._KnA_VatDataOdmowy = value;
					this.SendPropertyChanged("KnA_VatDataOdmowy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_VatDataPrzywrocenia", DbType="Int")]
		public System.Nullable<int> KnA_VatDataPrzywrocenia
		{
			get
			{
				return this._KnA_VatDataPrzywrocenia;
			}
			set
			{
				if ((this._KnA_VatDataPrzywrocenia != value))
				{
					this.SendPropertyChanging();
					this._KnA_VatDataPrzywrocenia = value;
					this.SendPropertyChanged("KnA_VatDataPrzywrocenia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_VatDataUsuniecia", DbType="Int")]
		public System.Nullable<int> KnA_VatDataUsuniecia
		{
			get
			{
				return this._KnA_VatDataUsuniecia;
			}
			set
			{
				if ((this._KnA_VatDataUsuniecia != value))
				{
					this.SendPropertyChanging();
					this._KnA_VatDataUsuniecia = value;
					this.SendPropertyChanged("KnA_VatDataUsuniecia");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_VatDataSprawdzenia", DbType="Int")]
		public System.Nullable<int> KnA_VatDataSprawdzenia
		{
			get
			{
				return this._KnA_VatDataSprawdzenia;
			}
			set
			{
				if ((this._KnA_VatDataSprawdzenia != value))
				{
					this.SendPropertyChanging();
					this._KnA_VatDataSprawdzenia = value;
					this.SendPropertyChanged("KnA_VatDataSprawdzenia");
				}
			}
		}
		
		/// <summary>
		/// Last mapped column, VarChar(2) like KnA_Kraj. The two are independent fields, and
		/// nothing in this class keeps them consistent with each other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnA_KrajSiedziby", DbType="VarChar(2)")]
		public string KnA_KrajSiedziby
		{
			get
			{
				return this._KnA_KrajSiedziby;
			}
			set
			{
				if ((this._KnA_KrajSiedziby != value))
				{
					this.SendPropertyChanging();
					this._KnA_KrajSiedziby = value;
					this.SendPropertyChanged("KnA_KrajSiedziby");
				}
			}
		}

		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments. It is protected virtual,
		/// so a subclass can add behaviour. An override that stops raising the event, though,
		/// leaves a tracking DataContext without its snapshot of original values, and those edits
		/// are not seen by SubmitChanges.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			// Skips the call when no one has subscribed, for example on an object never attached
			// to a DataContext.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raises PropertyChanged after a setter has stored its new value, so handlers that read
		/// the property see the updated value. Each call builds fresh arguments because the name
		/// differs per property, unlike the shared arguments used for PropertyChanging.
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
