namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrOpisy")]
	public class TwrOpisy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<short> _TwO_TwrTyp;
		
		private System.Nullable<int> _TwO_TwrFirma;
		
		private int _TwO_TwrNumer;
		
		private short _TwO_TwrLp;
		
		private System.Nullable<byte> _TwO_Typ;
		
		private int _TwO_Jezyk;
		
		private string _TwO_Opis;
		
		private System.Nullable<int> _TwO_CzasModyfikacji;
		
		private EntityRef<TwrKarty> _TwrKarty;
		
		public TwrOpisy()
		{
			this._TwrKarty = default(EntityRef<TwrKarty>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_TwrTyp", DbType="SmallInt")]
		public System.Nullable<short> TwO_TwrTyp
		{
			get
			{
				return this._TwO_TwrTyp;
			}
			set
			{
				if ((this._TwO_TwrTyp != value))
				{
					this.SendPropertyChanging();
					this._TwO_TwrTyp = value;
					this.SendPropertyChanged("TwO_TwrTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_TwrFirma", DbType="Int")]
		public System.Nullable<int> TwO_TwrFirma
		{
			get
			{
				return this._TwO_TwrFirma;
			}
			set
			{
				if ((this._TwO_TwrFirma != value))
				{
					this.SendPropertyChanging();
					this._TwO_TwrFirma = value;
					this.SendPropertyChanged("TwO_TwrFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_TwrNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TwO_TwrNumer
		{
			get
			{
				return this._TwO_TwrNumer;
			}
			set
			{
				if ((this._TwO_TwrNumer != value))
				{
					if (this._TwrKarty.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._TwO_TwrNumer = value;
					this.SendPropertyChanged("TwO_TwrNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_TwrLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TwO_TwrLp
		{
			get
			{
				return this._TwO_TwrLp;
			}
			set
			{
				if ((this._TwO_TwrLp != value))
				{
					this.SendPropertyChanging();
					this._TwO_TwrLp = value;
					this.SendPropertyChanged("TwO_TwrLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_Typ", DbType="TinyInt")]
		public System.Nullable<byte> TwO_Typ
		{
			get
			{
				return this._TwO_Typ;
			}
			set
			{
				if ((this._TwO_Typ != value))
				{
					this.SendPropertyChanging();
					this._TwO_Typ = value;
					this.SendPropertyChanged("TwO_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_Jezyk", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TwO_Jezyk
		{
			get
			{
				return this._TwO_Jezyk;
			}
			set
			{
				if ((this._TwO_Jezyk != value))
				{
					this.SendPropertyChanging();
					this._TwO_Jezyk = value;
					this.SendPropertyChanged("TwO_Jezyk");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_Opis", DbType="VarChar(MAX)")]
		public string TwO_Opis
		{
			get
			{
				return this._TwO_Opis;
			}
			set
			{
				if ((this._TwO_Opis != value))
				{
					this.SendPropertyChanging();
					this._TwO_Opis = value;
					this.SendPropertyChanged("TwO_Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwO_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> TwO_CzasModyfikacji
		{
			get
			{
				return this._TwO_CzasModyfikacji;
			}
			set
			{
				if ((this._TwO_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._TwO_CzasModyfikacji = value;
					this.SendPropertyChanged("TwO_CzasModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TwrKarty_TwrOpisy", Storage="_TwrKarty", ThisKey="TwO_TwrNumer", OtherKey="Twr_GIDNumer", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TwrKarty TwrKarty
		{
			get
			{
				return this._TwrKarty.Entity;
			}
			set
			{
				TwrKarty previousValue = this._TwrKarty.Entity;
				if (((previousValue != value) 
							|| (this._TwrKarty.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TwrKarty.Entity = null;
						previousValue.TwrOpisies.Remove(this);
					}
					this._TwrKarty.Entity = value;
					if ((value != null))
					{
						value.TwrOpisies.Add(this);
						this._TwO_TwrNumer = value.Twr_GIDNumer;
					}
					else
					{
						this._TwO_TwrNumer = default(int);
					}
					this.SendPropertyChanged("TwrKarty");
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
