#pragma warning disable 1591

namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.AtrybutyObiekty")]
	public class AtrybutyObiekty : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AtO_GIDTyp;
		
		private short _AtO_Element;
		
		private int _AtO_AtKId;
		
		private System.Nullable<short> _AtO_Lp;
		
		private System.Nullable<short> _AtO_Wymagany;
		
		private System.Nullable<short> _AtO_Automat;
		
		private System.Nullable<short> _AtO_ReadOnly;
		
		private System.Nullable<int> _AtO_ATZID;
		
		private System.Nullable<int> _AtO_Akcja;
		
		private System.Nullable<short> _AtO_Online;
		
		private System.Nullable<int> _AtO_CzasModyfikacji;
		
		private System.Nullable<byte> _AtO_Miara;
		
		private System.Nullable<int> _AtO_Agregacja;
		
		private System.Nullable<int> _AtO_Rozbijanie;
		
		private System.Nullable<int> _AtO_Format;
		
		private System.Nullable<byte> _AtO_Korekty;
		
		private System.Nullable<byte> _AtO_PusteWartosci;
		
    public AtrybutyObiekty()
    {
    }
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_GIDTyp", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AtO_GIDTyp
		{
			get
			{
				return this._AtO_GIDTyp;
			}
			set
			{
				if ((this._AtO_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._AtO_GIDTyp = value;
					this.SendPropertyChanged("AtO_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Element", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short AtO_Element
		{
			get
			{
				return this._AtO_Element;
			}
			set
			{
				if ((this._AtO_Element != value))
				{
					this.SendPropertyChanging();
					this._AtO_Element = value;
					this.SendPropertyChanged("AtO_Element");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_AtKId", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int AtO_AtKId
		{
			get
			{
				return this._AtO_AtKId;
			}
			set
			{
				if ((this._AtO_AtKId != value))
				{
					this.SendPropertyChanging();
					this._AtO_AtKId = value;
					this.SendPropertyChanged("AtO_AtKId");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Lp", DbType="SmallInt")]
		public System.Nullable<short> AtO_Lp
		{
			get
			{
				return this._AtO_Lp;
			}
			set
			{
				if ((this._AtO_Lp != value))
				{
					this.SendPropertyChanging();
					this._AtO_Lp = value;
					this.SendPropertyChanged("AtO_Lp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Wymagany", DbType="SmallInt")]
		public System.Nullable<short> AtO_Wymagany
		{
			get
			{
				return this._AtO_Wymagany;
			}
			set
			{
				if ((this._AtO_Wymagany != value))
				{
					this.SendPropertyChanging();
					this._AtO_Wymagany = value;
					this.SendPropertyChanged("AtO_Wymagany");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Automat", DbType="SmallInt")]
		public System.Nullable<short> AtO_Automat
		{
			get
			{
				return this._AtO_Automat;
			}
			set
			{
				if ((this._AtO_Automat != value))
				{
					this.SendPropertyChanging();
					this._AtO_Automat = value;
					this.SendPropertyChanged("AtO_Automat");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_ReadOnly", DbType="SmallInt")]
		public System.Nullable<short> AtO_ReadOnly
		{
			get
			{
				return this._AtO_ReadOnly;
			}
			set
			{
				if ((this._AtO_ReadOnly != value))
				{
					this.SendPropertyChanging();
					this._AtO_ReadOnly = value;
					this.SendPropertyChanged("AtO_ReadOnly");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_ATZID", DbType="Int")]
		public System.Nullable<int> AtO_ATZID
		{
			get
			{
				return this._AtO_ATZID;
			}
			set
			{
				if ((this._AtO_ATZID != value))
				{
					this.SendPropertyChanging();
					this._AtO_ATZID = value;
					this.SendPropertyChanged("AtO_ATZID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Akcja", DbType="Int")]
		public System.Nullable<int> AtO_Akcja
		{
			get
			{
				return this._AtO_Akcja;
			}
			set
			{
				if ((this._AtO_Akcja != value))
				{
					this.SendPropertyChanging();
					this._AtO_Akcja = value;
					this.SendPropertyChanged("AtO_Akcja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Online", DbType="SmallInt")]
		public System.Nullable<short> AtO_Online
		{
			get
			{
				return this._AtO_Online;
			}
			set
			{
				if ((this._AtO_Online != value))
				{
					this.SendPropertyChanging();
					this._AtO_Online = value;
					this.SendPropertyChanged("AtO_Online");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> AtO_CzasModyfikacji
		{
			get
			{
				return this._AtO_CzasModyfikacji;
			}
			set
			{
				if ((this._AtO_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._AtO_CzasModyfikacji = value;
					this.SendPropertyChanged("AtO_CzasModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Miara", DbType="TinyInt")]
		public System.Nullable<byte> AtO_Miara
		{
			get
			{
				return this._AtO_Miara;
			}
			set
			{
				if ((this._AtO_Miara != value))
				{
					this.SendPropertyChanging();
					this._AtO_Miara = value;
					this.SendPropertyChanged("AtO_Miara");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Agregacja", DbType="Int")]
		public System.Nullable<int> AtO_Agregacja
		{
			get
			{
				return this._AtO_Agregacja;
			}
			set
			{
				if ((this._AtO_Agregacja != value))
				{
					this.SendPropertyChanging();
					this._AtO_Agregacja = value;
					this.SendPropertyChanged("AtO_Agregacja");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Rozbijanie", DbType="Int")]
		public System.Nullable<int> AtO_Rozbijanie
		{
			get
			{
				return this._AtO_Rozbijanie;
			}
			set
			{
				if ((this._AtO_Rozbijanie != value))
				{
					this.SendPropertyChanging();
					this._AtO_Rozbijanie = value;
					this.SendPropertyChanged("AtO_Rozbijanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Format", DbType="Int")]
		public System.Nullable<int> AtO_Format
		{
			get
			{
				return this._AtO_Format;
			}
			set
			{
				if ((this._AtO_Format != value))
				{
					this.SendPropertyChanging();
					this._AtO_Format = value;
					this.SendPropertyChanged("AtO_Format");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_Korekty", DbType="TinyInt")]
		public System.Nullable<byte> AtO_Korekty
		{
			get
			{
				return this._AtO_Korekty;
			}
			set
			{
				if ((this._AtO_Korekty != value))
				{
					this.SendPropertyChanging();
					this._AtO_Korekty = value;
					this.SendPropertyChanged("AtO_Korekty");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AtO_PusteWartosci", DbType="TinyInt")]
		public System.Nullable<byte> AtO_PusteWartosci
		{
			get
			{
				return this._AtO_PusteWartosci;
			}
			set
			{
				if ((this._AtO_PusteWartosci != value))
				{
					this.SendPropertyChanging();
					this._AtO_PusteWartosci = value;
					this.SendPropertyChanged("AtO_PusteWartosci");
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name = "CDN.TwrGrupyDom")]
	public class TwrGrupyDom : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private short _TGD_GIDTyp;

		private System.Nullable<int> _TGD_GIDFirma;

		private int _TGD_GIDNumer;

		private System.Nullable<short> _TGD_GIDLp;

		private System.Nullable<short> _TGD_GrOTyp;

		private System.Nullable<int> _TGD_GrOFirma;

		private System.Nullable<int> _TGD_GrONumer;

		private System.Nullable<short> _TGD_GrOLp;

		private string _TGD_Kod;

		public TwrGrupyDom()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GIDTyp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
		public short TGD_GIDTyp
		{
			get
			{
				return this._TGD_GIDTyp;
			}
			set
			{
				if ((this._TGD_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._TGD_GIDTyp = value;
					this.SendPropertyChanged("TGD_GIDTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GIDFirma", DbType = "Int")]
		public System.Nullable<int> TGD_GIDFirma
		{
			get
			{
				return this._TGD_GIDFirma;
			}
			set
			{
				if ((this._TGD_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._TGD_GIDFirma = value;
					this.SendPropertyChanged("TGD_GIDFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GIDNumer", DbType = "Int NOT NULL", IsPrimaryKey = true)]
		public int TGD_GIDNumer
		{
			get
			{
				return this._TGD_GIDNumer;
			}
			set
			{
				if ((this._TGD_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._TGD_GIDNumer = value;
					this.SendPropertyChanged("TGD_GIDNumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GIDLp", DbType = "SmallInt")]
		public System.Nullable<short> TGD_GIDLp
		{
			get
			{
				return this._TGD_GIDLp;
			}
			set
			{
				if ((this._TGD_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._TGD_GIDLp = value;
					this.SendPropertyChanged("TGD_GIDLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GrOTyp", DbType = "SmallInt")]
		public System.Nullable<short> TGD_GrOTyp
		{
			get
			{
				return this._TGD_GrOTyp;
			}
			set
			{
				if ((this._TGD_GrOTyp != value))
				{
					this.SendPropertyChanging();
					this._TGD_GrOTyp = value;
					this.SendPropertyChanged("TGD_GrOTyp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GrOFirma", DbType = "Int")]
		public System.Nullable<int> TGD_GrOFirma
		{
			get
			{
				return this._TGD_GrOFirma;
			}
			set
			{
				if ((this._TGD_GrOFirma != value))
				{
					this.SendPropertyChanging();
					this._TGD_GrOFirma = value;
					this.SendPropertyChanged("TGD_GrOFirma");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GrONumer", DbType = "Int")]
		public System.Nullable<int> TGD_GrONumer
		{
			get
			{
				return this._TGD_GrONumer;
			}
			set
			{
				if ((this._TGD_GrONumer != value))
				{
					this.SendPropertyChanging();
					this._TGD_GrONumer = value;
					this.SendPropertyChanged("TGD_GrONumer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_GrOLp", DbType = "SmallInt")]
		public System.Nullable<short> TGD_GrOLp
		{
			get
			{
				return this._TGD_GrOLp;
			}
			set
			{
				if ((this._TGD_GrOLp != value))
				{
					this.SendPropertyChanging();
					this._TGD_GrOLp = value;
					this.SendPropertyChanged("TGD_GrOLp");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TGD_Kod", DbType = "VarChar(40)")]
		public string TGD_Kod
		{
			get
			{
				return this._TGD_Kod;
			}
			set
			{
				if ((this._TGD_Kod != value))
				{
					this.SendPropertyChanging();
					this._TGD_Kod = value;
					this.SendPropertyChanged("TGD_Kod");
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
