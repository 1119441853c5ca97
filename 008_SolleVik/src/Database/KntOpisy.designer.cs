namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.KntOpisy")]
	public partial class KntOpisy : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<short> _KnO_KntTyp;
		
		private System.Nullable<int> _KnO_KntFirma;
		
		private int _KnO_KntNumer;
		
		private short _KnO_KntLp;
		
		private System.Nullable<byte> _KnO_Typ;
		
		private string _KnO_Opis;
		
		private System.Nullable<int> _KnO_CzasModyfikacji;

		public KntOpisy()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> KnO_KntTyp
		{
			get
			{
				return this._KnO_KntTyp;
			}
			set
			{
				if ((this._KnO_KntTyp != value))
				{
					this.SendPropertyChanging();
					this._KnO_KntTyp = value;
					this.SendPropertyChanged("KnO_KntTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_KntFirma", DbType="Int")]
		public System.Nullable<int> KnO_KntFirma
		{
			get
			{
				return this._KnO_KntFirma;
			}
			set
			{
				if ((this._KnO_KntFirma != value))
				{
					this.SendPropertyChanging();
					this._KnO_KntFirma = value;
					this.SendPropertyChanged("KnO_KntFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_KntNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int KnO_KntNumer
		{
			get
			{
				return this._KnO_KntNumer;
			}
			set
			{
				if ((this._KnO_KntNumer != value))
				{
					this.SendPropertyChanging();
					this._KnO_KntNumer = value;
					this.SendPropertyChanged("KnO_KntNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_KntLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KnO_KntLp
		{
			get
			{
				return this._KnO_KntLp;
			}
			set
			{
				if ((this._KnO_KntLp != value))
				{
					this.SendPropertyChanging();
					this._KnO_KntLp = value;
					this.SendPropertyChanged("KnO_KntLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_Typ", DbType="TinyInt")]
		public System.Nullable<byte> KnO_Typ
		{
			get
			{
				return this._KnO_Typ;
			}
			set
			{
				if ((this._KnO_Typ != value))
				{
					this.SendPropertyChanging();
					this._KnO_Typ = value;
					this.SendPropertyChanged("KnO_Typ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_Opis", DbType="VarChar(1999)")]
		public string KnO_Opis
		{
			get
			{
				return this._KnO_Opis;
			}
			set
			{
				if ((this._KnO_Opis != value))
				{
					this.SendPropertyChanging();
					this._KnO_Opis = value;
					this.SendPropertyChanged("KnO_Opis");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KnO_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> KnO_CzasModyfikacji
		{
			get
			{
				return this._KnO_CzasModyfikacji;
			}
			set
			{
				if ((this._KnO_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._KnO_CzasModyfikacji = value;
					this.SendPropertyChanged("KnO_CzasModyfikacji");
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
