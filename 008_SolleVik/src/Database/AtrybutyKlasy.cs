/*
 * Maps rows of the CDN.AtrybutyKlasy table to objects for LINQ to SQL: one property per column,
 * plus a one-to-many link to Atrybuty rows. Each column setter first checks that the value really
 * differs. It then raises PropertyChanging, writes the backing field and raises PropertyChanged,
 * in that order, so a DataContext tracking the object can capture original values and detect
 * edits. The Atrybuties collection is an EntitySet built in the constructor with attach and detach
 * callbacks. These keep each child's AtrybutyKlasy reference in step with membership in the
 * collection.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;

namespace SolleVik.Database
{
	/// <summary>
	/// The schema-qualified name is used as the table name in the SQL that LINQ to SQL generates
	/// for this entity, and each Column attribute below binds a property to a column of that table
	/// through its Storage field.
	/// </summary>
	[Table(Name="CDN.AtrybutyKlasy")]
	public class AtrybutyKlasy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// PropertyChanging carries no property name here, so one shared instance with an empty
		/// name is reused by every setter and by the attach and detach callbacks instead of
		/// allocating new arguments per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields are written only through their properties, or directly by LINQ to SQL
		/// through the Storage setting; writing them directly from this class would skip both
		/// change events.
		/// </summary>
		private int _AtK_ID;
		
		private short _AtK_Typ;
		
		private string _AtK_Nazwa;
		
		private string _AtK_Opis;
		
		private string _AtK_Format;
		
		/// <summary>
		/// Nullable byte fields map TinyInt columns that allow NULL; null stands for a database
		/// NULL and is kept distinct from 0.
		/// </summary>
		private System.Nullable<byte> _AtK_ZListy;
		
		private System.Nullable<byte> _AtK_Zamknieta;
		
		private System.Nullable<byte> _AtK_Wymagany;
		
		private System.Nullable<byte> _AtK_Controlling;
		
		private System.Nullable<byte> _AtK_Automat;
		
		private System.Nullable<byte> _AtK_Nieaktywny;
		
		private string _AtK_SQL;
		
		private System.Nullable<byte> _AtK_Historia;
		
		private string _AtK_Domyslna;
		
		private string _AtK_DomyslnaAPI;
		
		private System.Nullable<short> _AtK_DomTyp;
		
		private System.Nullable<int> _AtK_DomFirma;
		
		private System.Nullable<int> _AtK_DomNumer;
		
		private System.Nullable<short> _AtK_DomLp;
		
		private System.Nullable<short> _AtK_DomAPITyp;
		
		private System.Nullable<int> _AtK_DomApiFirma;
		
		private System.Nullable<int> _AtK_DomAPINumer;
		
		private System.Nullable<short> _AtK_DomAPILp;
		
		private string _AtK_DomyslnaSQL;
		
		private string _AtK_DomyslnaAPISQL;
		
		private System.Nullable<byte> _AtK_TypDom;
		
		private System.Nullable<byte> _AtK_TypDomApi;
		
		private System.Nullable<int> _AtK_CharSet;
		
		private System.Nullable<int> _AtK_OptimaId;
		
		private System.Nullable<byte> _AtK_Okresowe;
		
		private System.Nullable<byte> _AtK_Wielowart;
		
		private System.Nullable<byte> _AtK_ReadOnly;
		
		private System.Nullable<byte> _AtK_iZam;
		
		private System.Nullable<byte> _AtK_eSklep;
		
		private System.Nullable<int> _AtK_CzasModyfikacji;
		
		private System.Nullable<byte> _AtK_MOBMPrawa;
		
		private System.Nullable<byte> _AtK_MOBSPrawa;
		
		private System.Nullable<byte> _AtK_PRACPrawa;
		
		private System.Nullable<int> _AtK_OddZrdID;
		
		private System.Nullable<byte> _AtK_iMall;
		
		private System.Nullable<byte> _AtK_Synchronizowany;
		
		private System.Nullable<byte> _AtK_WMS;
		
		private System.Nullable<byte> _AtK_MOBZPrawa;
		
		private System.Nullable<int> _AtK_DataDodania;
		
		/// <summary>
		/// Created once in the constructor and never replaced; the Atrybuties setter copies
		/// contents into this same instance.
		/// </summary>
		private EntitySet<Atrybuty> _Atrybuties;
		
		/// <summary>
		/// The EntitySet must exist before any use; without it the Atrybuties getter would return
		/// null and the association would have nowhere to load child rows.
		/// </summary>
		public AtrybutyKlasy()
		{
			// Passing the two callbacks here is what makes adding or removing an Atrybuty from the
			// set update that child's back-reference.
			this._Atrybuties = new EntitySet<Atrybuty>(new Action<Atrybuty>(this.attach_Atrybuties), new Action<Atrybuty>(this.detach_Atrybuties));
		}
		
		/// <summary>
		/// AtK_ID is also the ThisKey of the association below, so its value decides which Atrybuty
		/// rows belong to this object.
		/// </summary>
		[Column(Storage="_AtK_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AtK_ID
		{
			get
			{
				return this._AtK_ID;
			}
			set
			{
				// The inequality guard means assigning the current value raises no events, so a
				// no-op assignment does not mark the object as modified.
				if ((this._AtK_ID != value))
				{
					// PropertyChanging must fire before the field is written, so a listener that
					// copies the object's state on this event still sees the old value.
					this.SendPropertyChanging();
					this._AtK_ID = value;
					// The name passed must match the property name exactly, because
					// PropertyChanged listeners use it to decide which value to re-read.
					this.SendPropertyChanged("AtK_ID");
				}
			}
		}
		
		/// <summary>
		/// A non-nullable short matching a NOT NULL column; a new object starts at 0 until the
		/// property is set.
		/// </summary>
		[Column(Storage="_AtK_Typ", DbType="SmallInt NOT NULL")]
		public short AtK_Typ
		{
			get
			{
				return this._AtK_Typ;
			}
			set
			{
				if ((this._AtK_Typ != value))
				{
					this.SendPropertyChanging();
					this._AtK_Typ = value;
					this.SendPropertyChanged("AtK_Typ");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false marks the column as non-nullable for LINQ to SQL, but the field starts
		/// as null on a new object, so a value has to be assigned before the row can meet the NOT
		/// NULL column.
		/// </summary>
		[Column(Storage="_AtK_Nazwa", DbType="VarChar(255) NOT NULL", CanBeNull=false)]
		public string AtK_Nazwa
		{
			get
			{
				return this._AtK_Nazwa;
			}
			set
			{
				// String != compares contents ordinally, so an equal string raises nothing, while
				// null and an empty string count as different and do raise events.
				if ((this._AtK_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._AtK_Nazwa = value;
					this.SendPropertyChanged("AtK_Nazwa");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(255) length is not checked in this class; a longer string is passed on to
		/// the database unchanged.
		/// </summary>
		[Column(Storage="_AtK_Opis", DbType="VarChar(255)")]
		public string AtK_Opis
		{
			get
			{
				return this._AtK_Opis;
			}
			set
			{
				if ((this._AtK_Opis != value))
				{
					this.SendPropertyChanging();
					this._AtK_Opis = value;
					this.SendPropertyChanged("AtK_Opis");
				}
			}
		}
		
		[Column(Storage="_AtK_Format", DbType="VarChar(128)")]
		public string AtK_Format
		{
			get
			{
				return this._AtK_Format;
			}
			set
			{
				if ((this._AtK_Format != value))
				{
					this.SendPropertyChanging();
					this._AtK_Format = value;
					this.SendPropertyChanged("AtK_Format");
				}
			}
		}
		
		[Column(Storage="_AtK_ZListy", DbType="TinyInt")]
		public System.Nullable<byte> AtK_ZListy
		{
			get
			{
				return this._AtK_ZListy;
			}
			set
			{
				// Lifted != on Nullable<byte> treats null against null as equal and null against 0
				// as different, so replacing 0 with null raises both events, but setting null on a
				// field that is already null raises neither.
				if ((this._AtK_ZListy != value))
				{
					this.SendPropertyChanging();
					this._AtK_ZListy = value;
					this.SendPropertyChanged("AtK_ZListy");
				}
			}
		}
		
		[Column(Storage="_AtK_Zamknieta", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Zamknieta
		{
			get
			{
				return this._AtK_Zamknieta;
			}
			set
			{
				if ((this._AtK_Zamknieta != value))
				{
					this.SendPropertyChanging();
					this._AtK_Zamknieta = value;
					this.SendPropertyChanged("AtK_Zamknieta");
				}
			}
		}
		
		[Column(Storage="_AtK_Wymagany", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Wymagany
		{
			get
			{
				return this._AtK_Wymagany;
			}
			set
			{
				if ((this._AtK_Wymagany != value))
				{
					this.SendPropertyChanging();
					this._AtK_Wymagany = value;
					this.SendPropertyChanged("AtK_Wymagany");
				}
			}
		}
		
		[Column(Storage="_AtK_Controlling", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Controlling
		{
			get
			{
				return this._AtK_Controlling;
			}
			set
			{
				if ((this._AtK_Controlling != value))
				{
					this.SendPropertyChanging();
					this._AtK_Controlling = value;
					this.SendPropertyChanged("AtK_Controlling");
				}
			}
		}
		
		[Column(Storage="_AtK_Automat", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Automat
		{
			get
			{
				return this._AtK_Automat;
			}
			set
			{
				if ((this._AtK_Automat != value))
				{
					this.SendPropertyChanging();
					this._AtK_Automat = value;
					this.SendPropertyChanged("AtK_Automat");
				}
			}
		}
		
		[Column(Storage="_AtK_Nieaktywny", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Nieaktywny
		{
			get
			{
				return this._AtK_Nieaktywny;
			}
			set
			{
				if ((this._AtK_Nieaktywny != value))
				{
					this.SendPropertyChanging();
					this._AtK_Nieaktywny = value;
					this.SendPropertyChanged("AtK_Nieaktywny");
				}
			}
		}
		
		/// <summary>
		/// VarChar(2048) columns hold text only; nothing in this class parses, validates or
		/// executes the stored value.
		/// </summary>
		[Column(Storage="_AtK_SQL", DbType="VarChar(2048)")]
		public string AtK_SQL
		{
			get
			{
				return this._AtK_SQL;
			}
			set
			{
				if ((this._AtK_SQL != value))
				{
					this.SendPropertyChanging();
					this._AtK_SQL = value;
					this.SendPropertyChanged("AtK_SQL");
				}
			}
		}
		
		[Column(Storage="_AtK_Historia", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Historia
		{
			get
			{
				return this._AtK_Historia;
			}
			set
			{
				if ((this._AtK_Historia != value))
				{
					this.SendPropertyChanging();
					this._AtK_Historia = value;
					this.SendPropertyChanged("AtK_Historia");
				}
			}
		}
		
		[Column(Storage="_AtK_Domyslna", DbType="VarChar(255)")]
		public string AtK_Domyslna
		{
			get
			{
				return this._AtK_Domyslna;
			}
			set
			{
				if ((this._AtK_Domyslna != value))
				{
					this.SendPropertyChanging();
					this._AtK_Domyslna = value;
					this.SendPropertyChanged("AtK_Domyslna");
				}
			}
		}
		
		[Column(Storage="_AtK_DomyslnaAPI", DbType="VarChar(255)")]
		public string AtK_DomyslnaAPI
		{
			get
			{
				return this._AtK_DomyslnaAPI;
			}
			set
			{
				if ((this._AtK_DomyslnaAPI != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomyslnaAPI = value;
					this.SendPropertyChanged("AtK_DomyslnaAPI");
				}
			}
		}
		
		/// <summary>
		/// Nullable SmallInt and Int columns follow the same lifted-comparison rule as the TinyInt
		/// ones: null differs from every number, including 0.
		/// </summary>
		[Column(Storage="_AtK_DomTyp", DbType="SmallInt")]
		public System.Nullable<short> AtK_DomTyp
		{
			get
			{
				return this._AtK_DomTyp;
			}
			set
			{
				if ((this._AtK_DomTyp != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomTyp = value;
					this.SendPropertyChanged("AtK_DomTyp");
				}
			}
		}
		
		[Column(Storage="_AtK_DomFirma", DbType="Int")]
		public System.Nullable<int> AtK_DomFirma
		{
			get
			{
				return this._AtK_DomFirma;
			}
			set
			{
				if ((this._AtK_DomFirma != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomFirma = value;
					this.SendPropertyChanged("AtK_DomFirma");
				}
			}
		}
		
		[Column(Storage="_AtK_DomNumer", DbType="Int")]
		public System.Nullable<int> AtK_DomNumer
		{
			get
			{
				return this._AtK_DomNumer;
			}
			set
			{
				if ((this._AtK_DomNumer != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomNumer = value;
					this.SendPropertyChanged("AtK_DomNumer");
				}
			}
		}
		
		[Column(Storage="_AtK_DomLp", DbType="SmallInt")]
		public System.Nullable<short> AtK_DomLp
		{
			get
			{
				return this._AtK_DomLp;
			}
			set
			{
				if ((this._AtK_DomLp != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomLp = value;
					this.SendPropertyChanged("AtK_DomLp");
				}
			}
		}
		
		[Column(Storage="_AtK_DomAPITyp", DbType="SmallInt")]
		public System.Nullable<short> AtK_DomAPITyp
		{
			get
			{
				return this._AtK_DomAPITyp;
			}
			set
			{
				if ((this._AtK_DomAPITyp != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomAPITyp = value;
					this.SendPropertyChanged("AtK_DomAPITyp");
				}
			}
		}
		
		[Column(Storage="_AtK_DomApiFirma", DbType="Int")]
		public System.Nullable<int> AtK_DomApiFirma
		{
			get
			{
				return this._AtK_DomApiFirma;
			}
			set
			{
				if ((this._AtK_DomApiFirma != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomApiFirma = value;
					this.SendPropertyChanged("AtK_DomApiFirma");
				}
			}
		}
		
		[Column(Storage="_AtK_DomAPINumer", DbType="Int")]
		public System.Nullable<int> AtK_DomAPINumer
		{
			get
			{
				return this._AtK_DomAPINumer;
			}
			set
			{
				if ((this._AtK_DomAPINumer != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomAPINumer = value;
					this.SendPropertyChanged("AtK_DomAPINumer");
				}
			}
		}
		
		[Column(Storage="_AtK_DomAPILp", DbType="SmallInt")]
		public System.Nullable<short> AtK_DomAPILp
		{
			get
			{
				return this._AtK_DomAPILp;
			}
			set
			{
				if ((this._AtK_DomAPILp != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomAPILp = value;
					this.SendPropertyChanged("AtK_DomAPILp");
				}
			}
		}
		
		/// <summary>
		/// The two 2048-character text columns use the same guarded setter as the short text
		/// columns; only the declared database type differs.
		/// </summary>
		[Column(Storage="_AtK_DomyslnaSQL", DbType="VarChar(2048)")]
		public string AtK_DomyslnaSQL
		{
			get
			{
				return this._AtK_DomyslnaSQL;
			}
			set
			{
				if ((this._AtK_DomyslnaSQL != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomyslnaSQL = value;
					this.SendPropertyChanged("AtK_DomyslnaSQL");
				}
			}
		}
		
		[Column(Storage="_AtK_DomyslnaAPISQL", DbType="VarChar(2048)")]
		public string AtK_DomyslnaAPISQL
		{
			get
			{
				return this._AtK_DomyslnaAPISQL;
			}
			set
			{
				if ((this._AtK_DomyslnaAPISQL != value))
				{
					this.SendPropertyChanging();
					this._AtK_DomyslnaAPISQL = value;
					this.SendPropertyChanged("AtK_DomyslnaAPISQL");
				}
			}
		}
		
		[Column(Storage="_AtK_TypDom", DbType="TinyInt")]
		public System.Nullable<byte> AtK_TypDom
		{
			get
			{
				return this._AtK_TypDom;
			}
			set
			{
				if ((this._AtK_TypDom != value))
				{
					this.SendPropertyChanging();
					this._AtK_TypDom = value;
					this.SendPropertyChanged("AtK_TypDom");
				}
			}
		}
		
		[Column(Storage="_AtK_TypDomApi", DbType="TinyInt")]
		public System.Nullable<byte> AtK_TypDomApi
		{
			get
			{
				return this._AtK_TypDomApi;
			}
			set
			{
				if ((this._AtK_TypDomApi != value))
				{
					this.SendPropertyChanging();
					this._AtK_TypDomApi = value;
					this.SendPropertyChanged("AtK_TypDomApi");
				}
			}
		}
		
		[Column(Storage="_AtK_CharSet", DbType="Int")]
		public System.Nullable<int> AtK_CharSet
		{
			get
			{
				return this._AtK_CharSet;
			}
			set
			{
				if ((this._AtK_CharSet != value))
				{
					this.SendPropertyChanging();
					this._AtK_CharSet = value;
					this.SendPropertyChanged("AtK_CharSet");
				}
			}
		}
		
		[Column(Storage="_AtK_OptimaId", DbType="Int")]
		public System.Nullable<int> AtK_OptimaId
		{
			get
			{
				return this._AtK_OptimaId;
			}
			set
			{
				if ((this._AtK_OptimaId != value))
				{
					this.SendPropertyChanging();
					this._AtK_OptimaId = value;
					this.SendPropertyChanged("AtK_OptimaId");
				}
			}
		}
		
		[Column(Storage="_AtK_Okresowe", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Okresowe
		{
			get
			{
				return this._AtK_Okresowe;
			}
			set
			{
				if ((this._AtK_Okresowe != value))
				{
					this.SendPropertyChanging();
					this._AtK_Okresowe = value;
					this.SendPropertyChanged("AtK_Okresowe");
				}
			}
		}
		
		[Column(Storage="_AtK_Wielowart", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Wielowart
		{
			get
			{
				return this._AtK_Wielowart;
			}
			set
			{
				if ((this._AtK_Wielowart != value))
				{
					this.SendPropertyChanging();
					this._AtK_Wielowart = value;
					this.SendPropertyChanged("AtK_Wielowart");
				}
			}
		}
		
		[Column(Storage="_AtK_ReadOnly", DbType="TinyInt")]
		public System.Nullable<byte> AtK_ReadOnly
		{
			get
			{
				return this._AtK_ReadOnly;
			}
			set
			{
				if ((this._AtK_ReadOnly != value))
				{
					this.SendPropertyChanging();
					this._AtK_ReadOnly = value;
					this.SendPropertyChanged("AtK_ReadOnly");
				}
			}
		}
		
		[Column(Storage="_AtK_iZam", DbType="TinyInt")]
		public System.Nullable<byte> AtK_iZam
		{
			get
			{
				return this._AtK_iZam;
			}
			set
			{
				if ((this._AtK_iZam != value))
				{
					this.SendPropertyChanging();
					this._AtK_iZam = value;
					this.SendPropertyChanged("AtK_iZam");
				}
			}
		}
		
		[Column(Storage="_AtK_eSklep", DbType="TinyInt")]
		public System.Nullable<byte> AtK_eSklep
		{
			get
			{
				return this._AtK_eSklep;
			}
			set
			{
				if ((this._AtK_eSklep != value))
				{
					this.SendPropertyChanging();
					this._AtK_eSklep = value;
					this.SendPropertyChanged("AtK_eSklep");
				}
			}
		}
		
		/// <summary>
		/// Int columns are copied as plain integers, with no conversion or range check in this
		/// class.
		/// </summary>
		[Column(Storage="_AtK_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> AtK_CzasModyfikacji
		{
			get
			{
				return this._AtK_CzasModyfikacji;
			}
			set
			{
				if ((this._AtK_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._AtK_CzasModyfikacji = value;
					this.SendPropertyChanged("AtK_CzasModyfikacji");
				}
			}
		}
		
		[Column(Storage="_AtK_MOBMPrawa", DbType="TinyInt")]
		public System.Nullable<byte> AtK_MOBMPrawa
		{
			get
			{
				return this._AtK_MOBMPrawa;
			}
			set
			{
				if ((this._AtK_MOBMPrawa != value))
				{
					this.SendPropertyChanging();
					this._AtK_MOBMPrawa = value;
					this.SendPropertyChanged("AtK_MOBMPrawa");
				}
			}
		}
		
		[Column(Storage="_AtK_MOBSPrawa", DbType="TinyInt")]
		public System.Nullable<byte> AtK_MOBSPrawa
		{
			get
			{
				return this._AtK_MOBSPrawa;
			}
			set
			{
				if ((this._AtK_MOBSPrawa != value))
				{
					this.SendPropertyChanging();
					this._AtK_MOBSPrawa = value;
					this.SendPropertyChanged("AtK_MOBSPrawa");
				}
			}
		}
		
		[Column(Storage="_AtK_PRACPrawa", DbType="TinyInt")]
		public System.Nullable<byte> AtK_PRACPrawa
		{
			get
			{
				return this._AtK_PRACPrawa;
			}
			set
			{
				if ((this._AtK_PRACPrawa != value))
				{
					this.SendPropertyChanging();
					this._AtK_PRACPrawa = value;
					this.SendPropertyChanged("AtK_PRACPrawa");
				}
			}
		}
		
		[Column(Storage="_AtK_OddZrdID", DbType="Int")]
		public System.Nullable<int> AtK_OddZrdID
		{
			get
			{
				return this._AtK_OddZrdID;
			}
			set
			{
				if ((this._AtK_OddZrdID != value))
				{
					this.SendPropertyChanging();
					this._AtK_OddZrdID = value;
					this.SendPropertyChanged("AtK_OddZrdID");
				}
			}
		}
		
		[Column(Storage="_AtK_iMall", DbType="TinyInt")]
		public System.Nullable<byte> AtK_iMall
		{
			get
			{
				return this._AtK_iMall;
			}
			set
			{
				if ((this._AtK_iMall != value))
				{
					this.SendPropertyChanging();
					this._AtK_iMall = value;
					this.SendPropertyChanged("AtK_iMall");
				}
			}
		}
		
		[Column(Storage="_AtK_Synchronizowany", DbType="TinyInt")]
		public System.Nullable<byte> AtK_Synchronizowany
		{
			get
			{
				return this._AtK_Synchronizowany;
			}
			set
			{
				if ((this._AtK_Synchronizowany != value))
				{
					this.SendPropertyChanging();
					this._AtK_Synchronizowany = value;
					this.SendPropertyChanged("AtK_Synchronizowany");
				}
			}
		}
		
		[Column(Storage="_AtK_WMS", DbType="TinyInt")]
		public System.Nullable<byte> AtK_WMS
		{
			get
			{
				return this._AtK_WMS;
			}
			set
			{
				if ((this._AtK_WMS != value))
				{
					this.SendPropertyChanging();
					this._AtK_WMS = value;
					this.SendPropertyChanged("AtK_WMS");
				}
			}
		}
		
		[Column(Storage="_AtK_MOBZPrawa", DbType="TinyInt")]
		public System.Nullable<byte> AtK_MOBZPrawa
		{
			get
			{
				return this._AtK_MOBZPrawa;
			}
			set
			{
				if ((this._AtK_MOBZPrawa != value))
				{
					this.SendPropertyChanging();
					this._AtK_MOBZPrawa = value;
					this.SendPropertyChanged("AtK_MOBZPrawa");
				}
			}
		}
		
		[Column(Storage="_AtK_DataDodania", DbType="Int")]
		public System.Nullable<int> AtK_DataDodania
		{
			get
			{
				return this._AtK_DataDodania;
			}
			set
			{
				if ((this._AtK_DataDodania != value))
				{
					this.SendPropertyChanging();
					this._AtK_DataDodania = value;
					this.SendPropertyChanged("AtK_DataDodania");
				}
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey pair AtK_ID with Atr_AtkId on Atrybuty, so an object with AtK_ID 5
		/// is associated with every Atrybuty row whose Atr_AtkId is 5.
		/// </summary>
		[Association(Name="AtrybutyKlasy_Atrybuty", Storage="_Atrybuties", ThisKey="AtK_ID", OtherKey="Atr_AtkId")]
		public EntitySet<Atrybuty> Atrybuties
		{
			get
			{
				return this._Atrybuties;
			}
			set
			{
				// Assign changes the contents of the existing EntitySet rather than swapping in
				// the given instance, so the callbacks wired in the constructor stay attached and
				// items moving in or out pass through attach_Atrybuties and detach_Atrybuties.
				this._Atrybuties.Assign(value);
			}
		}

		/// <summary>
		/// LINQ to SQL change tracking subscribes to PropertyChanging through
		/// INotifyPropertyChanging; UI or other listeners can use either event.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers the null check makes this a no-op. The method is virtual, so a
		/// subclass can add behaviour around every column change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// The shared empty-name arguments are passed on every call, so a handler cannot
				// tell which property is about to change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike SendPropertyChanging, this allocates new arguments on each call, because each
		/// carries the name of the property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Called by the EntitySet when an Atrybuty is added. Raising PropertyChanging first
		/// signals that this parent is changing. Assigning entity.AtrybutyKlasy then makes the
		/// child point back here, so both sides of the association agree; for example, adding x to
		/// Atrybuties leaves x.AtrybutyKlasy equal to this object.
		/// </summary>
		private void attach_Atrybuties(Atrybuty entity)
		{
			this.SendPropertyChanging();
			// This runs inside the EntitySet's add, so the Atrybuty side must not add the entity
			// to this set again from here, or the add would repeat.
			entity.AtrybutyKlasy = this;
		}
		
		/// <summary>
		/// Called by the EntitySet when an Atrybuty is removed. It raises PropertyChanging on this
		/// parent, then clears the child's back-reference, so the removed child no longer points at
		/// this object.
		/// </summary>
		private void detach_Atrybuties(Atrybuty entity)
		{
			this.SendPropertyChanging();
			entity.AtrybutyKlasy = null;
		}
		
	}
}
