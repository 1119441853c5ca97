/*
 * Maps rows of the CDN.MagElem table to MagElem objects for LINQ to SQL and keeps each object's
 * link to its parent MagNag row in step with its key. Every column property stores into a private
 * backing field. Only when the new value differs does it raise PropertyChanging before the write
 * and PropertyChanged with the property name after it, so a listener sees each real edit. A row is
 * identified by MaE_GIDNumer together with MaE_GIDLp, and MaE_GIDNumer doubles as the foreign key
 * to MagNag. Setting the MagNag property moves the element between parents' MagElems collections
 * and copies the parent's key into the backing field. After that, MaE_GIDNumer can no longer be
 * set directly.
 */
namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Each public property maps one column. The Storage name in each attribute lets LINQ to SQL
	/// read and write the backing field directly when it fills an object from a row, so those
	/// writes bypass the setters and raise no events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.MagElem")]
	public class MagElem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging
		/// event. Handlers learn that some property is about to change but not which one, and no
		/// new args object is allocated per setter call.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private System.Nullable<short> _MaE_GIDTyp;
		private int _MaE_GIDNumer;
		private short _MaE_GIDLp;
		private System.Nullable<short> _MaE_Pozycja;
		private System.Nullable<short> _MaE_TwrTyp;
		private System.Nullable<int> _MaE_TwrNumer;
		private string _MaE_TwrKod;
		private System.Nullable<short> _MaE_CCKTyp;
		private System.Nullable<int> _MaE_CCKNumer;
		private string _MaE_Cecha;
		private System.Nullable<short> _MaE_CCK2Typ;
		private System.Nullable<int> _MaE_CCK2Numer;
		private string _MaE_Cecha2;
		private string _MaE_Ean;
		private System.Nullable<int> _MaE_DataW;
		private System.Nullable<decimal> _MaE_Ilosc;
		private System.Nullable<byte> _MaE_JmFormat;
		private string _MaE_JmZ;
		private System.Nullable<byte> _MaE_JmFormatZ;
		private System.Nullable<byte> _MaE_TypJm;
		private System.Nullable<decimal> _MaE_PrzeliczM;
		private System.Nullable<decimal> _MaE_PrzeliczL;
		private System.Nullable<int> _MaE_JednostkaLog;
		private System.Nullable<int> _MaE_TPaId;
		private System.Nullable<short> _MaE_OpeTyp;
		private System.Nullable<int> _MaE_OpeFirma;
		private System.Nullable<int> _MaE_OpeNumer;
		private System.Nullable<short> _MaE_OpeLp;
		private string _MaE_Opis;
		private System.Nullable<byte> _MaE_Status;
		private System.Nullable<decimal> _MaE_IloscMin;
		private System.Nullable<decimal> _MaE_IloscMax;
		/// <summary>
		/// Holds the parent MagNag reference. Its HasLoadedOrAssignedValue flag decides whether
		/// MaE_GIDNumer may still be set by hand.
		/// </summary>
		private EntityRef<MagNag> _MagNag;
		public MagElem()
		{
			// A default EntityRef is neither loaded nor assigned, so a new element starts with no
			// parent and a key that can still be set directly.
			this._MagNag = default(EntityRef<MagNag>);
		}
		
		/// <summary>
		/// Setters follow one pattern. The lifted != on a nullable treats null as equal only to
		/// null, so setting null over null, or 5 over 5, returns without events, while setting null
		/// over 5 raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> MaE_GIDTyp
		{
			get
			{
				return this._MaE_GIDTyp;
			}
			set
			{
				if ((this._MaE_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._MaE_GIDTyp = value;
					this.SendPropertyChanged("MaE_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// One half of the composite primary key, and also the foreign key matched against
		/// MagNag.MaN_GIDNumer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int MaE_GIDNumer
		{
			get
			{
				return this._MaE_GIDNumer;
			}
			set
			{
				if ((this._MaE_GIDNumer != value))
				{
					// Once a parent has been loaded or assigned, this number must change through
					// the MagNag property so the reference and the key cannot disagree. A direct
					// change throws here, before any event is raised.
					if (this._MagNag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MaE_GIDNumer = value;
					this.SendPropertyChanged("MaE_GIDNumer");
				}
			}
		}

		/// <summary>
		/// Second half of the composite key. Unlike MaE_GIDNumer it has no parent guard, so it can
		/// be changed while a parent is attached, with the usual events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_GIDLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short MaE_GIDLp
		{
			get
			{
				return this._MaE_GIDLp;
			}
			set
			{
				if ((this._MaE_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._MaE_GIDLp = value;
					this.SendPropertyChanged("MaE_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Pozycja", DbType="SmallInt")]
		public System.Nullable<short> MaE_Pozycja
		{
			get
			{
				return this._MaE_Pozycja;
			}
			set
			{
				if ((this._MaE_Pozycja != value))
				{
					this.SendPropertyChanging();
					this._MaE_Pozycja = value;
					this.SendPropertyChanged("MaE_Pozycja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_TwrTyp", DbType="SmallInt")]
		public System.Nullable<short> MaE_TwrTyp
		{
			get
			{
				return this._MaE_TwrTyp;
			}
			set
			{
				if ((this._MaE_TwrTyp != value))
				{
					this.SendPropertyChanging();
					this._MaE_TwrTyp = value;
					this.SendPropertyChanged("MaE_TwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_TwrNumer", DbType="Int")]
		public System.Nullable<int> MaE_TwrNumer
		{
			get
			{
				return this._MaE_TwrNumer;
			}
			set
			{
				if ((this._MaE_TwrNumer != value))
				{
					this.SendPropertyChanging();
					this._MaE_TwrNumer = value;
					this.SendPropertyChanged("MaE_TwrNumer");
				}
			}
		}
		
		/// <summary>
		/// VarChar(40) sets the column length, but the setter does not check it. String != compares
		/// contents ordinally, so assigning an equal copy of the current text raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_TwrKod", DbType="VarChar(40)")]
		public string MaE_TwrKod
		{
			get
			{
				return this._MaE_TwrKod;
			}
			set
			{
				if ((this._MaE_TwrKod != value))
				{
					this.SendPropertyChanging();
					this._MaE_TwrKod = value;
					this.SendPropertyChanged("MaE_TwrKod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_CCKTyp", DbType="SmallInt")]
		public System.Nullable<short> MaE_CCKTyp
		{
			get
			{
				return this._MaE_CCKTyp;
			}
			set
			{
				if ((this._MaE_CCKTyp != value))
				{
					this.SendPropertyChanging();
					this._MaE_CCKTyp = value;
					this.SendPropertyChanged("MaE_CCKTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_CCKNumer", DbType="Int")]
		public System.Nullable<int> MaE_CCKNumer
		{
			get
			{
				return this._MaE_CCKNumer;
			}
			set
			{
				if ((this._MaE_CCKNumer != value))
				{
					this.SendPropertyChanging();
					this._MaE_CCKNumer = value;
					this.SendPropertyChanged("MaE_CCKNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Cecha", DbType="VarChar(255)")]
		public string MaE_Cecha
		{
			get
			{
				return this._MaE_Cecha;
			}
			set
			{
				if ((this._MaE_Cecha != value))
				{
					this.SendPropertyChanging();
					this._MaE_Cecha = value;
					this.SendPropertyChanged("MaE_Cecha");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_CCK2Typ", DbType="SmallInt")]
		public System.Nullable<short> MaE_CCK2Typ
		{
			get
			{
				return this._MaE_CCK2Typ;
			}
			set
			{
				if ((this._MaE_CCK2Typ != value))
				{
					this.SendPropertyChanging();
					this._MaE_CCK2Typ = value;
					this.SendPropertyChanged("MaE_CCK2Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_CCK2Numer", DbType="Int")]
		public System.Nullable<int> MaE_CCK2Numer
		{
			get
			{
				return this._MaE_CCK2Numer;
			}
			set
			{
				if ((this._MaE_CCK2Numer != value))
				{
					this.SendPropertyChanging();
					this._MaE_CCK2Numer = value;
					this.SendPropertyChanged("MaE_CCK2Numer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Cecha2", DbType="VarChar(255)")]
		public string MaE_Cecha2
		{
			get
			{
				return this._MaE_Cecha2;
			}
			set
			{
				if ((this._MaE_Cecha2 != value))
				{
					this.SendPropertyChanging();
					this._MaE_Cecha2 = value;
					this.SendPropertyChanged("MaE_Cecha2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Ean", DbType="VarChar(40)")]
		public string MaE_Ean
		{
			get
			{
				return this._MaE_Ean;
			}
			set
			{
				if ((this._MaE_Ean != value))
				{
					this.SendPropertyChanging();
					this._MaE_Ean = value;
					this.SendPropertyChanged("MaE_Ean");
				}
			}
		}
		
		/// <summary>
		/// Mapped to a nullable Int column; the setter passes any int value through without a range
		/// check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_DataW", DbType="Int")]
		public System.Nullable<int> MaE_DataW
		{
			get
			{
				return this._MaE_DataW;
			}
			set
			{
				if ((this._MaE_DataW != value))
				{
					this.SendPropertyChanging();
					this._MaE_DataW = value;
					this.SendPropertyChanged("MaE_DataW");
				}
			}
		}
		
		/// <summary>
		/// Decimal(11,4) keeps at most 11 digits, 4 of them after the point, so values up to
		/// 9999999.9999 fit. Decimal != compares by value, so replacing 2.5m with 2.50m counts as
		/// no change and raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Ilosc", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> MaE_Ilosc
		{
			get
			{
				return this._MaE_Ilosc;
			}
			set
			{
				if ((this._MaE_Ilosc != value))
				{
					this.SendPropertyChanging();
					this._MaE_Ilosc = value;
					this.SendPropertyChanged("MaE_Ilosc");
				}
			}
		}
		
		/// <summary>
		/// TinyInt maps to byte, so 0 to 255 is the whole range the property can carry, with null
		/// clearing the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_JmFormat", DbType="TinyInt")]
		public System.Nullable<byte> MaE_JmFormat
		{
			get
			{
				return this._MaE_JmFormat;
			}
			set
			{
				if ((this._MaE_JmFormat != value))
				{
					this.SendPropertyChanging();
					this._MaE_JmFormat = value;
					this.SendPropertyChanged("MaE_JmFormat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_JmZ", DbType="VarChar(8)")]
		public string MaE_JmZ
		{
			get
			{
				return this._MaE_JmZ;
			}
			set
			{
				if ((this._MaE_JmZ != value))
				{
					this.SendPropertyChanging();
					this._MaE_JmZ = value;
					this.SendPropertyChanged("MaE_JmZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_JmFormatZ", DbType="TinyInt")]
		public System.Nullable<byte> MaE_JmFormatZ
		{
			get
			{
				return this._MaE_JmFormatZ;
			}
			set
			{
				if ((this._MaE_JmFormatZ != value))
				{
					this.SendPropertyChanging();
					this._MaE_JmFormatZ = value;
					this.SendPropertyChanged("MaE_JmFormatZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_TypJm", DbType="TinyInt")]
		public System.Nullable<byte> MaE_TypJm
		{
			get
			{
				return this._MaE_TypJm;
			}
			set
			{
				if ((this._MaE_TypJm != value))
				{
					this.SendPropertyChanging();
					this._MaE_TypJm = value;
					this.SendPropertyChanged("MaE_TypJm");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,0) has no fractional digits, so the column holds whole numbers of up to 15
		/// digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_PrzeliczM", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> MaE_PrzeliczM
		{
			get
			{
				return this._MaE_PrzeliczM;
			}
			set
			{
				if ((this._MaE_PrzeliczM != value))
				{
					this.SendPropertyChanging();
					this._MaE_PrzeliczM = value;
					this.SendPropertyChanged("MaE_PrzeliczM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_PrzeliczL", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> MaE_PrzeliczL
		{
			get
			{
				return this._MaE_PrzeliczL;
			}
			set
			{
				if ((this._MaE_PrzeliczL != value))
				{
					this.SendPropertyChanging();
					this._MaE_PrzeliczL = value;
					this.SendPropertyChanged("MaE_PrzeliczL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_JednostkaLog", DbType="Int")]
		public System.Nullable<int> MaE_JednostkaLog
		{
			get
			{
				return this._MaE_JednostkaLog;
			}
			set
			{
				if ((this._MaE_JednostkaLog != value))
				{
					this.SendPropertyChanging();
					this._MaE_JednostkaLog = value;
					this.SendPropertyChanged("MaE_JednostkaLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_TPaId", DbType="Int")]
		public System.Nullable<int> MaE_TPaId
		{
			get
			{
				return this._MaE_TPaId;
			}
			set
			{
				if ((this._MaE_TPaId != value))
				{
					this.SendPropertyChanging();
					this._MaE_TPaId = value;
					this.SendPropertyChanged("MaE_TPaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> MaE_OpeTyp
		{
			get
			{
				return this._MaE_OpeTyp;
			}
			set
			{
				if ((this._MaE_OpeTyp != value))
				{
					this.SendPropertyChanging();
					this._MaE_OpeTyp = value;
					this.SendPropertyChanged("MaE_OpeTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_OpeFirma", DbType="Int")]
		public System.Nullable<int> MaE_OpeFirma
		{
			get
			{
				return this._MaE_OpeFirma;
			}
			set
			{
				if ((this._MaE_OpeFirma != value))
				{
					this.SendPropertyChanging();
					this._MaE_OpeFirma = value;
					this.SendPropertyChanged("MaE_OpeFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_OpeNumer", DbType="Int")]
		public System.Nullable<int> MaE_OpeNumer
		{
			get
			{
				return this._MaE_OpeNumer;
			}
			set
			{
				if ((this._MaE_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._MaE_OpeNumer = value;
					this.SendPropertyChanged("MaE_OpeNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> MaE_OpeLp
		{
			get
			{
				return this._MaE_OpeLp;
			}
			set
			{
				if ((this._MaE_OpeLp != value))
				{
					this.SendPropertyChanging();
					this._MaE_OpeLp = value;
					this.SendPropertyChanged("MaE_OpeLp");
				}
			}
		}
		
		/// <summary>
		/// VarChar(1023) is the widest text column in this table; as with the others, the setter
		/// does not check the length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Opis", DbType="VarChar(1023)")]
		public string MaE_Opis
		{
			get
			{
				return this._MaE_Opis;
			}
			set
			{
				if ((this._MaE_Opis != value))
				{
					this.SendPropertyChanging();
					this._MaE_Opis = value;
					this.SendPropertyChanged("MaE_Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_Status", DbType="TinyInt")]
		public System.Nullable<byte> MaE_Status
		{
			get
			{
				return this._MaE_Status;
			}
			set
			{
				if ((this._MaE_Status != value))
				{
					this.SendPropertyChanging();
					this._MaE_Status = value;
					this.SendPropertyChanged("MaE_Status");
				}
			}
		}
		
		/// <summary>
		/// No check ties this value to MaE_IloscMax or MaE_Ilosc; each of these setters works on
		/// its own field only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_IloscMin", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> MaE_IloscMin
		{
			get
			{
				return this._MaE_IloscMin;
			}
			set
			{
				if ((this._MaE_IloscMin != value))
				{
					this.SendPropertyChanging();
					this._MaE_IloscMin = value;
					this.SendPropertyChanged("MaE_IloscMin");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaE_IloscMax", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> MaE_IloscMax
		{
			get
			{
				return this._MaE_IloscMax;
			}
			set
			{
				if ((this._MaE_IloscMax != value))
				{
					this.SendPropertyChanging();
					this._MaE_IloscMax = value;
					this.SendPropertyChanged("MaE_IloscMax");
				}
			}
		}
		
		/// <summary>
		/// The association pairs this element's MaE_GIDNumer with the parent's MaN_GIDNumer.
		/// DeleteOnNull means that setting the parent to null marks this row for deletion when
		/// changes are submitted, instead of leaving it without a parent.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="MagNag_MagElem", Storage="_MagNag", ThisKey="MaE_GIDNumer", OtherKey="MaN_GIDNumer", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public MagNag MagNag
		{
			get
			{
				return this._MagNag.Entity;
			}
			set
			{
				// Captured before anything changes so the element can be detached from the old
				// parent's collection.
				MagNag previousValue = this._MagNag.Entity;
				// The second test lets the first assignment through even when it equals the
				// current Entity. For example, assigning null to a fresh element still enters,
				// marks the reference as assigned, sets the key to 0 and locks MaE_GIDNumer
				// against direct edits.
				if (((previousValue != value) 
							|| (this._MagNag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Entity is cleared before Remove. If the collection calls back into this
						// setter with null, that call finds previousValue equal to value and the
						// reference already assigned, so it stops at the first test instead of
						// recursing.
						this._MagNag.Entity = null;
						previousValue.MagElems.Remove(this);
					}
					this._MagNag.Entity = value;
					if ((value != null))
					{
						// The same ordering protects the add. Entity already holds value, so a
						// call back into this setter from Add with the same parent returns at
						// once.
						value.MagElems.Add(this);
						// The backing field is written directly because the MaE_GIDNumer setter
						// would throw now that a parent is assigned, and no separate MaE_GIDNumer
						// event is raised. For example, attaching a parent whose MaN_GIDNumer is
						// 42 leaves this element's key at 42.
						this._MaE_GIDNumer = value.MaN_GIDNumer;
					}
					else
					{
						// Without a parent the key falls back to 0, the int default.
						this._MaE_GIDNumer = default(int);
					}
					this.SendPropertyChanged("MagNag");
				}
			}
		}
		
		/// <summary>
		/// A listener here is told before each write, while the old value is still in the field.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Unlike PropertyChanging, this event carries the property's name, so a listener can react
		/// to just the property that changed.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Does nothing when no handler is attached. It is virtual, so a subclass can add work that
		/// runs before every write.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args only when a handler is attached. Each setter passes its own
		/// property name, and the MagNag setter passes "MagNag" after moving the element between
		/// parents.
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
