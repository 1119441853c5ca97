/*
 * Maps one row of the CDN.DaneObiekty table to an object that LINQ to SQL can load, track and
 * write back. Each mapped column has a private backing field, named in the column attribute's
 * Storage setting, and a property whose setter raises PropertyChanging, stores the value and then
 * raises PropertyChanged. All three steps are skipped when the value is unchanged. Rows are
 * identified by five key columns together, while DAO_ZalID is filled in by the database. The two
 * protected Send methods are the only place the events are raised.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data;
namespace SolleVik.Database
{
	/// <summary>
	/// The five columns marked IsPrimaryKey form one composite key. Two instances denote the same
	/// row only when DAO_DABId, DAO_ObiTyp, DAO_ObiNumer, DAO_ObiLp and DAO_ObiSubLp all match, so
	/// changing any of them on a tracked object changes which row it refers to.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.DaneObiekty")]
	public class DaneObiekty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every instance and every setter, so the changing notification carries an empty
		/// property name. Listeners learn only that some value of this object is about to change,
		/// not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DAO_DABId;
		
		private short _DAO_ObiTyp;
		
		private int _DAO_ObiNumer;
		
		private short _DAO_ObiLp;
		
		private short _DAO_ObiSubLp;
		
		private System.Nullable<byte> _DAO_Domyslna;
		
		private System.Nullable<byte> _DAO_Blokada;
		
		private System.Nullable<byte> _DAO_PPPrawa;
		
		private System.Nullable<byte> _DAO_PKPrawa;
		
		private System.Nullable<byte> _DAO_eSklep;
		
		private System.Nullable<byte> _DAO_iMall;
		
		private System.Nullable<byte> _DAO_MobSpr;
		
		private System.Nullable<byte> _DAO_BI;
		
		private System.Nullable<byte> _DAO_Systemowa;
		
		private System.Nullable<int> _DAO_Pozycja;
		
		private System.Nullable<byte> _DAO_Retail;
		
		private int _DAO_ZalID;
		
		private System.Nullable<byte> _DAO_WMSZarzadzanie;
		
		private System.Nullable<byte> _DAO_WMSMagazynier;

		public DaneObiekty()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_DABId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DAO_DABId
		{
			get
			{
				return this._DAO_DABId;
			}
			set
			{
				// The inequality test keeps repeated assignments of the same value from raising
				// events; without it a tracked object would be reported as changing even when
				// nothing differs.
				if ((this._DAO_DABId != value))
				{
					// PropertyChanging must fire before the field is written, because a listener
					// such as a DataContext can capture the old values at this moment; swapping
					// the order would hand it the new value as the original. If a changing handler
					// throws, the field keeps its old value.
					this.SendPropertyChanging();
					this._DAO_DABId = value;
					this.SendPropertyChanged("DAO_DABId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_ObiTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DAO_ObiTyp
		{
			get
			{
				return this._DAO_ObiTyp;
			}
			set
			{
				if ((this._DAO_ObiTyp != value))
				{
					this.SendPropertyChanging();
					this._DAO_ObiTyp = value;
					this.SendPropertyChanged("DAO_ObiTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_ObiNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DAO_ObiNumer
		{
			get
			{
				return this._DAO_ObiNumer;
			}
			set
			{
				if ((this._DAO_ObiNumer != value))
				{
					this.SendPropertyChanging();
					this._DAO_ObiNumer = value;
					this.SendPropertyChanged("DAO_ObiNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_ObiLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DAO_ObiLp
		{
			get
			{
				return this._DAO_ObiLp;
			}
			set
			{
				if ((this._DAO_ObiLp != value))
				{
					this.SendPropertyChanging();
					this._DAO_ObiLp = value;
					this.SendPropertyChanged("DAO_ObiLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_ObiSubLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DAO_ObiSubLp
		{
			get
			{
				return this._DAO_ObiSubLp;
			}
			set
			{
				if ((this._DAO_ObiSubLp != value))
				{
					this.SendPropertyChanging();
					this._DAO_ObiSubLp = value;
					this.SendPropertyChanged("DAO_ObiSubLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_Domyslna", DbType="TinyInt")]
		public System.Nullable<byte> DAO_Domyslna
		{
			get
			{
				return this._DAO_Domyslna;
			}
			set
			{
				// For nullable fields the lifted != treats two nulls as equal and treats null
				// versus any value as different. Assigning null over null raises nothing, while
				// assigning 0 over null raises both events.
				if ((this._DAO_Domyslna != value))
				{
					this.SendPropertyChanging();
					this._DAO_Domyslna = value;
					this.SendPropertyChanged("DAO_Domyslna");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_Blokada", DbType="TinyInt")]
		public System.Nullable<byte> DAO_Blokada
		{
			get
			{
				return this._DAO_Blokada;
			}
			set
			{
				if ((this._DAO_Blokada != value))
				{
					this.SendPropertyChanging();
					this._DAO_Blokada = value;
					this.SendPropertyChanged("DAO_Blokada");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_PPPrawa", DbType="TinyInt")]
		public System.Nullable<byte> DAO_PPPrawa
		{
			get
			{
				return this._DAO_PPPrawa;
			}
			set
			{
				if ((this._DAO_PPPrawa != value))
				{
					this.SendPropertyChanging();
					this._DAO_PPPrawa = value;
					this.SendPropertyChanged("DAO_PPPrawa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_PKPrawa", DbType="TinyInt")]
		public System.Nullable<byte> DAO_PKPrawa
		{
			get
			{
				return this._DAO_PKPrawa;
			}
			set
			{
				if ((this._DAO_PKPrawa != value))
				{
					this.SendPropertyChanging();
					this._DAO_PKPrawa = value;
					this.SendPropertyChanged("DAO_PKPrawa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_eSklep", DbType="TinyInt")]
		public System.Nullable<byte> DAO_eSklep
		{
			get
			{
				return this._DAO_eSklep;
			}
			set
			{
				if ((this._DAO_eSklep != value))
				{
					this.SendPropertyChanging();
					this._DAO_eSklep = value;
					this.SendPropertyChanged("DAO_eSklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_iMall", DbType="TinyInt")]
		public System.Nullable<byte> DAO_iMall
		{
			get
			{
				return this._DAO_iMall;
			}
			set
			{
				if ((this._DAO_iMall != value))
				{
					this.SendPropertyChanging();
					this._DAO_iMall = value;
					this.SendPropertyChanged("DAO_iMall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_MobSpr", DbType="TinyInt")]
		public System.Nullable<byte> DAO_MobSpr
		{
			get
			{
				return this._DAO_MobSpr;
			}
			set
			{
				if ((this._DAO_MobSpr != value))
				{
					this.SendPropertyChanging();
					this._DAO_MobSpr = value;
					this.SendPropertyChanged("DAO_MobSpr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_BI", DbType="TinyInt")]
		public System.Nullable<byte> DAO_BI
		{
			get
			{
				return this._DAO_BI;
			}
			set
			{
				if ((this._DAO_BI != value))
				{
					this.SendPropertyChanging();
					this._DAO_BI = value;
					this.SendPropertyChanged("DAO_BI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_Systemowa", DbType="TinyInt")]
		public System.Nullable<byte> DAO_Systemowa
		{
			get
			{
				return this._DAO_Systemowa;
			}
			set
			{
				if ((this._DAO_Systemowa != value))
				{
					this.SendPropertyChanging();
					this._DAO_Systemowa = value;
					this.SendPropertyChanged("DAO_Systemowa");
				}
			}
		}
		
		/// <summary>
		/// Unlike the TinyInt columns held as nullable bytes, this column is a nullable Int, so it
		/// takes the full int range or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_Pozycja", DbType="Int")]
		public System.Nullable<int> DAO_Pozycja
		{
			get
			{
				return this._DAO_Pozycja;
			}
			set
			{
				if ((this._DAO_Pozycja != value))
				{
					this.SendPropertyChanging();
					this._DAO_Pozycja = value;
					this.SendPropertyChanged("DAO_Pozycja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_Retail", DbType="TinyInt")]
		public System.Nullable<byte> DAO_Retail
		{
			get
			{
				return this._DAO_Retail;
			}
			set
			{
				if ((this._DAO_Retail != value))
				{
					this.SendPropertyChanging();
					this._DAO_Retail = value;
					this.SendPropertyChanged("DAO_Retail");
				}
			}
		}
		
		/// <summary>
		/// DAO_ZalID is an identity column outside the key. IsDbGenerated means the database
		/// produces the value on insert, and AutoSync.Always makes LINQ to SQL read it back into
		/// this property after inserts and updates, so a value set here before submitting is
		/// replaced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_ZalID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int DAO_ZalID
		{
			get
			{
				return this._DAO_ZalID;
			}
			set
			{
				if ((this._DAO_ZalID != value))
				{
					this.SendPropertyChanging();
					this._DAO_ZalID = value;
					this.SendPropertyChanged("DAO_ZalID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_WMSZarzadzanie", DbType="TinyInt")]
		public System.Nullable<byte> DAO_WMSZarzadzanie
		{
			get
			{
				return this._DAO_WMSZarzadzanie;
			}
			set
			{
				if ((this._DAO_WMSZarzadzanie != value))
				{
					this.SendPropertyChanging();
					this._DAO_WMSZarzadzanie = value;
					this.SendPropertyChanged("DAO_WMSZarzadzanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAO_WMSMagazynier", DbType="TinyInt")]
		public System.Nullable<byte> DAO_WMSMagazynier
		{
			get
			{
				return this._DAO_WMSMagazynier;
			}
			set
			{
				if ((this._DAO_WMSMagazynier != value))
				{
					this.SendPropertyChanging();
					this._DAO_WMSMagazynier = value;
					this.SendPropertyChanged("DAO_WMSMagazynier");
				}
			}
		}
		
		/// <summary>
		/// Both events are raised synchronously from inside the setters, so handlers run before the
		/// assignment statement returns.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Virtual, so a subclass can override it to add work or suppress the notification for all
		/// setters at once. The setters call it with no argument, which is why the shared empty
		/// arguments are used.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new event-arguments object on each call, naming the property with the literal
		/// string passed by its setter. Renaming a property without updating that string would make
		/// listeners see the old name.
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
