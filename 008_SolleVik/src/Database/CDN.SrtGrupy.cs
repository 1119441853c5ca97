/*
 * Maps rows of the CDN.SrtGrupy table to a LINQ to SQL entity that raises change notifications.
 * The primary key is made of four columns: SrG_GIDTyp, SrG_GIDNumer, SrG_GrOTyp and SrG_GrONumer.
 * Every setter compares the new value with its backing field. Only when they differ does it raise
 * PropertyChanging before the write and PropertyChanged, with the property name, after it. A
 * DataContext subscribed to PropertyChanging can use that order to take a snapshot of the original
 * values before the first edit.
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
	/// Each column's Storage names the private field, so LINQ to SQL fills the fields directly when
	/// loading rows, without running the setters or raising events.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.SrtGrupy")]
	public class SrtGrupy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance is shared by all entities and all properties, so the changing event carries
		/// an empty property name. Listeners learn only that the entity is about to change, not
		/// which column.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _SrG_GIDTyp;
		
		private System.Nullable<int> _SrG_GIDFirma;
		
		private int _SrG_GIDNumer;
		
		private System.Nullable<short> _SrG_GIDLp;
		
		private short _SrG_GrOTyp;
		
		private System.Nullable<int> _SrG_GrOFirma;
		
		private int _SrG_GrONumer;
		
		private System.Nullable<short> _SrG_GrOLp;
		
		private string _SrG_Akronim;
		
		private System.Nullable<int> _SrG_CzasModyfikacji;
		
    public SrtGrupy()
		{
		}
		
		/// <summary>
		/// This is one of the four key columns; only the combination of the four is unique, so any
		/// single key value may repeat across rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short SrG_GIDTyp
		{
			get
			{
				return this._SrG_GIDTyp;
			}
			set
			{
				// Skipping equal values means a repeated assignment raises no events, so
				// subscribers do not see the entity as modified.
				if ((this._SrG_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._SrG_GIDTyp = value;
					this.SendPropertyChanged("SrG_GIDTyp");
				}
			}
		}
		
		/// <summary>
		/// The inequality test is lifted over Nullable&lt;int&gt;: null against null is equal and
		/// fires nothing, while null against 5 differs and fires both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GIDFirma", DbType="Int")]
		public System.Nullable<int> SrG_GIDFirma
		{
			get
			{
				return this._SrG_GIDFirma;
			}
			set
			{
				if ((this._SrG_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._SrG_GIDFirma = value;
					this.SendPropertyChanged("SrG_GIDFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SrG_GIDNumer
		{
			get
			{
				return this._SrG_GIDNumer;
			}
			set
			{
				if ((this._SrG_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._SrG_GIDNumer = value;
					this.SendPropertyChanged("SrG_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> SrG_GIDLp
		{
			get
			{
				return this._SrG_GIDLp;
			}
			set
			{
				if ((this._SrG_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._SrG_GIDLp = value;
					this.SendPropertyChanged("SrG_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GrOTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short SrG_GrOTyp
		{
			get
			{
				return this._SrG_GrOTyp;
			}
			set
			{
				if ((this._SrG_GrOTyp != value))
				{
					this.SendPropertyChanging();
					this._SrG_GrOTyp = value;
					this.SendPropertyChanged("SrG_GrOTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GrOFirma", DbType="Int")]
		public System.Nullable<int> SrG_GrOFirma
		{
			get
			{
				return this._SrG_GrOFirma;
			}
			set
			{
				if ((this._SrG_GrOFirma != value))
				{
					this.SendPropertyChanging();
					this._SrG_GrOFirma = value;
					this.SendPropertyChanged("SrG_GrOFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GrONumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SrG_GrONumer
		{
			get
			{
				return this._SrG_GrONumer;
			}
			set
			{
				if ((this._SrG_GrONumer != value))
				{
					this.SendPropertyChanging();
					this._SrG_GrONumer = value;
					this.SendPropertyChanged("SrG_GrONumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_GrOLp", DbType="SmallInt")]
		public System.Nullable<short> SrG_GrOLp
		{
			get
			{
				return this._SrG_GrOLp;
			}
			set
			{
				if ((this._SrG_GrOLp != value))
				{
					this.SendPropertyChanging();
					this._SrG_GrOLp = value;
					this.SendPropertyChanged("SrG_GrOLp");
				}
			}
		}
		
		/// <summary>
		/// The strings are compared by value, so assigning another instance with the same text
		/// raises no events. The 40-character limit from DbType is not checked by this setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_Akronim", DbType="VarChar(40)")]
		public string SrG_Akronim
		{
			get
			{
				return this._SrG_Akronim;
			}
			set
			{
				if ((this._SrG_Akronim != value))
				{
					this.SendPropertyChanging();
					this._SrG_Akronim = value;
					this.SendPropertyChanged("SrG_Akronim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SrG_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> SrG_CzasModyfikacji
		{
			get
			{
				return this._SrG_CzasModyfikacji;
			}
			set
			{
				if ((this._SrG_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._SrG_CzasModyfikacji = value;
					this.SendPropertyChanged("SrG_CzasModyfikacji");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This runs before the field is written and reuses the shared empty args; with no
		/// subscribers it does nothing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Unlike the changing event, it creates new args on every call because it reports the name
		/// of the property that changed.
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
