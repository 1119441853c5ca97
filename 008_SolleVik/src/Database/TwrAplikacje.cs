/*
 * Maps one row of the CDN.TwrAplikacje table to a LINQ to SQL entity whose properties wrap the
 * private backing fields named in each column attribute. Every setter compares the new value with
 * the stored one. Only when they differ does it raise PropertyChanging, write the field, then
 * raise PropertyChanged with the property's name. The two key columns are non-nullable value
 * types, and every other column is nullable and holds null when the database value is NULL.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;
using System.Linq.Expressions;

namespace SolleVik.Database
{
	/// <summary>
	/// The Name argument binds the class to the table including its schema prefix, so queries
	/// through a DataContext read and write that table.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrAplikacje")]
	public class TwrAplikacje : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared argument object with an empty property name is reused for every
		/// PropertyChanging event, so no allocation happens per change. Listeners cannot tell from
		/// it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the first half of the composite key. Because the column attribute
		/// names it as Storage, LINQ to SQL fills it directly when loading rows, without running
		/// the setter or raising events.
		/// </summary>
		private int _TAP_ObiNumer;
		
		private short _TAP_ObiTyp;
		
		/// <summary>
		/// Nullable fields mirror columns declared without NOT NULL.
		/// </summary>
		private System.Nullable<byte> _TAP_iMall;
		
		private System.Nullable<int> _TAP_GrupaiMall;
		
		private System.Nullable<byte> _TAP_Status;
		
		private System.Nullable<byte> _TAP_Dostepnosc;
		
		private System.Nullable<byte> _TAP_KontrolaStanow;
		
		private System.Nullable<byte> _TAP_PodlegaRabatowaniu;
		
		private System.Nullable<byte> _TAP_IndywKosztDst;
		
		private System.Nullable<int> _TAP_Flagi;
		
		private System.Nullable<int> _TAP_CzasModyfikacji;
		
		private System.Nullable<decimal> _TAP_KosztDstWartosc;
		
		private System.Nullable<int> _TAP_GrupaeSklep;
		
		private System.Nullable<int> _TAP_ZapowiedzDataOd;
		
		private System.Nullable<int> _TAP_TwrNadrzedny;
		
		/// <summary>
		/// Field defaults already give 0 for both key fields and null for every other column, so an
		/// instance inserted without setting the keys carries 0 and 0 as its key.
		/// </summary>
		public TwrAplikacje()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey here and on TAP_ObiTyp makes the key composite. A row is identified by the
		/// pair, so two objects with the same number but a different type are distinct rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_ObiNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TAP_ObiNumer
		{
			get
			{
				return this._TAP_ObiNumer;
			}
			set
			{
				// The equality guard makes assigning the current value a no-op, so no events fire
				// and a tracked object is not marked changed by redundant writes.
				if ((this._TAP_ObiNumer != value))
				{
					// Changing is raised before the field is written so handlers still see the old
					// value. Changed follows the write so handlers see the new one.
					this.SendPropertyChanging();
					this._TAP_ObiNumer = value;
					this.SendPropertyChanged("TAP_ObiNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_ObiTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TAP_ObiTyp
		{
			get
			{
				return this._TAP_ObiTyp;
			}
			set
			{
				if ((this._TAP_ObiTyp != value))
				{
					this.SendPropertyChanging();
					this._TAP_ObiTyp = value;
					this.SendPropertyChanged("TAP_ObiTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_iMall", DbType="TinyInt")]
		public System.Nullable<byte> TAP_iMall
		{
			get
			{
				return this._TAP_iMall;
			}
			set
			{
				// For nullable types the != is lifted. Null != null is false, so assigning null
				// over null does nothing, while null != 3 is true, so moving between null and a
				// value raises both events.
				if ((this._TAP_iMall != value))
				{
					this.SendPropertyChanging();
					this._TAP_iMall = value;
					this.SendPropertyChanged("TAP_iMall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_GrupaiMall", DbType="Int")]
		public System.Nullable<int> TAP_GrupaiMall
		{
			get
			{
				return this._TAP_GrupaiMall;
			}
			set
			{
				if ((this._TAP_GrupaiMall != value))
				{
					this.SendPropertyChanging();
					this._TAP_GrupaiMall = value;
					this.SendPropertyChanged("TAP_GrupaiMall");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_Status", DbType="TinyInt")]
		public System.Nullable<byte> TAP_Status
		{
			get
			{
				return this._TAP_Status;
			}
			set
			{
				if ((this._TAP_Status != value))
				{
					this.SendPropertyChanging();
					this._TAP_Status = value;
					this.SendPropertyChanged("TAP_Status");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_Dostepnosc", DbType="TinyInt")]
		public System.Nullable<byte> TAP_Dostepnosc
		{
			get
			{
				return this._TAP_Dostepnosc;
			}
			set
			{
				if ((this._TAP_Dostepnosc != value))
				{
					this.SendPropertyChanging();
					this._TAP_Dostepnosc = value;
					this.SendPropertyChanged("TAP_Dostepnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_KontrolaStanow", DbType="TinyInt")]
		public System.Nullable<byte> TAP_KontrolaStanow
		{
			get
			{
				return this._TAP_KontrolaStanow;
			}
			set
			{
				if ((this._TAP_KontrolaStanow != value))
				{
					this.SendPropertyChanging();
					this._TAP_KontrolaStanow = value;
					this.SendPropertyChanged("TAP_KontrolaStanow");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_PodlegaRabatowaniu", DbType="TinyInt")]
		public System.Nullable<byte> TAP_PodlegaRabatowaniu
		{
			get
			{
				return this._TAP_PodlegaRabatowaniu;
			}
			set
			{
				if ((this._TAP_PodlegaRabatowaniu != value))
				{
					this.SendPropertyChanging();
					this._TAP_PodlegaRabatowaniu = value;
					this.SendPropertyChanged("TAP_PodlegaRabatowaniu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_IndywKosztDst", DbType="TinyInt")]
		public System.Nullable<byte> TAP_IndywKosztDst
		{
			get
			{
				return this._TAP_IndywKosztDst;
			}
			set
			{
				if ((this._TAP_IndywKosztDst != value))
				{
					this.SendPropertyChanging();
					this._TAP_IndywKosztDst = value;
					this.SendPropertyChanged("TAP_IndywKosztDst");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_Flagi", DbType="Int")]
		public System.Nullable<int> TAP_Flagi
		{
			get
			{
				return this._TAP_Flagi;
			}
			set
			{
				if ((this._TAP_Flagi != value))
				{
					this.SendPropertyChanging();
					this._TAP_Flagi = value;
					this.SendPropertyChanged("TAP_Flagi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> TAP_CzasModyfikacji
		{
			get
			{
				return this._TAP_CzasModyfikacji;
			}
			set
			{
				if ((this._TAP_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._TAP_CzasModyfikacji = value;
					this.SendPropertyChanged("TAP_CzasModyfikacji");
				}
			}
		}
		
		/// <summary>
		/// Decimal(15,2) allows 13 digits before the point and 2 after. The setter itself applies
		/// no rounding and stores the value exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_KosztDstWartosc", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TAP_KosztDstWartosc
		{
			get
			{
				return this._TAP_KosztDstWartosc;
			}
			set
			{
				// Decimal equality ignores scale, so replacing 5.0m with 5.00m counts as no change
				// and raises nothing.
				if ((this._TAP_KosztDstWartosc != value))
				{
					this.SendPropertyChanging();
					this._TAP_KosztDstWartosc = value;
					this.SendPropertyChanged("TAP_KosztDstWartosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_GrupaeSklep", DbType="Int")]
		public System.Nullable<int> TAP_GrupaeSklep
		{
			get
			{
				return this._TAP_GrupaeSklep;
			}
			set
			{
				if ((this._TAP_GrupaeSklep != value))
				{
					this.SendPropertyChanging();
					this._TAP_GrupaeSklep = value;
					this.SendPropertyChanged("TAP_GrupaeSklep");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_ZapowiedzDataOd", DbType="Int")]
		public System.Nullable<int> TAP_ZapowiedzDataOd
		{
			get
			{
				return this._TAP_ZapowiedzDataOd;
			}
			set
			{
				if ((this._TAP_ZapowiedzDataOd != value))
				{
					this.SendPropertyChanging();
					this._TAP_ZapowiedzDataOd = value;
					this.SendPropertyChanged("TAP_ZapowiedzDataOd");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAP_TwrNadrzedny", DbType="Int")]
		public System.Nullable<int> TAP_TwrNadrzedny
		{
			get
			{
				return this._TAP_TwrNadrzedny;
			}
			set
			{
				if ((this._TAP_TwrNadrzedny != value))
				{
					this.SendPropertyChanging();
					this._TAP_TwrNadrzedny = value;
					this.SendPropertyChanged("TAP_TwrNadrzedny");
				}
			}
		}
		
		/// <summary>
		/// Raised ahead of each real change. A DataContext tracking the entity subscribes here to
		/// learn that the object has been modified.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can intercept the notification. When no handler is attached the
		/// call does nothing, and the shared empty-name arguments are passed every time.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing notification, this allocates new arguments carrying the exact
		/// property name each time, so subscribers can react to that one property.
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
