/*
 * Maps one row of the CDN.Urzedy table to an object for LINQ to SQL, keeping each column in a
 * private field behind a property setter. Every setter follows the same steps: it compares the
 * incoming value with the stored one, and only when they differ does it raise PropertyChanging,
 * store the value, then raise PropertyChanged with the property's name. The two protected helpers
 * at the end are the single path through which all of these notifications flow, so overriding them
 * changes the behaviour of every column at once. URZ_GIDNumer is the only primary key, and the
 * database fills it in on insert.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolleVik.Database
{
	/// <summary>
	/// The TableAttribute ties this class to CDN.Urzedy, so a DataContext reads and writes this
	/// type through that table name, including the schema prefix. Each property below carries its
	/// own ColumnAttribute naming the field it is stored in and the SQL type it maps to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Urzedy")]
	public class Urzedy : INotifyPropertyChanging, INotifyPropertyChanged
	{
				
		/// <summary>
		/// A single instance is shared by every object and every property, so PropertyChanging
		/// always carries an empty property name. A listener learns that something on this object
		/// is about to change, but not which column. Sharing it avoids allocating event arguments
		/// on every setter call, unlike PropertyChanged, which needs a different name each time.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        		
		/// <summary>
		/// Each backing field is named in its column's Storage setting, so LINQ to SQL writes these
		/// fields directly when it materializes a row, and loading from the database raises no
		/// change events. Nullable value types let a NULL column come back as null instead of zero.
		/// </summary>
		private System.Nullable<short> _URZ_GIDTyp;
		
		private System.Nullable<int> _URZ_GIDFirma;
		
		/// <summary>
		/// This is the only non-nullable value field. On a new object it starts at 0 and stays 0
		/// until an insert is submitted and the database's identity value is copied back into it.
		/// </summary>
		private int _URZ_GIDNumer;
		
		private System.Nullable<short> _URZ_GIDLp;
		
		private System.Nullable<byte> _URZ_Typ;
		
		/// <summary>
		/// String fields start as null. Null and an empty string are different values to the
		/// setters and to the database, stored as NULL and as an empty string respectively.
		/// </summary>
		private string _URZ_Akronim;
		
		private string _URZ_Nazwa;
		
		private string _URZ_Nazwa1;
		
		private string _URZ_Wojewodztwo;
		
		private string _URZ_Powiat;
		
		private string _URZ_Gmina;
		
		private string _URZ_Miasto;
		
		private string _URZ_KodP;
		
		private string _URZ_Ulica;
		
		private string _URZ_Adres;
		
		private string _URZ_Telefon1;
		
		private string _URZ_Telefon2;
		
		private string _URZ_Fax;
		
		private string _URZ_Modem;
		
		private string _URZ_Telex;
		
		private string _URZ_Email;
		
		private System.Nullable<byte> _URZ_FormaPl;
		
		private string _URZ_URL;
		
		/// <summary>
		/// The bank fields form four parallel groups, suffixed 1 to 4, each made of BnkTyp,
		/// BnkFirma, BnkNumer, BnkLp, NrRachunku and NRB fields. Nothing in this class links the
		/// groups or requires them to be filled in order.
		/// </summary>
		private System.Nullable<short> _URZ_BnkTyp1;
		
		private System.Nullable<int> _URZ_BnkFirma1;
		
		private System.Nullable<int> _URZ_BnkNumer1;
		
		private System.Nullable<short> _URZ_BnkLp1;
		
		private string _URZ_NrRachunku1;
		
		private System.Nullable<byte> _URZ_NRB1;
		
		private System.Nullable<short> _URZ_BnkTyp2;
		
		private System.Nullable<int> _URZ_BnkFirma2;
		
		private System.Nullable<int> _URZ_BnkNumer2;
		
		private System.Nullable<short> _URZ_BnkLp2;
		
		private string _URZ_NrRachunku2;
		
		private System.Nullable<byte> _URZ_NRB2;
		
		private System.Nullable<short> _URZ_BnkTyp3;
		
		private System.Nullable<int> _URZ_BnkFirma3;
		
		private System.Nullable<int> _URZ_BnkNumer3;
		
		private System.Nullable<short> _URZ_BnkLp3;
		
		private string _URZ_NrRachunku3;
		
		private System.Nullable<byte> _URZ_NRB3;
		
		private System.Nullable<short> _URZ_BnkTyp4;
		
		private System.Nullable<int> _URZ_BnkFirma4;
		
		private System.Nullable<int> _URZ_BnkNumer4;
		
		private System.Nullable<short> _URZ_BnkLp4;
		
		private string _URZ_NrRachunku4;
		
		private System.Nullable<byte> _URZ_NRB4;
		
		/// <summary>
		/// The four KontoKs strings are independent columns with the same declared width. No setter
		/// checks their length or content.
		/// </summary>
		private string _URZ_KontoKs1;
		
		private string _URZ_KontoKs2;
		
		private string _URZ_KontoKs3;
		
		private string _URZ_KontoKs4;
		
		private string _URZ_KodUC;
		
		private string _URZ_Kraj;

		/// <summary>
		/// LINQ to SQL uses this parameterless constructor to create instances when it reads rows.
		/// It leaves every field at its default, so a new object has null in every nullable and
		/// string column and 0 in URZ_GIDNumer.
		/// </summary>
		public Urzedy()
		{
		}

		/// <summary>
		/// No CanBeNull is given here. The Nullable&lt;short&gt; property and a SmallInt DbType
		/// without NOT NULL together describe a column that accepts NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> URZ_GIDTyp
		{
			get
			{
				return this._URZ_GIDTyp;
			}
			set
			{
				// The lifted != on Nullable<short> returns false when both sides are null or both
				// hold the same number. Setting null over null, or 5 over 5, therefore raises no
				// events. Setting 5 over null, null over 5, or 6 over 5 passes the check and
				// notifies.
				if ((this._URZ_GIDTyp != value))
				{
					// PropertyChanging must fire before the field is overwritten, so a listener
					// such as a change tracker can still read the old value. Swapping these lines
					// would let it record the new value as the original one.
					this.SendPropertyChanging();
					this._URZ_GIDTyp = value;
					// The literal passed here must match the property name exactly. Renaming the
					// property without editing this string would make PropertyChanged report a
					// name that no longer exists on the class.
					this.SendPropertyChanged("URZ_GIDTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_GIDFirma", DbType="Int")]
		public System.Nullable<int> URZ_GIDFirma
		{
			get
			{
				return this._URZ_GIDFirma;
			}
			set
			{
				if ((this._URZ_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._URZ_GIDFirma = value;
					this.SendPropertyChanged("URZ_GIDFirma");
				}
			}
		}

		/// <summary>
		/// IsDbGenerated together with the IDENTITY DbType means SQL Server produces the value and
		/// it is left out of the INSERT. AutoSync.OnInsert then reads the generated number back
		/// into _URZ_GIDNumer after SubmitChanges. As the sole primary key, it is also what the
		/// DataContext uses to tell rows apart in its identity cache.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int URZ_GIDNumer
		{
			get
			{
				return this._URZ_GIDNumer;
			}
			set
			{
				// This is a plain int comparison with no null case. Assigning 0 to a fresh object
				// does nothing, while any other value raises both events.
				if ((this._URZ_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._URZ_GIDNumer = value;
					this.SendPropertyChanged("URZ_GIDNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> URZ_GIDLp
		{
			get
			{
				return this._URZ_GIDLp;
			}
			set
			{
				if ((this._URZ_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._URZ_GIDLp = value;
					this.SendPropertyChanged("URZ_GIDLp");
				}
			}
		}

		/// <summary>
		/// TinyInt maps to Nullable&lt;byte&gt;, so only null or a value from 0 to 255 can reach
		/// this setter. Anything wider must be cast before assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Typ", DbType="TinyInt")]
		public System.Nullable<byte> URZ_Typ
		{
			get
			{
				return this._URZ_Typ;
			}
			set
			{
				if ((this._URZ_Typ != value))
				{
					this.SendPropertyChanging();
					this._URZ_Typ = value;
					this.SendPropertyChanged("URZ_Typ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Akronim", DbType="VarChar(20)")]
		public string URZ_Akronim
		{
			get
			{
				return this._URZ_Akronim;
			}
			set
			{
				// String != compares contents rather than references. Assigning an equal string
				// built separately raises nothing, but replacing null with "" or "" with null
				// counts as a change and notifies.
				if ((this._URZ_Akronim != value))
				{
					this.SendPropertyChanging();
					this._URZ_Akronim = value;
					this.SendPropertyChanged("URZ_Akronim");
				}
			}
		}

		/// <summary>
		/// URZ_Nazwa and URZ_Nazwa1 are separate columns of the same width. Setting one never
		/// affects the other, and each raises its own PropertyChanged name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Nazwa", DbType="VarChar(50)")]
		public string URZ_Nazwa
		{
			get
			{
				return this._URZ_Nazwa;
			}
			set
			{
				if ((this._URZ_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._URZ_Nazwa = value;
					this.SendPropertyChanged("URZ_Nazwa");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Nazwa1", DbType="VarChar(50)")]
		public string URZ_Nazwa1
		{
			get
			{
				return this._URZ_Nazwa1;
			}
			set
			{
				if ((this._URZ_Nazwa1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_Nazwa1 = value;
					this.SendPropertyChanged("URZ_Nazwa1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Wojewodztwo", DbType="VarChar(40)")]
		public string URZ_Wojewodztwo
		{
			get
			{
				return this._URZ_Wojewodztwo;
			}
			set
			{
				if ((this._URZ_Wojewodztwo != value))
				{
					this.SendPropertyChanging();
					this._URZ_Wojewodztwo = value;
					this.SendPropertyChanged("URZ_Wojewodztwo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Powiat", DbType="VarChar(40)")]
		public string URZ_Powiat
		{
			get
			{
				return this._URZ_Powiat;
			}
			set
			{
				if ((this._URZ_Powiat != value))
				{
					this.SendPropertyChanging();
					this._URZ_Powiat = value;
					this.SendPropertyChanged("URZ_Powiat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Gmina", DbType="VarChar(40)")]
		public string URZ_Gmina
		{
			get
			{
				return this._URZ_Gmina;
			}
			set
			{
				if ((this._URZ_Gmina != value))
				{
					this.SendPropertyChanging();
					this._URZ_Gmina = value;
					this.SendPropertyChanged("URZ_Gmina");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Miasto", DbType="VarChar(30)")]
		public string URZ_Miasto
		{
			get
			{
				return this._URZ_Miasto;
			}
			set
			{
				if ((this._URZ_Miasto != value))
				{
					this.SendPropertyChanging();
					this._URZ_Miasto = value;
					this.SendPropertyChanged("URZ_Miasto");
				}
			}
		}

		/// <summary>
		/// The VarChar(10) width is only declared in the mapping attribute. This setter stores a
		/// longer string unchanged, and any length problem appears only when the row is written to
		/// the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KodP", DbType="VarChar(10)")]
		public string URZ_KodP
		{
			get
			{
				return this._URZ_KodP;
			}
			set
			{
				if ((this._URZ_KodP != value))
				{
					this.SendPropertyChanging();
					this._URZ_KodP = value;
					this.SendPropertyChanged("URZ_KodP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Ulica", DbType="VarChar(30)")]
		public string URZ_Ulica
		{
			get
			{
				return this._URZ_Ulica;
			}
			set
			{
				if ((this._URZ_Ulica != value))
				{
					this.SendPropertyChanging();
					this._URZ_Ulica = value;
					this.SendPropertyChanged("URZ_Ulica");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Adres", DbType="VarChar(30)")]
		public string URZ_Adres
		{
			get
			{
				return this._URZ_Adres;
			}
			set
			{
				if ((this._URZ_Adres != value))
				{
					this.SendPropertyChanging();
					this._URZ_Adres = value;
					this.SendPropertyChanged("URZ_Adres");
				}
			}
		}

		/// <summary>
		/// The phone, fax, modem and telex strings share the VarChar(30) width and the same
		/// compare-notify-store pattern. None of them validates format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Telefon1", DbType="VarChar(30)")]
		public string URZ_Telefon1
		{
			get
			{
				return this._URZ_Telefon1;
			}
			set
			{
				if ((this._URZ_Telefon1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_Telefon1 = value;
					this.SendPropertyChanged("URZ_Telefon1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Telefon2", DbType="VarChar(30)")]
		public string URZ_Telefon2
		{
			get
			{
				return this._URZ_Telefon2;
			}
			set
			{
				if ((this._URZ_Telefon2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_Telefon2 = value;
					this.SendPropertyChanged("URZ_Telefon2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Fax", DbType="VarChar(30)")]
		public string URZ_Fax
		{
			get
			{
				return this._URZ_Fax;
			}
			set
			{
				if ((this._URZ_Fax != value))
				{
					this.SendPropertyChanging();
					this._URZ_Fax = value;
					this.SendPropertyChanged("URZ_Fax");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Modem", DbType="VarChar(30)")]
		public string URZ_Modem
		{
			get
			{
				return this._URZ_Modem;
			}
			set
			{
				if ((this._URZ_Modem != value))
				{
					this.SendPropertyChanging();
					this._URZ_Modem = value;
					this.SendPropertyChanged("URZ_Modem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Telex", DbType="VarChar(30)")]
		public string URZ_Telex
		{
			get
			{
				return this._URZ_Telex;
			}
			set
			{
				if ((this._URZ_Telex != value))
				{
					this.SendPropertyChanging();
					this._URZ_Telex = value;
					this.SendPropertyChanged("URZ_Telex");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Email", DbType="VarChar(40)")]
		public string URZ_Email
		{
			get
			{
				return this._URZ_Email;
			}
			set
			{
				if ((this._URZ_Email != value))
				{
					this.SendPropertyChanging();
					this._URZ_Email = value;
					this.SendPropertyChanged("URZ_Email");
				}
			}
		}

		/// <summary>
		/// Like URZ_Typ, this TinyInt column is held as Nullable&lt;byte&gt;, so null means the
		/// column is NULL rather than 0. An explicit 0 is a distinct value that is stored as 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_FormaPl", DbType="TinyInt")]
		public System.Nullable<byte> URZ_FormaPl
		{
			get
			{
				return this._URZ_FormaPl;
			}
			set
			{
				if ((this._URZ_FormaPl != value))
				{
					this.SendPropertyChanging();
					this._URZ_FormaPl = value;
					this.SendPropertyChanged("URZ_FormaPl");
				}
			}
		}

		/// <summary>
		/// At VarChar(255), this is the widest string column in the mapping. As with the others,
		/// the declared length is metadata only, and this setter accepts longer strings without
		/// complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_URL", DbType="VarChar(255)")]
		public string URZ_URL
		{
			get
			{
				return this._URZ_URL;
			}
			set
			{
				if ((this._URZ_URL != value))
				{
					this.SendPropertyChanging();
					this._URZ_URL = value;
					this.SendPropertyChanged("URZ_URL");
				}
			}
		}

		/// <summary>
		/// The first bank group starts here. Its three Int and SmallInt fields are all nullable, so
		/// any subset of them can be left empty independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkTyp1", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkTyp1
		{
			get
			{
				return this._URZ_BnkTyp1;
			}
			set
			{
				if ((this._URZ_BnkTyp1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkTyp1 = value;
					this.SendPropertyChanged("URZ_BnkTyp1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkFirma1", DbType="Int")]
		public System.Nullable<int> URZ_BnkFirma1
		{
			get
			{
				return this._URZ_BnkFirma1;
			}
			set
			{
				if ((this._URZ_BnkFirma1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkFirma1 = value;
					this.SendPropertyChanged("URZ_BnkFirma1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkNumer1", DbType="Int")]
		public System.Nullable<int> URZ_BnkNumer1
		{
			get
			{
				return this._URZ_BnkNumer1;
			}
			set
			{
				if ((this._URZ_BnkNumer1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkNumer1 = value;
					this.SendPropertyChanged("URZ_BnkNumer1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkLp1", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkLp1
		{
			get
			{
				return this._URZ_BnkLp1;
			}
			set
			{
				if ((this._URZ_BnkLp1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkLp1 = value;
					this.SendPropertyChanged("URZ_BnkLp1");
				}
			}
		}

		/// <summary>
		/// The account string is VarChar(50). This setter does not check its length or characters,
		/// so whatever is assigned is what gets submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NrRachunku1", DbType="VarChar(50)")]
		public string URZ_NrRachunku1
		{
			get
			{
				return this._URZ_NrRachunku1;
			}
			set
			{
				if ((this._URZ_NrRachunku1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NrRachunku1 = value;
					this.SendPropertyChanged("URZ_NrRachunku1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NRB1", DbType="TinyInt")]
		public System.Nullable<byte> URZ_NRB1
		{
			get
			{
				return this._URZ_NRB1;
			}
			set
			{
				if ((this._URZ_NRB1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NRB1 = value;
					this.SendPropertyChanged("URZ_NRB1");
				}
			}
		}

		/// <summary>
		/// The second group repeats the layout of the first with its own fields and its own
		/// notification names. A change here never touches the group 1 fields.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkTyp2", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkTyp2
		{
			get
			{
				return this._URZ_BnkTyp2;
			}
			set
			{
				if ((this._URZ_BnkTyp2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkTyp2 = value;
					this.SendPropertyChanged("URZ_BnkTyp2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkFirma2", DbType="Int")]
		public System.Nullable<int> URZ_BnkFirma2
		{
			get
			{
				return this._URZ_BnkFirma2;
			}
			set
			{
				if ((this._URZ_BnkFirma2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkFirma2 = value;
					this.SendPropertyChanged("URZ_BnkFirma2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkNumer2", DbType="Int")]
		public System.Nullable<int> URZ_BnkNumer2
		{
			get
			{
				return this._URZ_BnkNumer2;
			}
			set
			{
				if ((this._URZ_BnkNumer2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkNumer2 = value;
					this.SendPropertyChanged("URZ_BnkNumer2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkLp2", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkLp2
		{
			get
			{
				return this._URZ_BnkLp2;
			}
			set
			{
				if ((this._URZ_BnkLp2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkLp2 = value;
					this.SendPropertyChanged("URZ_BnkLp2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NrRachunku2", DbType="VarChar(50)")]
		public string URZ_NrRachunku2
		{
			get
			{
				return this._URZ_NrRachunku2;
			}
			set
			{
				if ((this._URZ_NrRachunku2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NrRachunku2 = value;
					this.SendPropertyChanged("URZ_NrRachunku2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NRB2", DbType="TinyInt")]
		public System.Nullable<byte> URZ_NRB2
		{
			get
			{
				return this._URZ_NRB2;
			}
			set
			{
				if ((this._URZ_NRB2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NRB2 = value;
					this.SendPropertyChanged("URZ_NRB2");
				}
			}
		}

		/// <summary>
		/// The third group follows the same layout and nullability as groups 1 and 2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkTyp3", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkTyp3
		{
			get
			{
				return this._URZ_BnkTyp3;
			}
			set
			{
				if ((this._URZ_BnkTyp3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkTyp3 = value;
					this.SendPropertyChanged("URZ_BnkTyp3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkFirma3", DbType="Int")]
		public System.Nullable<int> URZ_BnkFirma3
		{
			get
			{
				return this._URZ_BnkFirma3;
			}
			set
			{
				if ((this._URZ_BnkFirma3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkFirma3 = value;
					this.SendPropertyChanged("URZ_BnkFirma3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkNumer3", DbType="Int")]
		public System.Nullable<int> URZ_BnkNumer3
		{
			get
			{
				return this._URZ_BnkNumer3;
			}
			set
			{
				if ((this._URZ_BnkNumer3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkNumer3 = value;
					this.SendPropertyChanged("URZ_BnkNumer3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkLp3", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkLp3
		{
			get
			{
				return this._URZ_BnkLp3;
			}
			set
			{
				if ((this._URZ_BnkLp3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkLp3 = value;
					this.SendPropertyChanged("URZ_BnkLp3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NrRachunku3", DbType="VarChar(50)")]
		public string URZ_NrRachunku3
		{
			get
			{
				return this._URZ_NrRachunku3;
			}
			set
			{
				if ((this._URZ_NrRachunku3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NrRachunku3 = value;
					this.SendPropertyChanged("URZ_NrRachunku3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NRB3", DbType="TinyInt")]
		public System.Nullable<byte> URZ_NRB3
		{
			get
			{
				return this._URZ_NRB3;
			}
			set
			{
				if ((this._URZ_NRB3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NRB3 = value;
					this.SendPropertyChanged("URZ_NRB3");
				}
			}
		}

		/// <summary>
		/// The fourth and last bank group follows the same layout. No fifth group exists, so code
		/// that loops over the suffixes must stop at 4.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkTyp4", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkTyp4
		{
			get
			{
				return this._URZ_BnkTyp4;
			}
			set
			{
				if ((this._URZ_BnkTyp4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkTyp4 = value;
					this.SendPropertyChanged("URZ_BnkTyp4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkFirma4", DbType="Int")]
		public System.Nullable<int> URZ_BnkFirma4
		{
			get
			{
				return this._URZ_BnkFirma4;
			}
			set
			{
				if ((this._URZ_BnkFirma4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkFirma4 = value;
					this.SendPropertyChanged("URZ_BnkFirma4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkNumer4", DbType="Int")]
		public System.Nullable<int> URZ_BnkNumer4
		{
			get
			{
				return this._URZ_BnkNumer4;
			}
			set
			{
				if ((this._URZ_BnkNumer4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkNumer4 = value;
					this.SendPropertyChanged("URZ_BnkNumer4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_BnkLp4", DbType="SmallInt")]
		public System.Nullable<short> URZ_BnkLp4
		{
			get
			{
				return this._URZ_BnkLp4;
			}
			set
			{
				if ((this._URZ_BnkLp4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_BnkLp4 = value;
					this.SendPropertyChanged("URZ_BnkLp4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NrRachunku4", DbType="VarChar(50)")]
		public string URZ_NrRachunku4
		{
			get
			{
				return this._URZ_NrRachunku4;
			}
			set
			{
				if ((this._URZ_NrRachunku4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NrRachunku4 = value;
					this.SendPropertyChanged("URZ_NrRachunku4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_NRB4", DbType="TinyInt")]
		public System.Nullable<byte> URZ_NRB4
		{
			get
			{
				return this._URZ_NRB4;
			}
			set
			{
				if ((this._URZ_NRB4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_NRB4 = value;
					this.SendPropertyChanged("URZ_NRB4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KontoKs1", DbType="VarChar(30)")]
		public string URZ_KontoKs1
		{
			get
			{
				return this._URZ_KontoKs1;
			}
			set
			{
				if ((this._URZ_KontoKs1 != value))
				{
					this.SendPropertyChanging();
					this._URZ_KontoKs1 = value;
					this.SendPropertyChanged("URZ_KontoKs1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KontoKs2", DbType="VarChar(30)")]
		public string URZ_KontoKs2
		{
			get
			{
				return this._URZ_KontoKs2;
			}
			set
			{
				if ((this._URZ_KontoKs2 != value))
				{
					this.SendPropertyChanging();
					this._URZ_KontoKs2 = value;
					this.SendPropertyChanged("URZ_KontoKs2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KontoKs3", DbType="VarChar(30)")]
		public string URZ_KontoKs3
		{
			get
			{
				return this._URZ_KontoKs3;
			}
			set
			{
				if ((this._URZ_KontoKs3 != value))
				{
					this.SendPropertyChanging();
					this._URZ_KontoKs3 = value;
					this.SendPropertyChanged("URZ_KontoKs3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KontoKs4", DbType="VarChar(30)")]
		public string URZ_KontoKs4
		{
			get
			{
				return this._URZ_KontoKs4;
			}
			set
			{
				if ((this._URZ_KontoKs4 != value))
				{
					this.SendPropertyChanging();
					this._URZ_KontoKs4 = value;
					this.SendPropertyChanged("URZ_KontoKs4");
				}
			}
		}

		/// <summary>
		/// VarChar(8) is one of the narrowest string columns. The setter does not pad or trim the
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_KodUC", DbType="VarChar(8)")]
		public string URZ_KodUC
		{
			get
			{
				return this._URZ_KodUC;
			}
			set
			{
				if ((this._URZ_KodUC != value))
				{
					this.SendPropertyChanging();
					this._URZ_KodUC = value;
					this.SendPropertyChanged("URZ_KodUC");
				}
			}
		}

		/// <summary>
		/// VarChar(2) is the narrowest column. A value such as "ABC" is kept in memory exactly as
		/// given until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_URZ_Kraj", DbType="VarChar(2)")]
		public string URZ_Kraj
		{
			get
			{
				return this._URZ_Kraj;
			}
			set
			{
				if ((this._URZ_Kraj != value))
				{
					this.SendPropertyChanging();
					this._URZ_Kraj = value;
					this.SendPropertyChanged("URZ_Kraj");
				}
			}
		}

		/// <summary>
		/// Every setter raises this event just before a real change, always with the shared
		/// empty-name arguments. When no one has subscribed, the helper below skips the call.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		/// <summary>
		/// Every setter raises this event after a real change, with that property's own name. A
		/// consumer can use it to react to a single column rather than to the whole object.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Being protected and virtual lets a subclass intercept every pre-change notification in
		/// one place. When there are no subscribers, the null check turns the call into a no-op
		/// instead of a NullReferenceException.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// New PropertyChangedEventArgs are built on each call because the name differs per
		/// property. The null check lets every setter work on an object that nothing observes, such
		/// as one created and filled before being attached to a DataContext.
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
