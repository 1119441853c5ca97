/*
 * Maps one row of the CDN.KodyCN table to a change-notifying object for LINQ to SQL, with a single
 * integer key, several VarChar text columns and nullable numeric columns. Each setter compares the
 * new value with the old one, raises PropertyChanging, stores the value and raises
 * PropertyChanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Data;
namespace SolleVik.Database
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KodyCN")]
	public class KodyCN : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The changing notification uses these shared arguments with an empty name, so listeners
		/// cannot tell which of the nine properties is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _KCN_ID;
		
		private string _KCN_Kod;
		
		private System.Nullable<decimal> _KCN_StawkaVAT;
		
		private System.Nullable<byte> _KCN_FlagaVAT;
		
		private string _KCN_Opis;
		
		private string _KCN_JedUzup;
		
		private System.Nullable<short> _KCN_BezMasy;
		
		private System.Nullable<byte> _KCN_SENT;
		
		private string _KCN_JedSENT;

		public KodyCN()
		{
		}
		
		/// <summary>
		/// KCN_ID is the whole primary key and is not marked IsDbGenerated, so the caller must give
		/// each new object its own value before it is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KCN_ID
		{
			get
			{
				return this._KCN_ID;
			}
			set
			{
				if ((this._KCN_ID != value))
				{
					this.SendPropertyChanging();
					this._KCN_ID = value;
					this.SendPropertyChanged("KCN_ID");
				}
			}
		}
		
		/// <summary>
		/// The VarChar(8) length is not checked here. A longer string is accepted by the setter and
		/// only meets the column limit when the row is written to the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_Kod", DbType="VarChar(8)")]
		public string KCN_Kod
		{
			get
			{
				return this._KCN_Kod;
			}
			set
			{
				// String != compares contents, not references, and treats null and the empty
				// string as different, so assigning "" over null raises both events.
				if ((this._KCN_Kod != value))
				{
					this.SendPropertyChanging();
					this._KCN_Kod = value;
					this.SendPropertyChanged("KCN_Kod");
				}
			}
		}
		
		/// <summary>
		/// Decimal(7,2) holds at most seven digits, two of them after the point, so the largest
		/// column value is 99999.99; the property itself accepts any decimal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_StawkaVAT", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> KCN_StawkaVAT
		{
			get
			{
				return this._KCN_StawkaVAT;
			}
			set
			{
				// Decimal equality ignores scale, so assigning 23.00m over 23m counts as no change
				// and raises nothing, even though the two values carry different scales.
				if ((this._KCN_StawkaVAT != value))
				{
					this.SendPropertyChanging();
					this._KCN_StawkaVAT = value;
					this.SendPropertyChanged("KCN_StawkaVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_FlagaVAT", DbType="TinyInt")]
		public System.Nullable<byte> KCN_FlagaVAT
		{
			get
			{
				return this._KCN_FlagaVAT;
			}
			set
			{
				if ((this._KCN_FlagaVAT != value))
				{
					this.SendPropertyChanging();
					this._KCN_FlagaVAT = value;
					this.SendPropertyChanged("KCN_FlagaVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_Opis", DbType="VarChar(1024)")]
		public string KCN_Opis
		{
			get
			{
				return this._KCN_Opis;
			}
			set
			{
				if ((this._KCN_Opis != value))
				{
					this.SendPropertyChanging();
					this._KCN_Opis = value;
					this.SendPropertyChanged("KCN_Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_JedUzup", DbType="VarChar(9)")]
		public string KCN_JedUzup
		{
			get
			{
				return this._KCN_JedUzup;
			}
			set
			{
				if ((this._KCN_JedUzup != value))
				{
					this.SendPropertyChanging();
					this._KCN_JedUzup = value;
					this.SendPropertyChanged("KCN_JedUzup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_BezMasy", DbType="SmallInt")]
		public System.Nullable<short> KCN_BezMasy
		{
			get
			{
				return this._KCN_BezMasy;
			}
			set
			{
				if ((this._KCN_BezMasy != value))
				{
					this.SendPropertyChanging();
					this._KCN_BezMasy = value;
					this.SendPropertyChanged("KCN_BezMasy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_SENT", DbType="TinyInt")]
		public System.Nullable<byte> KCN_SENT
		{
			get
			{
				return this._KCN_SENT;
			}
			set
			{
				if ((this._KCN_SENT != value))
				{
					this.SendPropertyChanging();
					this._KCN_SENT = value;
					this.SendPropertyChanged("KCN_SENT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KCN_JedSENT", DbType="VarChar(9)")]
		public string KCN_JedSENT
		{
			get
			{
				return this._KCN_JedSENT;
			}
			set
			{
				if ((this._KCN_JedSENT != value))
				{
					this.SendPropertyChanging();
					this._KCN_JedSENT = value;
					this.SendPropertyChanged("KCN_JedSENT");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each property passes its own name as a string literal, which is what listeners receive
		/// as PropertyName.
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
