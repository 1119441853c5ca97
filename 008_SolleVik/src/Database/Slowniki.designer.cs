namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Slowniki")]
	public partial class Slowniki : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _SLW_ID;
		
		private System.Nullable<int> _SLW_Predefiniowany;
		
		private string _SLW_Kategoria;
		
		private string _SLW_WartoscS;
		
		private string _SLW_WartoscS1;
		
		private string _SLW_WartoscS2;
		
		private string _SLW_Nazwa;
		
		private System.Nullable<decimal> _SLW_WartoscN1;
		
		private System.Nullable<decimal> _SLW_WartoscN2;
		
		private System.Nullable<decimal> _SLW_WartoscN3;
		
		private System.Nullable<decimal> _SLW_WartoscN4;
		
		private System.Nullable<int> _SLW_WartoscL1;
		
		private System.Nullable<int> _SLW_WartoscL2;
		
		private string _SLW_Konto;
		
		private System.Nullable<short> _SLW_Aktywny;
		
		private System.Nullable<byte> _SLW_Domyslny;
		
		private System.Nullable<int> _SLW_OptimaId;
		
		private System.Nullable<int> _SLW_WartoscL3;
		
		private System.Nullable<int> _SLW_SLSId;
		
		private System.Nullable<int> _SLW_CzasModyfikacji;
		
		private System.Nullable<byte> _SLW_Archiwalny;
		
		private System.Nullable<int> _SLW_WartoscL4;
		
		private System.Nullable<int> _SLW_WartoscL5;
		
		private string _SLW_WartoscS3;
		
		private string _SLW_WartoscS4;
		
		private System.Nullable<int> _SLW_WersjaZrodlo;
		
		private int _SLW_WersjaNr;

		public Slowniki()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int SLW_ID
		{
			get
			{
				return this._SLW_ID;
			}
			set
			{
				if ((this._SLW_ID != value))
				{
					this.SendPropertyChanging();
					this._SLW_ID = value;
					this.SendPropertyChanged("SLW_ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Predefiniowany", DbType="Int")]
		public System.Nullable<int> SLW_Predefiniowany
		{
			get
			{
				return this._SLW_Predefiniowany;
			}
			set
			{
				if ((this._SLW_Predefiniowany != value))
				{
					this.SendPropertyChanging();
					this._SLW_Predefiniowany = value;
					this.SendPropertyChanged("SLW_Predefiniowany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Kategoria", DbType="VarChar(40)")]
		public string SLW_Kategoria
		{
			get
			{
				return this._SLW_Kategoria;
			}
			set
			{
				if ((this._SLW_Kategoria != value))
				{
					this.SendPropertyChanging();
					this._SLW_Kategoria = value;
					this.SendPropertyChanged("SLW_Kategoria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscS", DbType="VarChar(255)")]
		public string SLW_WartoscS
		{
			get
			{
				return this._SLW_WartoscS;
			}
			set
			{
				if ((this._SLW_WartoscS != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscS = value;
					this.SendPropertyChanged("SLW_WartoscS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscS1", DbType="VarChar(512)")]
		public string SLW_WartoscS1
		{
			get
			{
				return this._SLW_WartoscS1;
			}
			set
			{
				if ((this._SLW_WartoscS1 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscS1 = value;
					this.SendPropertyChanged("SLW_WartoscS1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscS2", DbType="VarChar(512)")]
		public string SLW_WartoscS2
		{
			get
			{
				return this._SLW_WartoscS2;
			}
			set
			{
				if ((this._SLW_WartoscS2 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscS2 = value;
					this.SendPropertyChanged("SLW_WartoscS2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Nazwa", DbType="VarChar(512)")]
		public string SLW_Nazwa
		{
			get
			{
				return this._SLW_Nazwa;
			}
			set
			{
				if ((this._SLW_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._SLW_Nazwa = value;
					this.SendPropertyChanged("SLW_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscN1", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> SLW_WartoscN1
		{
			get
			{
				return this._SLW_WartoscN1;
			}
			set
			{
				if ((this._SLW_WartoscN1 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscN1 = value;
					this.SendPropertyChanged("SLW_WartoscN1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscN2", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> SLW_WartoscN2
		{
			get
			{
				return this._SLW_WartoscN2;
			}
			set
			{
				if ((this._SLW_WartoscN2 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscN2 = value;
					this.SendPropertyChanged("SLW_WartoscN2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscN3", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> SLW_WartoscN3
		{
			get
			{
				return this._SLW_WartoscN3;
			}
			set
			{
				if ((this._SLW_WartoscN3 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscN3 = value;
					this.SendPropertyChanged("SLW_WartoscN3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscN4", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> SLW_WartoscN4
		{
			get
			{
				return this._SLW_WartoscN4;
			}
			set
			{
				if ((this._SLW_WartoscN4 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscN4 = value;
					this.SendPropertyChanged("SLW_WartoscN4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscL1", DbType="Int")]
		public System.Nullable<int> SLW_WartoscL1
		{
			get
			{
				return this._SLW_WartoscL1;
			}
			set
			{
				if ((this._SLW_WartoscL1 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscL1 = value;
					this.SendPropertyChanged("SLW_WartoscL1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscL2", DbType="Int")]
		public System.Nullable<int> SLW_WartoscL2
		{
			get
			{
				return this._SLW_WartoscL2;
			}
			set
			{
				if ((this._SLW_WartoscL2 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscL2 = value;
					this.SendPropertyChanged("SLW_WartoscL2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Konto", DbType="VarChar(30)")]
		public string SLW_Konto
		{
			get
			{
				return this._SLW_Konto;
			}
			set
			{
				if ((this._SLW_Konto != value))
				{
					this.SendPropertyChanging();
					this._SLW_Konto = value;
					this.SendPropertyChanged("SLW_Konto");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Aktywny", DbType="SmallInt")]
		public System.Nullable<short> SLW_Aktywny
		{
			get
			{
				return this._SLW_Aktywny;
			}
			set
			{
				if ((this._SLW_Aktywny != value))
				{
					this.SendPropertyChanging();
					this._SLW_Aktywny = value;
					this.SendPropertyChanged("SLW_Aktywny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Domyslny", DbType="TinyInt")]
		public System.Nullable<byte> SLW_Domyslny
		{
			get
			{
				return this._SLW_Domyslny;
			}
			set
			{
				if ((this._SLW_Domyslny != value))
				{
					this.SendPropertyChanging();
					this._SLW_Domyslny = value;
					this.SendPropertyChanged("SLW_Domyslny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_OptimaId", DbType="Int")]
		public System.Nullable<int> SLW_OptimaId
		{
			get
			{
				return this._SLW_OptimaId;
			}
			set
			{
				if ((this._SLW_OptimaId != value))
				{
					this.SendPropertyChanging();
					this._SLW_OptimaId = value;
					this.SendPropertyChanged("SLW_OptimaId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscL3", DbType="Int")]
		public System.Nullable<int> SLW_WartoscL3
		{
			get
			{
				return this._SLW_WartoscL3;
			}
			set
			{
				if ((this._SLW_WartoscL3 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscL3 = value;
					this.SendPropertyChanged("SLW_WartoscL3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_SLSId", DbType="Int")]
		public System.Nullable<int> SLW_SLSId
		{
			get
			{
				return this._SLW_SLSId;
			}
			set
			{
				if ((this._SLW_SLSId != value))
				{
					this.SendPropertyChanging();
					this._SLW_SLSId = value;
					this.SendPropertyChanged("SLW_SLSId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> SLW_CzasModyfikacji
		{
			get
			{
				return this._SLW_CzasModyfikacji;
			}
			set
			{
				if ((this._SLW_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._SLW_CzasModyfikacji = value;
					this.SendPropertyChanged("SLW_CzasModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_Archiwalny", DbType="TinyInt")]
		public System.Nullable<byte> SLW_Archiwalny
		{
			get
			{
				return this._SLW_Archiwalny;
			}
			set
			{
				if ((this._SLW_Archiwalny != value))
				{
					this.SendPropertyChanging();
					this._SLW_Archiwalny = value;
					this.SendPropertyChanged("SLW_Archiwalny");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscL4", DbType="Int")]
		public System.Nullable<int> SLW_WartoscL4
		{
			get
			{
				return this._SLW_WartoscL4;
			}
			set
			{
				if ((this._SLW_WartoscL4 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscL4 = value;
					this.SendPropertyChanged("SLW_WartoscL4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscL5", DbType="Int")]
		public System.Nullable<int> SLW_WartoscL5
		{
			get
			{
				return this._SLW_WartoscL5;
			}
			set
			{
				if ((this._SLW_WartoscL5 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscL5 = value;
					this.SendPropertyChanged("SLW_WartoscL5");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscS3", DbType="VarChar(2048)")]
		public string SLW_WartoscS3
		{
			get
			{
				return this._SLW_WartoscS3;
			}
			set
			{
				if ((this._SLW_WartoscS3 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscS3 = value;
					this.SendPropertyChanged("SLW_WartoscS3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WartoscS4", DbType="VarChar(2048)")]
		public string SLW_WartoscS4
		{
			get
			{
				return this._SLW_WartoscS4;
			}
			set
			{
				if ((this._SLW_WartoscS4 != value))
				{
					this.SendPropertyChanging();
					this._SLW_WartoscS4 = value;
					this.SendPropertyChanged("SLW_WartoscS4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WersjaZrodlo", DbType="Int")]
		public System.Nullable<int> SLW_WersjaZrodlo
		{
			get
			{
				return this._SLW_WersjaZrodlo;
			}
			set
			{
				if ((this._SLW_WersjaZrodlo != value))
				{
					this.SendPropertyChanging();
					this._SLW_WersjaZrodlo = value;
					this.SendPropertyChanged("SLW_WersjaZrodlo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SLW_WersjaNr", DbType="Int NOT NULL")]
		public int SLW_WersjaNr
		{
			get
			{
				return this._SLW_WersjaNr;
			}
			set
			{
				if ((this._SLW_WersjaNr != value))
				{
					this.SendPropertyChanging();
					this._SLW_WersjaNr = value;
					this.SendPropertyChanged("SLW_WersjaNr");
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
