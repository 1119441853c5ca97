/*
 * Maps rows of the CDN.AtrybutyHist table to a LINQ to SQL entity, with each property wrapping the
 * private backing field named by its column attribute's Storage. Every setter follows the same
 * order: it skips when the new value equals the stored one, raises PropertyChanging, stores the
 * value, then raises PropertyChanged with the property's name. That pair of notifications lets a
 * DataContext track which entities changed and keep their original values before the first edit. A
 * row is identified by three key columns together, and the database assigns one of them on insert.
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
	/// The table name carries its schema prefix. Because every column names a Storage field, LINQ
	/// to SQL fills the fields directly when it loads rows, so loading raises no events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.AtrybutyHist")]
	public class AtrybutyHist : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// This one shared instance with an empty property name is reused for every
		/// PropertyChanging call, so no arguments are allocated per change. Handlers learn only
		/// that some property is about to change; the actual name arrives with the following
		/// PropertyChanged.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Nullable fields map columns that allow NULL, while the plain long and int fields map the
		/// NOT NULL key columns.
		/// </summary>
		private long _AtH_Id;

		private System.Nullable<short> _AtH_ObiTyp;

		private System.Nullable<int> _AtH_ObiFirma;

		private System.Nullable<int> _AtH_ObiNumer;

		private System.Nullable<short> _AtH_ObiLp;

		private System.Nullable<short> _AtH_ObiSubLp;

		private System.Nullable<int> _AtH_AtkId;

		private string _AtH_Wartosc;

		private System.Nullable<short> _AtH_AtrTyp;

		private System.Nullable<int> _AtH_AtrFirma;

		private System.Nullable<int> _AtH_AtrNumer;

		private System.Nullable<short> _AtH_AtrLp;

		private System.Nullable<short> _AtH_AtrSubLp;

		private int _AtH_TimeStamp;

		private System.Nullable<short> _AtH_OpeTyp;

		private System.Nullable<int> _AtH_OpeFirma;

		private System.Nullable<int> _AtH_OpeNumer;

		private System.Nullable<short> _AtH_OpeLp;

		private System.Nullable<int> _AtH_TimeStampDo;

		private int _AtH_AtHID;

		/// <summary>
		/// Leaves every field at its default: zero for the three key fields and null for the rest,
		/// so AtH_AtHID stays 0 until an insert fills it.
		/// </summary>
		public AtrybutyHist()
		{
		}

		/// <summary>
		/// This is the first of three IsPrimaryKey columns; AtH_Id, AtH_TimeStamp and AtH_AtHID
		/// together form the identity LINQ to SQL uses to tell rows apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_Id", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long AtH_Id
		{
			get
			{
				return this._AtH_Id;
			}
			set
			{
				// The equality guard keeps an assignment of the same value from raising events or
				// marking the entity as changed.
				if ((this._AtH_Id != value))
				{
					this.SendPropertyChanging();
					this._AtH_Id = value;
					this.SendPropertyChanged("AtH_Id");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_ObiTyp", DbType="SmallInt")]
		public System.Nullable<short> AtH_ObiTyp
		{
			get
			{
				return this._AtH_ObiTyp;
			}
			set
			{
				// For Nullable<short>, != compares lifted values: null against null counts as
				// equal and raises nothing, while null against 0 counts as different, so setting 0
				// over a null fires both events.
				if ((this._AtH_ObiTyp != value))
				{
					this.SendPropertyChanging();
					this._AtH_ObiTyp = value;
					this.SendPropertyChanged("AtH_ObiTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_ObiFirma", DbType="Int")]
		public System.Nullable<int> AtH_ObiFirma
		{
			get
			{
				return this._AtH_ObiFirma;
			}
			set
			{
				if ((this._AtH_ObiFirma != value))
				{
					this.SendPropertyChanging();
					this._AtH_ObiFirma = value;
					this.SendPropertyChanged("AtH_ObiFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_ObiNumer", DbType="Int")]
		public System.Nullable<int> AtH_ObiNumer
		{
			get
			{
				return this._AtH_ObiNumer;
			}
			set
			{
				if ((this._AtH_ObiNumer != value))
				{
					this.SendPropertyChanging();
					this._AtH_ObiNumer = value;
					this.SendPropertyChanged("AtH_ObiNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_ObiLp", DbType="SmallInt")]
		public System.Nullable<short> AtH_ObiLp
		{
			get
			{
				return this._AtH_ObiLp;
			}
			set
			{
				if ((this._AtH_ObiLp != value))
				{
					this.SendPropertyChanging();
					this._AtH_ObiLp = value;
					this.SendPropertyChanged("AtH_ObiLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_ObiSubLp", DbType="SmallInt")]
		public System.Nullable<short> AtH_ObiSubLp
		{
			get
			{
				return this._AtH_ObiSubLp;
			}
			set
			{
				if ((this._AtH_ObiSubLp != value))
				{
					this.SendPropertyChanging();
					this._AtH_ObiSubLp = value;
					this.SendPropertyChanged("AtH_ObiSubLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtkId", DbType="Int")]
		public System.Nullable<int> AtH_AtkId
		{
			get
			{
				return this._AtH_AtkId;
			}
			set
			{
				if ((this._AtH_AtkId != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtkId = value;
					this.SendPropertyChanged("AtH_AtkId");
				}
			}
		}

		/// <summary>
		/// Nothing in the setter checks the VarChar(512) length, so a longer string is passed on
		/// unchanged when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_Wartosc", DbType="VarChar(512)")]
		public string AtH_Wartosc
		{
			get
			{
				return this._AtH_Wartosc;
			}
			set
			{
				// String != compares contents, so assigning an equal string from a different
				// instance raises no events.
				if ((this._AtH_Wartosc != value))
				{
					this.SendPropertyChanging();
					this._AtH_Wartosc = value;
					this.SendPropertyChanged("AtH_Wartosc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtrTyp", DbType="SmallInt")]
		public System.Nullable<short> AtH_AtrTyp
		{
			get
			{
				return this._AtH_AtrTyp;
			}
			set
			{
				if ((this._AtH_AtrTyp != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtrTyp = value;
					this.SendPropertyChanged("AtH_AtrTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtrFirma", DbType="Int")]
		public System.Nullable<int> AtH_AtrFirma
		{
			get
			{
				return this._AtH_AtrFirma;
			}
			set
			{
				if ((this._AtH_AtrFirma != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtrFirma = value;
					this.SendPropertyChanged("AtH_AtrFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtrNumer", DbType="Int")]
		public System.Nullable<int> AtH_AtrNumer
		{
			get
			{
				return this._AtH_AtrNumer;
			}
			set
			{
				if ((this._AtH_AtrNumer != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtrNumer = value;
					this.SendPropertyChanged("AtH_AtrNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtrLp", DbType="SmallInt")]
		public System.Nullable<short> AtH_AtrLp
		{
			get
			{
				return this._AtH_AtrLp;
			}
			set
			{
				if ((this._AtH_AtrLp != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtrLp = value;
					this.SendPropertyChanged("AtH_AtrLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtrSubLp", DbType="SmallInt")]
		public System.Nullable<short> AtH_AtrSubLp
		{
			get
			{
				return this._AtH_AtrSubLp;
			}
			set
			{
				if ((this._AtH_AtrSubLp != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtrSubLp = value;
					this.SendPropertyChanged("AtH_AtrSubLp");
				}
			}
		}

		/// <summary>
		/// This is the second key column. It is NOT NULL and non-nullable in code, so if it is
		/// never set it is stored as 0 rather than NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_TimeStamp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AtH_TimeStamp
		{
			get
			{
				return this._AtH_TimeStamp;
			}
			set
			{
				if ((this._AtH_TimeStamp != value))
				{
					this.SendPropertyChanging();
					this._AtH_TimeStamp = value;
					this.SendPropertyChanged("AtH_TimeStamp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_OpeTyp", DbType="SmallInt")]
		public System.Nullable<short> AtH_OpeTyp
		{
			get
			{
				return this._AtH_OpeTyp;
			}
			set
			{
				if ((this._AtH_OpeTyp != value))
				{
					this.SendPropertyChanging();
					this._AtH_OpeTyp = value;
					this.SendPropertyChanged("AtH_OpeTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_OpeFirma", DbType="Int")]
		public System.Nullable<int> AtH_OpeFirma
		{
			get
			{
				return this._AtH_OpeFirma;
			}
			set
			{
				if ((this._AtH_OpeFirma != value))
				{
					this.SendPropertyChanging();
					this._AtH_OpeFirma = value;
					this.SendPropertyChanged("AtH_OpeFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_OpeNumer", DbType="Int")]
		public System.Nullable<int> AtH_OpeNumer
		{
			get
			{
				return this._AtH_OpeNumer;
			}
			set
			{
				if ((this._AtH_OpeNumer != value))
				{
					this.SendPropertyChanging();
					this._AtH_OpeNumer = value;
					this.SendPropertyChanged("AtH_OpeNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_OpeLp", DbType="SmallInt")]
		public System.Nullable<short> AtH_OpeLp
		{
			get
			{
				return this._AtH_OpeLp;
			}
			set
			{
				if ((this._AtH_OpeLp != value))
				{
					this.SendPropertyChanging();
					this._AtH_OpeLp = value;
					this.SendPropertyChanged("AtH_OpeLp");
				}
			}
		}

		/// <summary>
		/// Unlike AtH_TimeStamp, this column is nullable and outside the key, so it can stay null
		/// or change without affecting row identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_TimeStampDo", DbType="Int")]
		public System.Nullable<int> AtH_TimeStampDo
		{
			get
			{
				return this._AtH_TimeStampDo;
			}
			set
			{
				if ((this._AtH_TimeStampDo != value))
				{
					this.SendPropertyChanging();
					this._AtH_TimeStampDo = value;
					this.SendPropertyChanged("AtH_TimeStampDo");
				}
			}
		}

		/// <summary>
		/// This third key column is an IDENTITY the database generates. IsDbGenerated keeps it out
		/// of the INSERT, and AutoSync.OnInsert reads the generated number back into _AtH_AtHID
		/// afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtH_AtHID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AtH_AtHID
		{
			get
			{
				return this._AtH_AtHID;
			}
			set
			{
				// The setter still raises events, but any value assigned before an insert is
				// overwritten by the generated one when the insert syncs back.
				if ((this._AtH_AtHID != value))
				{
					this.SendPropertyChanging();
					this._AtH_AtHID = value;
					this.SendPropertyChanged("AtH_AtHID");
				}
			}
		}

		/// <summary>
		/// This event is raised before a field changes. LINQ to SQL subscribes to it to copy the
		/// entity's original values before the first edit, and uses those values to build UPDATE
		/// statements and their concurrency checks.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// It checks for subscribers before invoking, so with no DataContext or other listener
		/// attached the call does nothing. Being virtual, it lets a derived class add to or replace
		/// the notification.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// It allocates fresh arguments carrying the property's name, so handlers such as data
		/// bindings can refresh just that property.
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
