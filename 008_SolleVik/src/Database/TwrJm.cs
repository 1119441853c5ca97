/*
 * A mapped entity for the LINQ to SQL table CDN.TwrJm. Each column sits in a private field behind
 * a property whose setter raises PropertyChanging, assigns, then raises PropertyChanged, and only
 * when the value really differs. Column TwJ_TwrNumer and the TwrKarty reference are kept in step.
 * Assigning TwrKarty copies that entity's Twr_GIDNumer into the key field and moves this row
 * between the TwrJms collections of the old and new parent. Warning CS1591, missing XML
 * documentation on public members, is silenced for the file and restored at its end.
 */
#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// The table name carries its schema prefix, so the mapping only resolves against a database
	/// that has the CDN schema.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrJm")]
	public class TwrJm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is reused for every PropertyChanging
		/// event. Listeners therefore learn that the row is about to change but not which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing fields hold the raw column values. Nullable types mirror the columns that allow
		/// NULL, and non-nullable ones mirror the NOT NULL columns.
		/// </summary>
		private short _TwJ_TwrTyp;
		
		private System.Nullable<int> _TwJ_TwrFirma;
		
		private int _TwJ_TwrNumer;
		
		private short _TwJ_TwrLp;
		
		private System.Nullable<short> _TwJ_KcaTyp;
		
		private System.Nullable<int> _TwJ_KcaFirma;
		
		private System.Nullable<int> _TwJ_KcaNumer;
		
		private System.Nullable<short> _TwJ_KcaLp;
		
		private string _TwJ_JmZ;
		
		private System.Nullable<byte> _TwJ_JmFormat;
		
		private System.Nullable<byte> _TwJ_TypJm;
		
		private System.Nullable<byte> _TwJ_Calkowita;
		
		private System.Nullable<decimal> _TwJ_PrzeliczM;
		
		private System.Nullable<decimal> _TwJ_PrzeliczL;
		
		private System.Nullable<decimal> _TwJ_Prog;
		
		private System.Nullable<byte> _TwJ_Obowiazek;
		
		private System.Nullable<decimal> _TwJ_Waga;
		
		private string _TwJ_WJm;
		
		private System.Nullable<short> _TwJ_WyliczPrzySpr;
		
		private System.Nullable<decimal> _TwJ_ObjetoscL;
		
		private System.Nullable<decimal> _TwJ_ObjetoscM;
		
		private System.Nullable<decimal> _TwJ_WagaBrutto;
		
		private string _TwJ_WJmBrutto;
		
		private string _TwJ_WymJm;
		
		private System.Nullable<int> _TwJ_JednostkaLog;
		
		private System.Nullable<byte> _TwJ_PulpitKnt;
		
		private System.Nullable<byte> _TwJ_MobSpr;
		
		private System.Nullable<byte> _TwJ_iSklep;
		
		private System.Nullable<short> _TwJ_Pozycja;
		
		/// <summary>
		/// Filled by the database on insert, not by the caller (see the TwJ_Id mapping).
		/// </summary>
		private int _TwJ_Id;
		
		/// <summary>
		/// Holds the lazily loaded or explicitly assigned parent entity for the foreign key
		/// TwJ_TwrNumer.
		/// </summary>
		private EntityRef<TwrKarty> _TwrKarty;
		
		public TwrJm()
		{
			// A default EntityRef holds no entity and reports HasLoadedOrAssignedValue as false.
			// That lets TwJ_TwrNumer be set freely until TwrKarty is loaded or assigned.
			this._TwrKarty = default(EntityRef<TwrKarty>);
		}

		/// <summary>
		/// TwJ_TwrTyp, TwJ_TwrNumer and TwJ_TwrLp together form the primary key. A row is
		/// identified only by all three, so two rows may share any one or two of them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_TwrTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TwJ_TwrTyp
		{
			get
			{
				return this._TwJ_TwrTyp;
			}
			set
			{
				// Assigning the current value raises no events, so the row is not marked as
				// changed.
				if ((this._TwJ_TwrTyp != value))
				{
					// The changing event fires before the field is written. A listener, such as a
					// tracking DataContext, can therefore still see the old value.
					this.SendPropertyChanging();
					this._TwJ_TwrTyp = value;
					this.SendPropertyChanged("TwJ_TwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_TwrFirma", DbType="Int")]
		public System.Nullable<int> TwJ_TwrFirma
		{
			get
			{
				return this._TwJ_TwrFirma;
			}
			set
			{
				// For nullable values, != treats two nulls as equal and null versus any number as
				// different. Setting null over null is a no-op, but 0 over null raises both
				// events.
				if ((this._TwJ_TwrFirma != value))
				{
					this.SendPropertyChanging();
					this._TwJ_TwrFirma = value;
					this.SendPropertyChanged("TwJ_TwrFirma");
				}
			}
		}
		
		/// <summary>
		/// Of the three key columns, only this one takes part in the TwrKarty association.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_TwrNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TwJ_TwrNumer
		{
			get
			{
				return this._TwJ_TwrNumer;
			}
			set
			{
				if ((this._TwJ_TwrNumer != value))
				{
					// Once the parent entity is loaded or assigned, the key may no longer be
					// changed directly; this throws. To move the row to another parent, assign
					// TwrKarty instead, which rewrites the key itself.
					if (this._TwrKarty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TwJ_TwrNumer = value;
					this.SendPropertyChanged("TwJ_TwrNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_TwrLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TwJ_TwrLp
		{
			get
			{
				return this._TwJ_TwrLp;
			}
			set
			{
				if ((this._TwJ_TwrLp != value))
				{
					this.SendPropertyChanging();
					this._TwJ_TwrLp = value;
					this.SendPropertyChanged("TwJ_TwrLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_KcaTyp", DbType="SmallInt")]
		public System.Nullable<short> TwJ_KcaTyp
		{
			get
			{
				return this._TwJ_KcaTyp;
			}
			set
			{
				if ((this._TwJ_KcaTyp != value))
				{
					this.SendPropertyChanging();
					this._TwJ_KcaTyp = value;
					this.SendPropertyChanged("TwJ_KcaTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_KcaFirma", DbType="Int")]
		public System.Nullable<int> TwJ_KcaFirma
		{
			get
			{
				return this._TwJ_KcaFirma;
			}
			set
			{
				if ((this._TwJ_KcaFirma != value))
				{
					this.SendPropertyChanging();
					this._TwJ_KcaFirma = value;
					this.SendPropertyChanged("TwJ_KcaFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_KcaNumer", DbType="Int")]
		public System.Nullable<int> TwJ_KcaNumer
		{
			get
			{
				return this._TwJ_KcaNumer;
			}
			set
			{
				if ((this._TwJ_KcaNumer != value))
				{
					this.SendPropertyChanging();
					this._TwJ_KcaNumer = value;
					this.SendPropertyChanged("TwJ_KcaNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_KcaLp", DbType="SmallInt")]
		public System.Nullable<short> TwJ_KcaLp
		{
			get
			{
				return this._TwJ_KcaLp;
			}
			set
			{
				if ((this._TwJ_KcaLp != value))
				{
					this.SendPropertyChanging();
					this._TwJ_KcaLp = value;
					this.SendPropertyChanged("TwJ_KcaLp");
				}
			}
		}
		
		/// <summary>
		/// The column holds at most 8 characters. Nothing here checks the length, so longer text is
		/// passed on to the database as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_JmZ", DbType="VarChar(8)")]
		public string TwJ_JmZ
		{
			get
			{
				return this._TwJ_JmZ;
			}
			set
			{
				// String != compares content, so assigning an equal but separate string raises no
				// events.
				if ((this._TwJ_JmZ != value))
				{
					this.SendPropertyChanging();
					this._TwJ_JmZ = value;
					this.SendPropertyChanged("TwJ_JmZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_JmFormat", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_JmFormat
		{
			get
			{
				return this._TwJ_JmFormat;
			}
			set
			{
				if ((this._TwJ_JmFormat != value))
				{
					this.SendPropertyChanging();
					this._TwJ_JmFormat = value;
					this.SendPropertyChanged("TwJ_JmFormat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_TypJm", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_TypJm
		{
			get
			{
				return this._TwJ_TypJm;
			}
			set
			{
				if ((this._TwJ_TypJm != value))
				{
					this.SendPropertyChanging();
					this._TwJ_TypJm = value;
					this.SendPropertyChanged("TwJ_TypJm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Calkowita", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_Calkowita
		{
			get
			{
				return this._TwJ_Calkowita;
			}
			set
			{
				if ((this._TwJ_Calkowita != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Calkowita = value;
					this.SendPropertyChanged("TwJ_Calkowita");
				}
			}
		}
		
		/// <summary>
		/// The column has scale 0, so it stores whole numbers of up to 15 digits. A fractional
		/// decimal set here is not rounded by this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_PrzeliczM", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TwJ_PrzeliczM
		{
			get
			{
				return this._TwJ_PrzeliczM;
			}
			set
			{
				if ((this._TwJ_PrzeliczM != value))
				{
					this.SendPropertyChanging();
					this._TwJ_PrzeliczM = value;
					this.SendPropertyChanged("TwJ_PrzeliczM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_PrzeliczL", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TwJ_PrzeliczL
		{
			get
			{
				return this._TwJ_PrzeliczL;
			}
			set
			{
				if ((this._TwJ_PrzeliczL != value))
				{
					this.SendPropertyChanging();
					this._TwJ_PrzeliczL = value;
					this.SendPropertyChanged("TwJ_PrzeliczL");
				}
			}
		}
		
		/// <summary>
		/// Up to 7 digits before and 4 after the point, e.g. 1234567.8901 fits but 12345678 does
		/// not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Prog", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TwJ_Prog
		{
			get
			{
				return this._TwJ_Prog;
			}
			set
			{
				if ((this._TwJ_Prog != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Prog = value;
					this.SendPropertyChanged("TwJ_Prog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Obowiazek", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_Obowiazek
		{
			get
			{
				return this._TwJ_Obowiazek;
			}
			set
			{
				if ((this._TwJ_Obowiazek != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Obowiazek = value;
					this.SendPropertyChanged("TwJ_Obowiazek");
				}
			}
		}
		
		/// <summary>
		/// Three decimal places are kept in the column, e.g. 12.345.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Waga", DbType="Decimal(9,3)")]
		public System.Nullable<decimal> TwJ_Waga
		{
			get
			{
				return this._TwJ_Waga;
			}
			set
			{
				if ((this._TwJ_Waga != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Waga = value;
					this.SendPropertyChanged("TwJ_Waga");
				}
			}
		}
		
		/// <summary>
		/// Same 5-character column limit as the other short text columns below, not enforced in
		/// this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_WJm", DbType="VarChar(5)")]
		public string TwJ_WJm
		{
			get
			{
				return this._TwJ_WJm;
			}
			set
			{
				if ((this._TwJ_WJm != value))
				{
					this.SendPropertyChanging();
					this._TwJ_WJm = value;
					this.SendPropertyChanged("TwJ_WJm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_WyliczPrzySpr", DbType="SmallInt")]
		public System.Nullable<short> TwJ_WyliczPrzySpr
		{
			get
			{
				return this._TwJ_WyliczPrzySpr;
			}
			set
			{
				if ((this._TwJ_WyliczPrzySpr != value))
				{
					this.SendPropertyChanging();
					this._TwJ_WyliczPrzySpr = value;
					this.SendPropertyChanged("TwJ_WyliczPrzySpr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_ObjetoscL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TwJ_ObjetoscL
		{
			get
			{
				return this._TwJ_ObjetoscL;
			}
			set
			{
				if ((this._TwJ_ObjetoscL != value))
				{
					this.SendPropertyChanging();
					this._TwJ_ObjetoscL = value;
					this.SendPropertyChanged("TwJ_ObjetoscL");
				}
			}
		}
		
		/// <summary>
		/// Whole numbers only, at most 5 digits, e.g. 99999.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_ObjetoscM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> TwJ_ObjetoscM
		{
			get
			{
				return this._TwJ_ObjetoscM;
			}
			set
			{
				if ((this._TwJ_ObjetoscM != value))
				{
					this.SendPropertyChanging();
					this._TwJ_ObjetoscM = value;
					this.SendPropertyChanged("TwJ_ObjetoscM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_WagaBrutto", DbType="Decimal(9,3)")]
		public System.Nullable<decimal> TwJ_WagaBrutto
		{
			get
			{
				return this._TwJ_WagaBrutto;
			}
			set
			{
				if ((this._TwJ_WagaBrutto != value))
				{
					this.SendPropertyChanging();
					this._TwJ_WagaBrutto = value;
					this.SendPropertyChanged("TwJ_WagaBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_WJmBrutto", DbType="VarChar(5)")]
		public string TwJ_WJmBrutto
		{
			get
			{
				return this._TwJ_WJmBrutto;
			}
			set
			{
				if ((this._TwJ_WJmBrutto != value))
				{
					this.SendPropertyChanging();
					this._TwJ_WJmBrutto = value;
					this.SendPropertyChanged("TwJ_WJmBrutto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_WymJm", DbType="VarChar(5)")]
		public string TwJ_WymJm
		{
			get
			{
				return this._TwJ_WymJm;
			}
			set
			{
				if ((this._TwJ_WymJm != value))
				{
					this.SendPropertyChanging();
					this._TwJ_WymJm = value;
					this.SendPropertyChanged("TwJ_WymJm");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_JednostkaLog", DbType="Int")]
		public System.Nullable<int> TwJ_JednostkaLog
		{
			get
			{
				return this._TwJ_JednostkaLog;
			}
			set
			{
				if ((this._TwJ_JednostkaLog != value))
				{
					this.SendPropertyChanging();
					this._TwJ_JednostkaLog = value;
					this.SendPropertyChanged("TwJ_JednostkaLog");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_PulpitKnt", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_PulpitKnt
		{
			get
			{
				return this._TwJ_PulpitKnt;
			}
			set
			{
				if ((this._TwJ_PulpitKnt != value))
				{
					this.SendPropertyChanging();
					this._TwJ_PulpitKnt = value;
					this.SendPropertyChanged("TwJ_PulpitKnt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_MobSpr", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_MobSpr
		{
			get
			{
				return this._TwJ_MobSpr;
			}
			set
			{
				if ((this._TwJ_MobSpr != value))
				{
					this.SendPropertyChanging();
					this._TwJ_MobSpr = value;
					this.SendPropertyChanged("TwJ_MobSpr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_iSklep", DbType="TinyInt")]
		public System.Nullable<byte> TwJ_iSklep
		{
			get
			{
				return this._TwJ_iSklep;
			}
			set
			{
				if ((this._TwJ_iSklep != value))
				{
					this.SendPropertyChanging();
					this._TwJ_iSklep = value;
					this.SendPropertyChanged("TwJ_iSklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Pozycja", DbType="SmallInt")]
		public System.Nullable<short> TwJ_Pozycja
		{
			get
			{
				return this._TwJ_Pozycja;
			}
			set
			{
				if ((this._TwJ_Pozycja != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Pozycja = value;
					this.SendPropertyChanged("TwJ_Pozycja");
				}
			}
		}
		
		/// <summary>
		/// IsDbGenerated means LINQ to SQL omits this column from INSERT and reads the identity
		/// back. AutoSync.Always refreshes it after every insert and update, so a value set in code
		/// is overwritten.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwJ_Id", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int TwJ_Id
		{
			get
			{
				return this._TwJ_Id;
			}
			set
			{
				// The setter still raises change events, but the value a caller writes is not what
				// the database keeps.
				if ((this._TwJ_Id != value))
				{
					this.SendPropertyChanging();
					this._TwJ_Id = value;
					this.SendPropertyChanged("TwJ_Id");
				}
			}
		}
		
		/// <summary>
		/// Links TwJ_TwrNumer to Twr_GIDNumer of TwrKarty. DeleteOnNull makes LINQ to SQL delete
		/// this row on submit when the reference is set to null. The CASCADE rule only affects
		/// schema the context creates.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrJm", Storage="_TwrKarty", ThisKey="TwJ_TwrNumer", OtherKey="Twr_GIDNumer", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TwrKarty TwrKarty
		{
			get
			{
				return this._TwrKarty.Entity;
			}
			set
			{
				// The old parent is read before anything changes, so it can be detached from its
				// collection below.
				TwrKarty previousValue = this._TwrKarty.Entity;
				// The second test forces the first assignment through even when it equals the
				// current (e.g. null), so the reference then counts as assigned and key edits
				// become locked.
				if (((previousValue != value) 
							|| (this._TwrKarty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					// Entity is cleared before the removal. Any call back into this setter caused
					// by Remove then sees null, already assigned, and makes no further change.
					if ((previousValue != null))
					{
						this._TwrKarty.Entity = null;
						previousValue.TwrJms.Remove(this);
					}
					// The new parent is stored before it is added to its collection, so code
					// reacting to Add already finds this link in place.
					this._TwrKarty.Entity = value;
					if ((value != null))
					{
						value.TwrJms.Add(this);
						// The backing field is written directly because the TwJ_TwrNumer setter
						// would now throw. No separate TwJ_TwrNumer change event is raised.
						// Example: a parent with Twr_GIDNumer 42 gives TwJ_TwrNumer 42.
						this._TwJ_TwrNumer = value.Twr_GIDNumer;
					}
					else
					{
						// With no parent the key falls back to 0, the default for int, not to a
						// null column value.
						this._TwJ_TwrNumer = default(int);
					}
					// Only the association name is reported. Listeners watching TwJ_TwrNumer are
					// not told that the key moved with it.
					this.SendPropertyChanged("TwrKarty");
				}
			}
		}
		
		/// <summary>
		/// Raised before a column or the association changes, with the shared empty-name arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a change, with the property's name.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook into every change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Passes the shared static arguments, so no object is allocated per change.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new argument object carries the property name given by the setter, e.g.
				// "TwJ_Waga".
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
