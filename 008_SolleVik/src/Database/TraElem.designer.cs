namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TraElem")]
	public partial class TraElem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private System.Nullable<short> _TrE_GIDTyp;
		
		private System.Nullable<int> _TrE_GIDFirma;
		
		private int _TrE_GIDNumer;
		
		private short _TrE_GIDLp;
		
		private System.Nullable<short> _TrE_Pozycja;
		
		private System.Nullable<short> _TrE_TwrTyp;
		
		private System.Nullable<int> _TrE_TwrFirma;
		
		private System.Nullable<int> _TrE_TwrNumer;
		
		private System.Nullable<short> _TrE_TwrLp;
		
		private string _TrE_TwrNazwa;
		
		private string _TrE_TwrKod;
		
		private System.Nullable<byte> _TrE_TypTwr;
		
		private System.Nullable<short> _TrE_KntTyp;
		
		private System.Nullable<int> _TrE_KntFirma;
		
		private System.Nullable<int> _TrE_KntNumer;
		
		private System.Nullable<short> _TrE_KntLp;
		
		private System.Nullable<short> _TrE_AkwTyp;
		
		private System.Nullable<int> _TrE_AkwFirma;
		
		private System.Nullable<int> _TrE_AkwNumer;
		
		private System.Nullable<short> _TrE_AkwLp;
		
		private System.Nullable<int> _TrE_TrnTStamp;
		
		private System.Nullable<decimal> _TrE_Punkty;
		
		private System.Nullable<decimal> _TrE_Ilosc;
		
		private System.Nullable<byte> _TrE_JmFormat;
		
		private string _TrE_JmZ;
		
		private System.Nullable<byte> _TrE_JmFormatZ;
		
		private System.Nullable<byte> _TrE_TypJm;
		
		private System.Nullable<decimal> _TrE_PrzeliczM;
		
		private System.Nullable<decimal> _TrE_PrzeliczL;
		
		private string _TrE_GrupaPod;
		
		private System.Nullable<decimal> _TrE_StawkaPod;
		
		private System.Nullable<byte> _TrE_FlagaVat;
		
		private System.Nullable<decimal> _TrE_Zrodlowa;
		
		private System.Nullable<decimal> _TrE_Akcyza;
		
		private string _TrE_Waluta;
		
		private System.Nullable<short> _TrE_NrKursu;
		
		private System.Nullable<decimal> _TrE_KursM;
		
		private System.Nullable<decimal> _TrE_KursL;
		
		private System.Nullable<decimal> _TrE_Poczatkowa;
		
		private string _TrE_FlagaNB;
		
		private System.Nullable<decimal> _TrE_Rabat;
		
		private System.Nullable<decimal> _TrE_WartoscPoRabacie;
		
		private System.Nullable<decimal> _TrE_KsiegowaNetto;
		
		private System.Nullable<decimal> _TrE_KsiegowaBrutto;
		
		private System.Nullable<decimal> _TrE_RzeczywistaNetto;
		
		private System.Nullable<decimal> _TrE_KosztKsiegowy;
		
		private System.Nullable<decimal> _TrE_KosztRzeczywisty;
		
		private System.Nullable<byte> _TrE_ProgTyp;
		
		private System.Nullable<decimal> _TrE_Prog;
		
		private System.Nullable<byte> _TrE_UpustTyp;
		
		private System.Nullable<decimal> _TrE_Upust;
		
		private System.Nullable<decimal> _TrE_UpustKnt;
		
		private System.Nullable<byte> _TrE_UpustKntTyp;
		
		private System.Nullable<decimal> _TrE_IloscDPPrzed;
		
		private System.Nullable<decimal> _TrE_KsiegowyDPPrzed;
		
		private System.Nullable<short> _TrE_ZlcTyp;
		
		private System.Nullable<int> _TrE_ZlcFirma;
		
		private System.Nullable<int> _TrE_ZlcNumer;
		
		private System.Nullable<short> _TrE_ZlcLp;
		
		private System.Nullable<short> _TrE_RecTyp;
		
		private System.Nullable<int> _TrE_RecFirma;
		
		private System.Nullable<int> _TrE_RecNumer;
		
		private System.Nullable<short> _TrE_RecLp;
		
		private System.Nullable<decimal> _TrE_Cena;
		
		private System.Nullable<byte> _TrE_Rownanie;
		
		private System.Nullable<byte> _TrE_OdKsiegowych;
		
		private System.Nullable<decimal> _TrE_RzeczywistyDPPrzed;
		
		private string _TrE_PCN;
		
		private System.Nullable<byte> _TrE_PrecyzjaCeny;
		
		private System.Nullable<short> _TrE_VatTyp;
		
		private System.Nullable<int> _TrE_VatFirma;
		
		private System.Nullable<int> _TrE_VatNumer;
		
		private System.Nullable<short> _TrE_VatLp;
		
		private System.Nullable<byte> _TrE_KosztVat;
		
		private System.Nullable<byte> _TrE_KosztNetto;
		
		private System.Nullable<short> _TrE_Licencja;
		
		private string _TrE_KrajPoch;
		
		private System.Nullable<decimal> _TrE_RabatPromocyjny;
		
		private System.Nullable<decimal> _TrE_RabatKorekta;
		
		private System.Nullable<int> _TrE_Promocje;
		
		private System.Nullable<short> _TrE_ZstTyp;
		
		private System.Nullable<int> _TrE_ZstFirma;
		
		private System.Nullable<int> _TrE_ZstNumer;
		
		private System.Nullable<short> _TrE_ZstLp;
		
		private System.Nullable<byte> _TrE_PrecyzjaCenyPocz;
		
		private System.Nullable<byte> _TrE_ZwroconoCalaIlosc;
		
		private System.Nullable<short> _TrE_RodzajCenyBazowej;
		
		private System.Nullable<decimal> _TrE_KosztBazowy;
		
		private System.Nullable<decimal> _TrE_WartoscBazowa;
		
		private System.Nullable<short> _TrE_CenaSpr;
		
		private System.Nullable<decimal> _TrE_CenaPoRabacie;
		
		private System.Nullable<short> _TrE_CChTyp;
		
		private System.Nullable<int> _TrE_CChNumer;
		
		private string _TrE_Cecha;
		
		private System.Nullable<decimal> _TrE_KGOJednostkowe;
		
		private System.Nullable<decimal> _TrE_IloscMin;
		
		private System.Nullable<decimal> _TrE_IloscMax;
		
		private System.Nullable<int> _TrE_PakietId;
		
		private System.Nullable<short> _TrE_Gratis;
		
		private System.Nullable<int> _TrE_PromocjaProgID;
		
		private System.Nullable<byte> _TrE_FormatkaCyr;
		
		private System.Nullable<short> _TrE_Zlom;
		
		private System.Nullable<decimal> _TrE_IloscPrzedKorekta;
		
		private System.Nullable<decimal> _TrE_CenaPrzedKorekta;
		
		private System.Nullable<decimal> _TrE_WartoscPrzedKorekta;
		
		private string _TrE_GrupaPodPrzedKorekta;
		
		private System.Nullable<decimal> _TrE_StawkaPodPrzedKorekta;
		
		private System.Nullable<byte> _TrE_FlagaVatPrzedKorekta;
		
		private System.Nullable<decimal> _TrE_ZrodlowaPrzedKorekta;
		
		private System.Nullable<decimal> _TrE_AkcyzaPrzedKorekta;
		
		private string _TrE_PrzyczynaKorekty;
		
		private System.Nullable<byte> _TrE_KatDatyOP;
		
		private System.Nullable<int> _TrE_RodzajKosztu;
		
		private System.Nullable<int> _TrE_PakietTwgNumer;
		
		private System.Nullable<short> _TrE_PakietTwgTyp;
		
		private System.Nullable<decimal> _TrE_RabatOpeGen;
		
		private System.Nullable<byte> _TrE_PakietWymaganaPoz;
		
		private System.Nullable<int> _TrE_SentId;
		
		private System.Nullable<short> _TrE_Nagroda;
		
		private System.Nullable<int> _TrE_OperatorPOS;
		
		private System.Nullable<int> _TrE_SentElemId;
		
		private string _TrE_GUID;
		
		private EntityRef<TraNag> _TraNag;

		public TraElem()
		{
			this._TraNag = default(EntityRef<TraNag>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_GIDTyp
		{
			get
			{
				return this._TrE_GIDTyp;
			}
			set
			{
				if ((this._TrE_GIDTyp != value))
				{
					this.OnTrE_GIDTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_GIDTyp = value;
					this.SendPropertyChanged("TrE_GIDTyp");
					this.OnTrE_GIDTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GIDFirma", DbType="Int")]
		public System.Nullable<int> TrE_GIDFirma
		{
			get
			{
				return this._TrE_GIDFirma;
			}
			set
			{
				if ((this._TrE_GIDFirma != value))
				{
					this.OnTrE_GIDFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_GIDFirma = value;
					this.SendPropertyChanged("TrE_GIDFirma");
					this.OnTrE_GIDFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int TrE_GIDNumer
		{
			get
			{
				return this._TrE_GIDNumer;
			}
			set
			{
				if ((this._TrE_GIDNumer != value))
				{
					if (this._TraNag.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTrE_GIDNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_GIDNumer = value;
					this.SendPropertyChanged("TrE_GIDNumer");
					this.OnTrE_GIDNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GIDLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TrE_GIDLp
		{
			get
			{
				return this._TrE_GIDLp;
			}
			set
			{
				if ((this._TrE_GIDLp != value))
				{
					this.OnTrE_GIDLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_GIDLp = value;
					this.SendPropertyChanged("TrE_GIDLp");
					this.OnTrE_GIDLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Pozycja", DbType="SmallInt")]
		public System.Nullable<short> TrE_Pozycja
		{
			get
			{
				return this._TrE_Pozycja;
			}
			set
			{
				if ((this._TrE_Pozycja != value))
				{
					this.OnTrE_PozycjaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Pozycja = value;
					this.SendPropertyChanged("TrE_Pozycja");
					this.OnTrE_PozycjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_TwrTyp
		{
			get
			{
				return this._TrE_TwrTyp;
			}
			set
			{
				if ((this._TrE_TwrTyp != value))
				{
					this.OnTrE_TwrTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrTyp = value;
					this.SendPropertyChanged("TrE_TwrTyp");
					this.OnTrE_TwrTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrFirma", DbType="Int")]
		public System.Nullable<int> TrE_TwrFirma
		{
			get
			{
				return this._TrE_TwrFirma;
			}
			set
			{
				if ((this._TrE_TwrFirma != value))
				{
					this.OnTrE_TwrFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrFirma = value;
					this.SendPropertyChanged("TrE_TwrFirma");
					this.OnTrE_TwrFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrNumer", DbType="Int")]
		public System.Nullable<int> TrE_TwrNumer
		{
			get
			{
				return this._TrE_TwrNumer;
			}
			set
			{
				if ((this._TrE_TwrNumer != value))
				{
					this.OnTrE_TwrNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrNumer = value;
					this.SendPropertyChanged("TrE_TwrNumer");
					this.OnTrE_TwrNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_TwrLp
		{
			get
			{
				return this._TrE_TwrLp;
			}
			set
			{
				if ((this._TrE_TwrLp != value))
				{
					this.OnTrE_TwrLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrLp = value;
					this.SendPropertyChanged("TrE_TwrLp");
					this.OnTrE_TwrLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrNazwa", DbType="VarChar(255)")]
		public string TrE_TwrNazwa
		{
			get
			{
				return this._TrE_TwrNazwa;
			}
			set
			{
				if ((this._TrE_TwrNazwa != value))
				{
					this.OnTrE_TwrNazwaChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrNazwa = value;
					this.SendPropertyChanged("TrE_TwrNazwa");
					this.OnTrE_TwrNazwaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TwrKod", DbType="VarChar(40)")]
		public string TrE_TwrKod
		{
			get
			{
				return this._TrE_TwrKod;
			}
			set
			{
				if ((this._TrE_TwrKod != value))
				{
					this.OnTrE_TwrKodChanging(value);
					this.SendPropertyChanging();
					this._TrE_TwrKod = value;
					this.SendPropertyChanged("TrE_TwrKod");
					this.OnTrE_TwrKodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TypTwr", DbType="TinyInt")]
		public System.Nullable<byte> TrE_TypTwr
		{
			get
			{
				return this._TrE_TypTwr;
			}
			set
			{
				if ((this._TrE_TypTwr != value))
				{
					this.OnTrE_TypTwrChanging(value);
					this.SendPropertyChanging();
					this._TrE_TypTwr = value;
					this.SendPropertyChanged("TrE_TypTwr");
					this.OnTrE_TypTwrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KntTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_KntTyp
		{
			get
			{
				return this._TrE_KntTyp;
			}
			set
			{
				if ((this._TrE_KntTyp != value))
				{
					this.OnTrE_KntTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_KntTyp = value;
					this.SendPropertyChanged("TrE_KntTyp");
					this.OnTrE_KntTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KntFirma", DbType="Int")]
		public System.Nullable<int> TrE_KntFirma
		{
			get
			{
				return this._TrE_KntFirma;
			}
			set
			{
				if ((this._TrE_KntFirma != value))
				{
					this.OnTrE_KntFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_KntFirma = value;
					this.SendPropertyChanged("TrE_KntFirma");
					this.OnTrE_KntFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KntNumer", DbType="Int")]
		public System.Nullable<int> TrE_KntNumer
		{
			get
			{
				return this._TrE_KntNumer;
			}
			set
			{
				if ((this._TrE_KntNumer != value))
				{
					this.OnTrE_KntNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_KntNumer = value;
					this.SendPropertyChanged("TrE_KntNumer");
					this.OnTrE_KntNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KntLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_KntLp
		{
			get
			{
				return this._TrE_KntLp;
			}
			set
			{
				if ((this._TrE_KntLp != value))
				{
					this.OnTrE_KntLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_KntLp = value;
					this.SendPropertyChanged("TrE_KntLp");
					this.OnTrE_KntLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_AkwTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_AkwTyp
		{
			get
			{
				return this._TrE_AkwTyp;
			}
			set
			{
				if ((this._TrE_AkwTyp != value))
				{
					this.OnTrE_AkwTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_AkwTyp = value;
					this.SendPropertyChanged("TrE_AkwTyp");
					this.OnTrE_AkwTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_AkwFirma", DbType="Int")]
		public System.Nullable<int> TrE_AkwFirma
		{
			get
			{
				return this._TrE_AkwFirma;
			}
			set
			{
				if ((this._TrE_AkwFirma != value))
				{
					this.OnTrE_AkwFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_AkwFirma = value;
					this.SendPropertyChanged("TrE_AkwFirma");
					this.OnTrE_AkwFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_AkwNumer", DbType="Int")]
		public System.Nullable<int> TrE_AkwNumer
		{
			get
			{
				return this._TrE_AkwNumer;
			}
			set
			{
				if ((this._TrE_AkwNumer != value))
				{
					this.OnTrE_AkwNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_AkwNumer = value;
					this.SendPropertyChanged("TrE_AkwNumer");
					this.OnTrE_AkwNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_AkwLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_AkwLp
		{
			get
			{
				return this._TrE_AkwLp;
			}
			set
			{
				if ((this._TrE_AkwLp != value))
				{
					this.OnTrE_AkwLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_AkwLp = value;
					this.SendPropertyChanged("TrE_AkwLp");
					this.OnTrE_AkwLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TrnTStamp", DbType="Int")]
		public System.Nullable<int> TrE_TrnTStamp
		{
			get
			{
				return this._TrE_TrnTStamp;
			}
			set
			{
				if ((this._TrE_TrnTStamp != value))
				{
					this.OnTrE_TrnTStampChanging(value);
					this.SendPropertyChanging();
					this._TrE_TrnTStamp = value;
					this.SendPropertyChanged("TrE_TrnTStamp");
					this.OnTrE_TrnTStampChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Punkty", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrE_Punkty
		{
			get
			{
				return this._TrE_Punkty;
			}
			set
			{
				if ((this._TrE_Punkty != value))
				{
					this.OnTrE_PunktyChanging(value);
					this.SendPropertyChanging();
					this._TrE_Punkty = value;
					this.SendPropertyChanged("TrE_Punkty");
					this.OnTrE_PunktyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Ilosc", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TrE_Ilosc
		{
			get
			{
				return this._TrE_Ilosc;
			}
			set
			{
				if ((this._TrE_Ilosc != value))
				{
					this.OnTrE_IloscChanging(value);
					this.SendPropertyChanging();
					this._TrE_Ilosc = value;
					this.SendPropertyChanged("TrE_Ilosc");
					this.OnTrE_IloscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_JmFormat", DbType="TinyInt")]
		public System.Nullable<byte> TrE_JmFormat
		{
			get
			{
				return this._TrE_JmFormat;
			}
			set
			{
				if ((this._TrE_JmFormat != value))
				{
					this.OnTrE_JmFormatChanging(value);
					this.SendPropertyChanging();
					this._TrE_JmFormat = value;
					this.SendPropertyChanged("TrE_JmFormat");
					this.OnTrE_JmFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_JmZ", DbType="VarChar(8)")]
		public string TrE_JmZ
		{
			get
			{
				return this._TrE_JmZ;
			}
			set
			{
				if ((this._TrE_JmZ != value))
				{
					this.OnTrE_JmZChanging(value);
					this.SendPropertyChanging();
					this._TrE_JmZ = value;
					this.SendPropertyChanged("TrE_JmZ");
					this.OnTrE_JmZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_JmFormatZ", DbType="TinyInt")]
		public System.Nullable<byte> TrE_JmFormatZ
		{
			get
			{
				return this._TrE_JmFormatZ;
			}
			set
			{
				if ((this._TrE_JmFormatZ != value))
				{
					this.OnTrE_JmFormatZChanging(value);
					this.SendPropertyChanging();
					this._TrE_JmFormatZ = value;
					this.SendPropertyChanged("TrE_JmFormatZ");
					this.OnTrE_JmFormatZChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_TypJm", DbType="TinyInt")]
		public System.Nullable<byte> TrE_TypJm
		{
			get
			{
				return this._TrE_TypJm;
			}
			set
			{
				if ((this._TrE_TypJm != value))
				{
					this.OnTrE_TypJmChanging(value);
					this.SendPropertyChanging();
					this._TrE_TypJm = value;
					this.SendPropertyChanged("TrE_TypJm");
					this.OnTrE_TypJmChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PrzeliczM", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TrE_PrzeliczM
		{
			get
			{
				return this._TrE_PrzeliczM;
			}
			set
			{
				if ((this._TrE_PrzeliczM != value))
				{
					this.OnTrE_PrzeliczMChanging(value);
					this.SendPropertyChanging();
					this._TrE_PrzeliczM = value;
					this.SendPropertyChanged("TrE_PrzeliczM");
					this.OnTrE_PrzeliczMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PrzeliczL", DbType="Decimal(15,0)")]
		public System.Nullable<decimal> TrE_PrzeliczL
		{
			get
			{
				return this._TrE_PrzeliczL;
			}
			set
			{
				if ((this._TrE_PrzeliczL != value))
				{
					this.OnTrE_PrzeliczLChanging(value);
					this.SendPropertyChanging();
					this._TrE_PrzeliczL = value;
					this.SendPropertyChanged("TrE_PrzeliczL");
					this.OnTrE_PrzeliczLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GrupaPod", DbType="VarChar(1)")]
		public string TrE_GrupaPod
		{
			get
			{
				return this._TrE_GrupaPod;
			}
			set
			{
				if ((this._TrE_GrupaPod != value))
				{
					this.OnTrE_GrupaPodChanging(value);
					this.SendPropertyChanging();
					this._TrE_GrupaPod = value;
					this.SendPropertyChanged("TrE_GrupaPod");
					this.OnTrE_GrupaPodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_StawkaPod", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_StawkaPod
		{
			get
			{
				return this._TrE_StawkaPod;
			}
			set
			{
				if ((this._TrE_StawkaPod != value))
				{
					this.OnTrE_StawkaPodChanging(value);
					this.SendPropertyChanging();
					this._TrE_StawkaPod = value;
					this.SendPropertyChanged("TrE_StawkaPod");
					this.OnTrE_StawkaPodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_FlagaVat", DbType="TinyInt")]
		public System.Nullable<byte> TrE_FlagaVat
		{
			get
			{
				return this._TrE_FlagaVat;
			}
			set
			{
				if ((this._TrE_FlagaVat != value))
				{
					this.OnTrE_FlagaVatChanging(value);
					this.SendPropertyChanging();
					this._TrE_FlagaVat = value;
					this.SendPropertyChanged("TrE_FlagaVat");
					this.OnTrE_FlagaVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Zrodlowa", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_Zrodlowa
		{
			get
			{
				return this._TrE_Zrodlowa;
			}
			set
			{
				if ((this._TrE_Zrodlowa != value))
				{
					this.OnTrE_ZrodlowaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Zrodlowa = value;
					this.SendPropertyChanged("TrE_Zrodlowa");
					this.OnTrE_ZrodlowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Akcyza", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_Akcyza
		{
			get
			{
				return this._TrE_Akcyza;
			}
			set
			{
				if ((this._TrE_Akcyza != value))
				{
					this.OnTrE_AkcyzaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Akcyza = value;
					this.SendPropertyChanged("TrE_Akcyza");
					this.OnTrE_AkcyzaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Waluta", DbType="VarChar(3)")]
		public string TrE_Waluta
		{
			get
			{
				return this._TrE_Waluta;
			}
			set
			{
				if ((this._TrE_Waluta != value))
				{
					this.OnTrE_WalutaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Waluta = value;
					this.SendPropertyChanged("TrE_Waluta");
					this.OnTrE_WalutaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_NrKursu", DbType="SmallInt")]
		public System.Nullable<short> TrE_NrKursu
		{
			get
			{
				return this._TrE_NrKursu;
			}
			set
			{
				if ((this._TrE_NrKursu != value))
				{
					this.OnTrE_NrKursuChanging(value);
					this.SendPropertyChanging();
					this._TrE_NrKursu = value;
					this.SendPropertyChanged("TrE_NrKursu");
					this.OnTrE_NrKursuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KursM", DbType="Decimal(5,0)")]
		public System.Nullable<decimal> TrE_KursM
		{
			get
			{
				return this._TrE_KursM;
			}
			set
			{
				if ((this._TrE_KursM != value))
				{
					this.OnTrE_KursMChanging(value);
					this.SendPropertyChanging();
					this._TrE_KursM = value;
					this.SendPropertyChanged("TrE_KursM");
					this.OnTrE_KursMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KursL", DbType="Decimal(7,2)")]
		public System.Nullable<decimal> TrE_KursL
		{
			get
			{
				return this._TrE_KursL;
			}
			set
			{
				if ((this._TrE_KursL != value))
				{
					this.OnTrE_KursLChanging(value);
					this.SendPropertyChanging();
					this._TrE_KursL = value;
					this.SendPropertyChanged("TrE_KursL");
					this.OnTrE_KursLChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Poczatkowa", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_Poczatkowa
		{
			get
			{
				return this._TrE_Poczatkowa;
			}
			set
			{
				if ((this._TrE_Poczatkowa != value))
				{
					this.OnTrE_PoczatkowaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Poczatkowa = value;
					this.SendPropertyChanged("TrE_Poczatkowa");
					this.OnTrE_PoczatkowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_FlagaNB", DbType="VarChar(1)")]
		public string TrE_FlagaNB
		{
			get
			{
				return this._TrE_FlagaNB;
			}
			set
			{
				if ((this._TrE_FlagaNB != value))
				{
					this.OnTrE_FlagaNBChanging(value);
					this.SendPropertyChanging();
					this._TrE_FlagaNB = value;
					this.SendPropertyChanged("TrE_FlagaNB");
					this.OnTrE_FlagaNBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Rabat", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_Rabat
		{
			get
			{
				return this._TrE_Rabat;
			}
			set
			{
				if ((this._TrE_Rabat != value))
				{
					this.OnTrE_RabatChanging(value);
					this.SendPropertyChanging();
					this._TrE_Rabat = value;
					this.SendPropertyChanged("TrE_Rabat");
					this.OnTrE_RabatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_WartoscPoRabacie", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_WartoscPoRabacie
		{
			get
			{
				return this._TrE_WartoscPoRabacie;
			}
			set
			{
				if ((this._TrE_WartoscPoRabacie != value))
				{
					this.OnTrE_WartoscPoRabaciePChanging(value);
					this.SendPropertyChanging();
					this._TrE_WartoscPoRabacie = value;
					this.SendPropertyChanged("TrE_WartoscPoRabacie");
					this.OnTrE_WartoscPoRabaciePChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KsiegowaNetto", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KsiegowaNetto
		{
			get
			{
				return this._TrE_KsiegowaNetto;
			}
			set
			{
				if ((this._TrE_KsiegowaNetto != value))
				{
					this.OnTrE_KsiegowaNettoChanging(value);
					this.SendPropertyChanging();
					this._TrE_KsiegowaNetto = value;
					this.SendPropertyChanged("TrE_KsiegowaNetto");
					this.OnTrE_KsiegowaNettoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KsiegowaBrutto", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KsiegowaBrutto
		{
			get
			{
				return this._TrE_KsiegowaBrutto;
			}
			set
			{
				if ((this._TrE_KsiegowaBrutto != value))
				{
					this.OnTrE_KsiegowaBruttoChanging(value);
					this.SendPropertyChanging();
					this._TrE_KsiegowaBrutto = value;
					this.SendPropertyChanged("TrE_KsiegowaBrutto");
					this.OnTrE_KsiegowaBruttoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RzeczywistaNetto", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_RzeczywistaNetto
		{
			get
			{
				return this._TrE_RzeczywistaNetto;
			}
			set
			{
				if ((this._TrE_RzeczywistaNetto != value))
				{
					this.OnTrE_RzeczywistaNettoChanging(value);
					this.SendPropertyChanging();
					this._TrE_RzeczywistaNetto = value;
					this.SendPropertyChanged("TrE_RzeczywistaNetto");
					this.OnTrE_RzeczywistaNettoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KosztKsiegowy", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KosztKsiegowy
		{
			get
			{
				return this._TrE_KosztKsiegowy;
			}
			set
			{
				if ((this._TrE_KosztKsiegowy != value))
				{
					this.OnTrE_KosztKsiegowyChanging(value);
					this.SendPropertyChanging();
					this._TrE_KosztKsiegowy = value;
					this.SendPropertyChanged("TrE_KosztKsiegowy");
					this.OnTrE_KosztKsiegowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KosztRzeczywisty", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KosztRzeczywisty
		{
			get
			{
				return this._TrE_KosztRzeczywisty;
			}
			set
			{
				if ((this._TrE_KosztRzeczywisty != value))
				{
					this.OnTrE_KosztRzeczywistyChanging(value);
					this.SendPropertyChanging();
					this._TrE_KosztRzeczywisty = value;
					this.SendPropertyChanged("TrE_KosztRzeczywisty");
					this.OnTrE_KosztRzeczywistyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ProgTyp", DbType="TinyInt")]
		public System.Nullable<byte> TrE_ProgTyp
		{
			get
			{
				return this._TrE_ProgTyp;
			}
			set
			{
				if ((this._TrE_ProgTyp != value))
				{
					this.OnTrE_ProgTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_ProgTyp = value;
					this.SendPropertyChanged("TrE_ProgTyp");
					this.OnTrE_ProgTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Prog", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_Prog
		{
			get
			{
				return this._TrE_Prog;
			}
			set
			{
				if ((this._TrE_Prog != value))
				{
					this.OnTrE_ProgChanging(value);
					this.SendPropertyChanging();
					this._TrE_Prog = value;
					this.SendPropertyChanged("TrE_Prog");
					this.OnTrE_ProgChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_UpustTyp", DbType="TinyInt")]
		public System.Nullable<byte> TrE_UpustTyp
		{
			get
			{
				return this._TrE_UpustTyp;
			}
			set
			{
				if ((this._TrE_UpustTyp != value))
				{
					this.OnTrE_UpustTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_UpustTyp = value;
					this.SendPropertyChanged("TrE_UpustTyp");
					this.OnTrE_UpustTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Upust", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_Upust
		{
			get
			{
				return this._TrE_Upust;
			}
			set
			{
				if ((this._TrE_Upust != value))
				{
					this.OnTrE_UpustChanging(value);
					this.SendPropertyChanging();
					this._TrE_Upust = value;
					this.SendPropertyChanged("TrE_Upust");
					this.OnTrE_UpustChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_UpustKnt", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_UpustKnt
		{
			get
			{
				return this._TrE_UpustKnt;
			}
			set
			{
				if ((this._TrE_UpustKnt != value))
				{
					this.OnTrE_UpustKntChanging(value);
					this.SendPropertyChanging();
					this._TrE_UpustKnt = value;
					this.SendPropertyChanged("TrE_UpustKnt");
					this.OnTrE_UpustKntChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_UpustKntTyp", DbType="TinyInt")]
		public System.Nullable<byte> TrE_UpustKntTyp
		{
			get
			{
				return this._TrE_UpustKntTyp;
			}
			set
			{
				if ((this._TrE_UpustKntTyp != value))
				{
					this.OnTrE_UpustKntTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_UpustKntTyp = value;
					this.SendPropertyChanged("TrE_UpustKntTyp");
					this.OnTrE_UpustKntTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_IloscDPPrzed", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TrE_IloscDPPrzed
		{
			get
			{
				return this._TrE_IloscDPPrzed;
			}
			set
			{
				if ((this._TrE_IloscDPPrzed != value))
				{
					this.OnTrE_IloscDPPrzedChanging(value);
					this.SendPropertyChanging();
					this._TrE_IloscDPPrzed = value;
					this.SendPropertyChanged("TrE_IloscDPPrzed");
					this.OnTrE_IloscDPPrzedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KsiegowyDPPrzed", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KsiegowyDPPrzed
		{
			get
			{
				return this._TrE_KsiegowyDPPrzed;
			}
			set
			{
				if ((this._TrE_KsiegowyDPPrzed != value))
				{
					this.OnTrE_KsiegowyDPPrzedChanging(value);
					this.SendPropertyChanging();
					this._TrE_KsiegowyDPPrzed = value;
					this.SendPropertyChanged("TrE_KsiegowyDPPrzed");
					this.OnTrE_KsiegowyDPPrzedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZlcTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_ZlcTyp
		{
			get
			{
				return this._TrE_ZlcTyp;
			}
			set
			{
				if ((this._TrE_ZlcTyp != value))
				{
					this.OnTrE_ZlcTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZlcTyp = value;
					this.SendPropertyChanged("TrE_ZlcTyp");
					this.OnTrE_ZlcTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZlcFirma", DbType="Int")]
		public System.Nullable<int> TrE_ZlcFirma
		{
			get
			{
				return this._TrE_ZlcFirma;
			}
			set
			{
				if ((this._TrE_ZlcFirma != value))
				{
					this.OnTrE_ZlcFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZlcFirma = value;
					this.SendPropertyChanged("TrE_ZlcFirma");
					this.OnTrE_ZlcFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZlcNumer", DbType="Int")]
		public System.Nullable<int> TrE_ZlcNumer
		{
			get
			{
				return this._TrE_ZlcNumer;
			}
			set
			{
				if ((this._TrE_ZlcNumer != value))
				{
					this.OnTrE_ZlcNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZlcNumer = value;
					this.SendPropertyChanged("TrE_ZlcNumer");
					this.OnTrE_ZlcNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZlcLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_ZlcLp
		{
			get
			{
				return this._TrE_ZlcLp;
			}
			set
			{
				if ((this._TrE_ZlcLp != value))
				{
					this.OnTrE_ZlcLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZlcLp = value;
					this.SendPropertyChanged("TrE_ZlcLp");
					this.OnTrE_ZlcLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RecTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_RecTyp
		{
			get
			{
				return this._TrE_RecTyp;
			}
			set
			{
				if ((this._TrE_RecTyp != value))
				{
					this.OnTrE_RecTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_RecTyp = value;
					this.SendPropertyChanged("TrE_RecTyp");
					this.OnTrE_RecTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RecFirma", DbType="Int")]
		public System.Nullable<int> TrE_RecFirma
		{
			get
			{
				return this._TrE_RecFirma;
			}
			set
			{
				if ((this._TrE_RecFirma != value))
				{
					this.OnTrE_RecFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_RecFirma = value;
					this.SendPropertyChanged("TrE_RecFirma");
					this.OnTrE_RecFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RecNumer", DbType="Int")]
		public System.Nullable<int> TrE_RecNumer
		{
			get
			{
				return this._TrE_RecNumer;
			}
			set
			{
				if ((this._TrE_RecNumer != value))
				{
					this.OnTrE_RecNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_RecNumer = value;
					this.SendPropertyChanged("TrE_RecNumer");
					this.OnTrE_RecNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RecLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_RecLp
		{
			get
			{
				return this._TrE_RecLp;
			}
			set
			{
				if ((this._TrE_RecLp != value))
				{
					this.OnTrE_RecLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_RecLp = value;
					this.SendPropertyChanged("TrE_RecLp");
					this.OnTrE_RecLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Cena", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_Cena
		{
			get
			{
				return this._TrE_Cena;
			}
			set
			{
				if ((this._TrE_Cena != value))
				{
					this.OnTrE_CenaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Cena = value;
					this.SendPropertyChanged("TrE_Cena");
					this.OnTrE_CenaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Rownanie", DbType="TinyInt")]
		public System.Nullable<byte> TrE_Rownanie
		{
			get
			{
				return this._TrE_Rownanie;
			}
			set
			{
				if ((this._TrE_Rownanie != value))
				{
					this.OnTrE_RownanieChanging(value);
					this.SendPropertyChanging();
					this._TrE_Rownanie = value;
					this.SendPropertyChanged("TrE_Rownanie");
					this.OnTrE_RownanieChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_OdKsiegowych", DbType="TinyInt")]
		public System.Nullable<byte> TrE_OdKsiegowych
		{
			get
			{
				return this._TrE_OdKsiegowych;
			}
			set
			{
				if ((this._TrE_OdKsiegowych != value))
				{
					this.OnTrE_OdKsiegowychChanging(value);
					this.SendPropertyChanging();
					this._TrE_OdKsiegowych = value;
					this.SendPropertyChanged("TrE_OdKsiegowych");
					this.OnTrE_OdKsiegowychChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RzeczywistyDPPrzed", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_RzeczywistyDPPrzed
		{
			get
			{
				return this._TrE_RzeczywistyDPPrzed;
			}
			set
			{
				if ((this._TrE_RzeczywistyDPPrzed != value))
				{
					this.OnTrE_RzeczywistyDPPrzedChanging(value);
					this.SendPropertyChanging();
					this._TrE_RzeczywistyDPPrzed = value;
					this.SendPropertyChanged("TrE_RzeczywistyDPPrzed");
					this.OnTrE_RzeczywistyDPPrzedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PCN", DbType="VarChar(10)")]
		public string TrE_PCN
		{
			get
			{
				return this._TrE_PCN;
			}
			set
			{
				if ((this._TrE_PCN != value))
				{
					this.OnTrE_PCNChanging(value);
					this.SendPropertyChanging();
					this._TrE_PCN = value;
					this.SendPropertyChanged("TrE_PCN");
					this.OnTrE_PCNChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PrecyzjaCeny", DbType="TinyInt")]
		public System.Nullable<byte> TrE_PrecyzjaCeny
		{
			get
			{
				return this._TrE_PrecyzjaCeny;
			}
			set
			{
				if ((this._TrE_PrecyzjaCeny != value))
				{
					this.OnTrE_PrecyzjaCenyChanging(value);
					this.SendPropertyChanging();
					this._TrE_PrecyzjaCeny = value;
					this.SendPropertyChanged("TrE_PrecyzjaCeny");
					this.OnTrE_PrecyzjaCenyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_VatTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_VatTyp
		{
			get
			{
				return this._TrE_VatTyp;
			}
			set
			{
				if ((this._TrE_VatTyp != value))
				{
					this.OnTrE_VatTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_VatTyp = value;
					this.SendPropertyChanged("TrE_VatTyp");
					this.OnTrE_VatTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_VatFirma", DbType="Int")]
		public System.Nullable<int> TrE_VatFirma
		{
			get
			{
				return this._TrE_VatFirma;
			}
			set
			{
				if ((this._TrE_VatFirma != value))
				{
					this.OnTrE_VatFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_VatFirma = value;
					this.SendPropertyChanged("TrE_VatFirma");
					this.OnTrE_VatFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_VatNumer", DbType="Int")]
		public System.Nullable<int> TrE_VatNumer
		{
			get
			{
				return this._TrE_VatNumer;
			}
			set
			{
				if ((this._TrE_VatNumer != value))
				{
					this.OnTrE_VatNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_VatNumer = value;
					this.SendPropertyChanged("TrE_VatNumer");
					this.OnTrE_VatNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_VatLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_VatLp
		{
			get
			{
				return this._TrE_VatLp;
			}
			set
			{
				if ((this._TrE_VatLp != value))
				{
					this.OnTrE_VatLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_VatLp = value;
					this.SendPropertyChanged("TrE_VatLp");
					this.OnTrE_VatLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KosztVat", DbType="TinyInt")]
		public System.Nullable<byte> TrE_KosztVat
		{
			get
			{
				return this._TrE_KosztVat;
			}
			set
			{
				if ((this._TrE_KosztVat != value))
				{
					this.OnTrE_KosztVatChanging(value);
					this.SendPropertyChanging();
					this._TrE_KosztVat = value;
					this.SendPropertyChanged("TrE_KosztVat");
					this.OnTrE_KosztVatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KosztNetto", DbType="TinyInt")]
		public System.Nullable<byte> TrE_KosztNetto
		{
			get
			{
				return this._TrE_KosztNetto;
			}
			set
			{
				if ((this._TrE_KosztNetto != value))
				{
					this.OnTrE_KosztNettoChanging(value);
					this.SendPropertyChanging();
					this._TrE_KosztNetto = value;
					this.SendPropertyChanged("TrE_KosztNetto");
					this.OnTrE_KosztNettoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Licencja", DbType="SmallInt")]
		public System.Nullable<short> TrE_Licencja
		{
			get
			{
				return this._TrE_Licencja;
			}
			set
			{
				if ((this._TrE_Licencja != value))
				{
					this.OnTrE_LicencjaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Licencja = value;
					this.SendPropertyChanged("TrE_Licencja");
					this.OnTrE_LicencjaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KrajPoch", DbType="VarChar(2)")]
		public string TrE_KrajPoch
		{
			get
			{
				return this._TrE_KrajPoch;
			}
			set
			{
				if ((this._TrE_KrajPoch != value))
				{
					this.OnTrE_KrajPochChanging(value);
					this.SendPropertyChanging();
					this._TrE_KrajPoch = value;
					this.SendPropertyChanged("TrE_KrajPoch");
					this.OnTrE_KrajPochChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RabatPromocyjny", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_RabatPromocyjny
		{
			get
			{
				return this._TrE_RabatPromocyjny;
			}
			set
			{
				if ((this._TrE_RabatPromocyjny != value))
				{
					this.OnTrE_RabatPromocyjnyChanging(value);
					this.SendPropertyChanging();
					this._TrE_RabatPromocyjny = value;
					this.SendPropertyChanged("TrE_RabatPromocyjny");
					this.OnTrE_RabatPromocyjnyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RabatKorekta", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_RabatKorekta
		{
			get
			{
				return this._TrE_RabatKorekta;
			}
			set
			{
				if ((this._TrE_RabatKorekta != value))
				{
					this.OnTrE_RabatKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_RabatKorekta = value;
					this.SendPropertyChanged("TrE_RabatKorekta");
					this.OnTrE_RabatKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Promocje", DbType="Int")]
		public System.Nullable<int> TrE_Promocje
		{
			get
			{
				return this._TrE_Promocje;
			}
			set
			{
				if ((this._TrE_Promocje != value))
				{
					this.OnTrE_PromocjeChanging(value);
					this.SendPropertyChanging();
					this._TrE_Promocje = value;
					this.SendPropertyChanged("TrE_Promocje");
					this.OnTrE_PromocjeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZstTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_ZstTyp
		{
			get
			{
				return this._TrE_ZstTyp;
			}
			set
			{
				if ((this._TrE_ZstTyp != value))
				{
					this.OnTrE_ZstTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZstTyp = value;
					this.SendPropertyChanged("TrE_ZstTyp");
					this.OnTrE_ZstTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZstFirma", DbType="Int")]
		public System.Nullable<int> TrE_ZstFirma
		{
			get
			{
				return this._TrE_ZstFirma;
			}
			set
			{
				if ((this._TrE_ZstFirma != value))
				{
					this.OnTrE_ZstFirmaChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZstFirma = value;
					this.SendPropertyChanged("TrE_ZstFirma");
					this.OnTrE_ZstFirmaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZstNumer", DbType="Int")]
		public System.Nullable<int> TrE_ZstNumer
		{
			get
			{
				return this._TrE_ZstNumer;
			}
			set
			{
				if ((this._TrE_ZstNumer != value))
				{
					this.OnTrE_ZstNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZstNumer = value;
					this.SendPropertyChanged("TrE_ZstNumer");
					this.OnTrE_ZstNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZstLp", DbType="SmallInt")]
		public System.Nullable<short> TrE_ZstLp
		{
			get
			{
				return this._TrE_ZstLp;
			}
			set
			{
				if ((this._TrE_ZstLp != value))
				{
					this.OnTrE_ZstLpChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZstLp = value;
					this.SendPropertyChanged("TrE_ZstLp");
					this.OnTrE_ZstLpChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PrecyzjaCenyPocz", DbType="TinyInt")]
		public System.Nullable<byte> TrE_PrecyzjaCenyPocz
		{
			get
			{
				return this._TrE_PrecyzjaCenyPocz;
			}
			set
			{
				if ((this._TrE_PrecyzjaCenyPocz != value))
				{
					this.OnTrE_PrecyzjaCenyPoczChanging(value);
					this.SendPropertyChanging();
					this._TrE_PrecyzjaCenyPocz = value;
					this.SendPropertyChanged("TrE_PrecyzjaCenyPocz");
					this.OnTrE_PrecyzjaCenyPoczChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZwroconoCalaIlosc", DbType="TinyInt")]
		public System.Nullable<byte> TrE_ZwroconoCalaIlosc
		{
			get
			{
				return this._TrE_ZwroconoCalaIlosc;
			}
			set
			{
				if ((this._TrE_ZwroconoCalaIlosc != value))
				{
					this.OnTrE_ZwroconoCalaIloscChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZwroconoCalaIlosc = value;
					this.SendPropertyChanged("TrE_ZwroconoCalaIlosc");
					this.OnTrE_ZwroconoCalaIloscChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RodzajCenyBazowej", DbType="SmallInt")]
		public System.Nullable<short> TrE_RodzajCenyBazowej
		{
			get
			{
				return this._TrE_RodzajCenyBazowej;
			}
			set
			{
				if ((this._TrE_RodzajCenyBazowej != value))
				{
					this.OnTrE_RodzajCenyBazowejChanging(value);
					this.SendPropertyChanging();
					this._TrE_RodzajCenyBazowej = value;
					this.SendPropertyChanged("TrE_RodzajCenyBazowej");
					this.OnTrE_RodzajCenyBazowejChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KosztBazowy", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_KosztBazowy
		{
			get
			{
				return this._TrE_KosztBazowy;
			}
			set
			{
				if ((this._TrE_KosztBazowy != value))
				{
					this.OnTrE_KosztBazowyChanging(value);
					this.SendPropertyChanging();
					this._TrE_KosztBazowy = value;
					this.SendPropertyChanged("TrE_KosztBazowy");
					this.OnTrE_KosztBazowyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_WartoscBazowa", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_WartoscBazowa
		{
			get
			{
				return this._TrE_WartoscBazowa;
			}
			set
			{
				if ((this._TrE_WartoscBazowa != value))
				{
					this.OnTrE_WartoscBazowaChanging(value);
					this.SendPropertyChanging();
					this._TrE_WartoscBazowa = value;
					this.SendPropertyChanged("TrE_WartoscBazowa");
					this.OnTrE_WartoscBazowaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_CenaSpr", DbType="SmallInt")]
		public System.Nullable<short> TrE_CenaSpr
		{
			get
			{
				return this._TrE_CenaSpr;
			}
			set
			{
				if ((this._TrE_CenaSpr != value))
				{
					this.OnTrE_CenaSprChanging(value);
					this.SendPropertyChanging();
					this._TrE_CenaSpr = value;
					this.SendPropertyChanged("TrE_CenaSpr");
					this.OnTrE_CenaSprChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_CenaPoRabacie", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_CenaPoRabacie
		{
			get
			{
				return this._TrE_CenaPoRabacie;
			}
			set
			{
				if ((this._TrE_CenaPoRabacie != value))
				{
					this.OnTrE_CenaPoRabaciePChanging(value);
					this.SendPropertyChanging();
					this._TrE_CenaPoRabacie = value;
					this.SendPropertyChanged("TrE_CenaPoRabacie");
					this.OnTrE_CenaPoRabaciePChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_CChTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_CChTyp
		{
			get
			{
				return this._TrE_CChTyp;
			}
			set
			{
				if ((this._TrE_CChTyp != value))
				{
					this.OnTrE_CChTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_CChTyp = value;
					this.SendPropertyChanged("TrE_CChTyp");
					this.OnTrE_CChTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_CChNumer", DbType="Int")]
		public System.Nullable<int> TrE_CChNumer
		{
			get
			{
				return this._TrE_CChNumer;
			}
			set
			{
				if ((this._TrE_CChNumer != value))
				{
					this.OnTrE_CChNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_CChNumer = value;
					this.SendPropertyChanged("TrE_CChNumer");
					this.OnTrE_CChNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Cecha", DbType="VarChar(255)")]
		public string TrE_Cecha
		{
			get
			{
				return this._TrE_Cecha;
			}
			set
			{
				if ((this._TrE_Cecha != value))
				{
					this.OnTrE_CechaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Cecha = value;
					this.SendPropertyChanged("TrE_Cecha");
					this.OnTrE_CechaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KGOJednostkowe", DbType="Decimal(9,2)")]
		public System.Nullable<decimal> TrE_KGOJednostkowe
		{
			get
			{
				return this._TrE_KGOJednostkowe;
			}
			set
			{
				if ((this._TrE_KGOJednostkowe != value))
				{
					this.OnTrE_KGOJednostkoweChanging(value);
					this.SendPropertyChanging();
					this._TrE_KGOJednostkowe = value;
					this.SendPropertyChanged("TrE_KGOJednostkowe");
					this.OnTrE_KGOJednostkoweChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_IloscMin", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TrE_IloscMin
		{
			get
			{
				return this._TrE_IloscMin;
			}
			set
			{
				if ((this._TrE_IloscMin != value))
				{
					this.OnTrE_IloscMinChanging(value);
					this.SendPropertyChanging();
					this._TrE_IloscMin = value;
					this.SendPropertyChanged("TrE_IloscMin");
					this.OnTrE_IloscMinChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_IloscMax", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TrE_IloscMax
		{
			get
			{
				return this._TrE_IloscMax;
			}
			set
			{
				if ((this._TrE_IloscMax != value))
				{
					this.OnTrE_IloscMaxChanging(value);
					this.SendPropertyChanging();
					this._TrE_IloscMax = value;
					this.SendPropertyChanged("TrE_IloscMax");
					this.OnTrE_IloscMaxChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PakietId", DbType="Int")]
		public System.Nullable<int> TrE_PakietId
		{
			get
			{
				return this._TrE_PakietId;
			}
			set
			{
				if ((this._TrE_PakietId != value))
				{
					this.OnTrE_PakietIdChanging(value);
					this.SendPropertyChanging();
					this._TrE_PakietId = value;
					this.SendPropertyChanged("TrE_PakietId");
					this.OnTrE_PakietIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Gratis", DbType="SmallInt")]
		public System.Nullable<short> TrE_Gratis
		{
			get
			{
				return this._TrE_Gratis;
			}
			set
			{
				if ((this._TrE_Gratis != value))
				{
					this.OnTrE_GratisChanging(value);
					this.SendPropertyChanging();
					this._TrE_Gratis = value;
					this.SendPropertyChanged("TrE_Gratis");
					this.OnTrE_GratisChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PromocjaProgID", DbType="Int")]
		public System.Nullable<int> TrE_PromocjaProgID
		{
			get
			{
				return this._TrE_PromocjaProgID;
			}
			set
			{
				if ((this._TrE_PromocjaProgID != value))
				{
					this.OnTrE_PromocjaProgIDChanging(value);
					this.SendPropertyChanging();
					this._TrE_PromocjaProgID = value;
					this.SendPropertyChanged("TrE_PromocjaProgID");
					this.OnTrE_PromocjaProgIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_FormatkaCyr", DbType="TinyInt")]
		public System.Nullable<byte> TrE_FormatkaCyr
		{
			get
			{
				return this._TrE_FormatkaCyr;
			}
			set
			{
				if ((this._TrE_FormatkaCyr != value))
				{
					this.OnTrE_FormatkaCyrChanging(value);
					this.SendPropertyChanging();
					this._TrE_FormatkaCyr = value;
					this.SendPropertyChanged("TrE_FormatkaCyr");
					this.OnTrE_FormatkaCyrChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Zlom", DbType="SmallInt")]
		public System.Nullable<short> TrE_Zlom
		{
			get
			{
				return this._TrE_Zlom;
			}
			set
			{
				if ((this._TrE_Zlom != value))
				{
					this.OnTrE_ZlomChanging(value);
					this.SendPropertyChanging();
					this._TrE_Zlom = value;
					this.SendPropertyChanged("TrE_Zlom");
					this.OnTrE_ZlomChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_IloscPrzedKorekta", DbType="Decimal(11,4)")]
		public System.Nullable<decimal> TrE_IloscPrzedKorekta
		{
			get
			{
				return this._TrE_IloscPrzedKorekta;
			}
			set
			{
				if ((this._TrE_IloscPrzedKorekta != value))
				{
					this.OnTrE_IloscPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_IloscPrzedKorekta = value;
					this.SendPropertyChanged("TrE_IloscPrzedKorekta");
					this.OnTrE_IloscPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_CenaPrzedKorekta", DbType="Decimal(15,4)")]
		public System.Nullable<decimal> TrE_CenaPrzedKorekta
		{
			get
			{
				return this._TrE_CenaPrzedKorekta;
			}
			set
			{
				if ((this._TrE_CenaPrzedKorekta != value))
				{
					this.OnTrE_CenaPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_CenaPrzedKorekta = value;
					this.SendPropertyChanged("TrE_CenaPrzedKorekta");
					this.OnTrE_CenaPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_WartoscPrzedKorekta", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_WartoscPrzedKorekta
		{
			get
			{
				return this._TrE_WartoscPrzedKorekta;
			}
			set
			{
				if ((this._TrE_WartoscPrzedKorekta != value))
				{
					this.OnTrE_WartoscPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_WartoscPrzedKorekta = value;
					this.SendPropertyChanged("TrE_WartoscPrzedKorekta");
					this.OnTrE_WartoscPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GrupaPodPrzedKorekta", DbType="VarChar(1)")]
		public string TrE_GrupaPodPrzedKorekta
		{
			get
			{
				return this._TrE_GrupaPodPrzedKorekta;
			}
			set
			{
				if ((this._TrE_GrupaPodPrzedKorekta != value))
				{
					this.OnTrE_GrupaPodPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_GrupaPodPrzedKorekta = value;
					this.SendPropertyChanged("TrE_GrupaPodPrzedKorekta");
					this.OnTrE_GrupaPodPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_StawkaPodPrzedKorekta", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_StawkaPodPrzedKorekta
		{
			get
			{
				return this._TrE_StawkaPodPrzedKorekta;
			}
			set
			{
				if ((this._TrE_StawkaPodPrzedKorekta != value))
				{
					this.OnTrE_StawkaPodPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_StawkaPodPrzedKorekta = value;
					this.SendPropertyChanged("TrE_StawkaPodPrzedKorekta");
					this.OnTrE_StawkaPodPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_FlagaVatPrzedKorekta", DbType="TinyInt")]
		public System.Nullable<byte> TrE_FlagaVatPrzedKorekta
		{
			get
			{
				return this._TrE_FlagaVatPrzedKorekta;
			}
			set
			{
				if ((this._TrE_FlagaVatPrzedKorekta != value))
				{
					this.OnTrE_FlagaVatPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_FlagaVatPrzedKorekta = value;
					this.SendPropertyChanged("TrE_FlagaVatPrzedKorekta");
					this.OnTrE_FlagaVatPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_ZrodlowaPrzedKorekta", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_ZrodlowaPrzedKorekta
		{
			get
			{
				return this._TrE_ZrodlowaPrzedKorekta;
			}
			set
			{
				if ((this._TrE_ZrodlowaPrzedKorekta != value))
				{
					this.OnTrE_ZrodlowaPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_ZrodlowaPrzedKorekta = value;
					this.SendPropertyChanged("TrE_ZrodlowaPrzedKorekta");
					this.OnTrE_ZrodlowaPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_AkcyzaPrzedKorekta", DbType="Decimal(5,2)")]
		public System.Nullable<decimal> TrE_AkcyzaPrzedKorekta
		{
			get
			{
				return this._TrE_AkcyzaPrzedKorekta;
			}
			set
			{
				if ((this._TrE_AkcyzaPrzedKorekta != value))
				{
					this.OnTrE_AkcyzaPrzedKorektaChanging(value);
					this.SendPropertyChanging();
					this._TrE_AkcyzaPrzedKorekta = value;
					this.SendPropertyChanged("TrE_AkcyzaPrzedKorekta");
					this.OnTrE_AkcyzaPrzedKorektaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PrzyczynaKorekty", DbType="VarChar(255)")]
		public string TrE_PrzyczynaKorekty
		{
			get
			{
				return this._TrE_PrzyczynaKorekty;
			}
			set
			{
				if ((this._TrE_PrzyczynaKorekty != value))
				{
					this.OnTrE_PrzyczynaKorektyChanging(value);
					this.SendPropertyChanging();
					this._TrE_PrzyczynaKorekty = value;
					this.SendPropertyChanged("TrE_PrzyczynaKorekty");
					this.OnTrE_PrzyczynaKorektyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_KatDatyOP", DbType="TinyInt")]
		public System.Nullable<byte> TrE_KatDatyOP
		{
			get
			{
				return this._TrE_KatDatyOP;
			}
			set
			{
				if ((this._TrE_KatDatyOP != value))
				{
					this.OnTrE_KatDatyOPChanging(value);
					this.SendPropertyChanging();
					this._TrE_KatDatyOP = value;
					this.SendPropertyChanged("TrE_KatDatyOP");
					this.OnTrE_KatDatyOPChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RodzajKosztu", DbType="Int")]
		public System.Nullable<int> TrE_RodzajKosztu
		{
			get
			{
				return this._TrE_RodzajKosztu;
			}
			set
			{
				if ((this._TrE_RodzajKosztu != value))
				{
					this.OnTrE_RodzajKosztuChanging(value);
					this.SendPropertyChanging();
					this._TrE_RodzajKosztu = value;
					this.SendPropertyChanged("TrE_RodzajKosztu");
					this.OnTrE_RodzajKosztuChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PakietTwgNumer", DbType="Int")]
		public System.Nullable<int> TrE_PakietTwgNumer
		{
			get
			{
				return this._TrE_PakietTwgNumer;
			}
			set
			{
				if ((this._TrE_PakietTwgNumer != value))
				{
					this.OnTrE_PakietTwgNumerChanging(value);
					this.SendPropertyChanging();
					this._TrE_PakietTwgNumer = value;
					this.SendPropertyChanged("TrE_PakietTwgNumer");
					this.OnTrE_PakietTwgNumerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PakietTwgTyp", DbType="SmallInt")]
		public System.Nullable<short> TrE_PakietTwgTyp
		{
			get
			{
				return this._TrE_PakietTwgTyp;
			}
			set
			{
				if ((this._TrE_PakietTwgTyp != value))
				{
					this.OnTrE_PakietTwgTypChanging(value);
					this.SendPropertyChanging();
					this._TrE_PakietTwgTyp = value;
					this.SendPropertyChanged("TrE_PakietTwgTyp");
					this.OnTrE_PakietTwgTypChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_RabatOpeGen", DbType="Decimal(15,2)")]
		public System.Nullable<decimal> TrE_RabatOpeGen
		{
			get
			{
				return this._TrE_RabatOpeGen;
			}
			set
			{
				if ((this._TrE_RabatOpeGen != value))
				{
					this.OnTrE_RabatOpeGenChanging(value);
					this.SendPropertyChanging();
					this._TrE_RabatOpeGen = value;
					this.SendPropertyChanged("TrE_RabatOpeGen");
					this.OnTrE_RabatOpeGenChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_PakietWymaganaPoz", DbType="TinyInt")]
		public System.Nullable<byte> TrE_PakietWymaganaPoz
		{
			get
			{
				return this._TrE_PakietWymaganaPoz;
			}
			set
			{
				if ((this._TrE_PakietWymaganaPoz != value))
				{
					this.OnTrE_PakietWymaganaPozChanging(value);
					this.SendPropertyChanging();
					this._TrE_PakietWymaganaPoz = value;
					this.SendPropertyChanged("TrE_PakietWymaganaPoz");
					this.OnTrE_PakietWymaganaPozChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_SentId", DbType="Int")]
		public System.Nullable<int> TrE_SentId
		{
			get
			{
				return this._TrE_SentId;
			}
			set
			{
				if ((this._TrE_SentId != value))
				{
					this.OnTrE_SentIdChanging(value);
					this.SendPropertyChanging();
					this._TrE_SentId = value;
					this.SendPropertyChanged("TrE_SentId");
					this.OnTrE_SentIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_Nagroda", DbType="SmallInt")]
		public System.Nullable<short> TrE_Nagroda
		{
			get
			{
				return this._TrE_Nagroda;
			}
			set
			{
				if ((this._TrE_Nagroda != value))
				{
					this.OnTrE_NagrodaChanging(value);
					this.SendPropertyChanging();
					this._TrE_Nagroda = value;
					this.SendPropertyChanged("TrE_Nagroda");
					this.OnTrE_NagrodaChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_OperatorPOS", DbType="Int")]
		public System.Nullable<int> TrE_OperatorPOS
		{
			get
			{
				return this._TrE_OperatorPOS;
			}
			set
			{
				if ((this._TrE_OperatorPOS != value))
				{
					this.OnTrE_OperatorPOSChanging(value);
					this.SendPropertyChanging();
					this._TrE_OperatorPOS = value;
					this.SendPropertyChanged("TrE_OperatorPOS");
					this.OnTrE_OperatorPOSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_SentElemId", DbType="Int")]
		public System.Nullable<int> TrE_SentElemId
		{
			get
			{
				return this._TrE_SentElemId;
			}
			set
			{
				if ((this._TrE_SentElemId != value))
				{
					this.OnTrE_SentElemIdChanging(value);
					this.SendPropertyChanging();
					this._TrE_SentElemId = value;
					this.SendPropertyChanged("TrE_SentElemId");
					this.OnTrE_SentElemIdChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrE_GUID", DbType="VarChar(40)")]
		public string TrE_GUID
		{
			get
			{
				return this._TrE_GUID;
			}
			set
			{
				if ((this._TrE_GUID != value))
				{
					this.OnTrE_GUIDChanging(value);
					this.SendPropertyChanging();
					this._TrE_GUID = value;
					this.SendPropertyChanged("TrE_GUID");
					this.OnTrE_GUIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="TraNag_TraElem", Storage="_TraNag", ThisKey="TrE_GIDNumer", OtherKey="TrN_GIDNumer", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public TraNag TraNag
		{
			get
			{
				return this._TraNag.Entity;
			}
			set
			{
				TraNag previousValue = this._TraNag.Entity;
				if (((previousValue != value) 
							|| (this._TraNag.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._TraNag.Entity = null;
						previousValue.TraElems.Remove(this);
					}
					this._TraNag.Entity = value;
					if ((value != null))
					{
						value.TraElems.Add(this);
						this._TrE_GIDNumer = value.TrN_GIDNumer;
					}
					else
					{
						this._TrE_GIDNumer = default(int);
					}
					this.SendPropertyChanged("TraNag");
				}
			}
		}
		#region Changing method partial declarations

		partial void OnCreated();

		partial void OnTrE_GIDTypChanging(short? value);

		partial void OnTrE_GIDTypChanged();

		partial void OnTrE_GIDFirmaChanging(int? value);

		partial void OnTrE_GIDFirmaChanged();

		partial void OnTrE_GIDNumerChanging(int value);

		partial void OnTrE_GIDNumerChanged();

		partial void OnTrE_GIDLpChanging(short value);

		partial void OnTrE_GIDLpChanged();

		partial void OnTrE_PozycjaChanging(short? value);

		partial void OnTrE_PozycjaChanged();

		partial void OnTrE_TwrTypChanging(short? value);

		partial void OnTrE_TwrTypChanged();

		partial void OnTrE_TwrFirmaChanging(int? value);

		partial void OnTrE_TwrFirmaChanged();

		partial void OnTrE_TwrNumerChanging(int? value);

		partial void OnTrE_TwrNumerChanged();

		partial void OnTrE_TwrLpChanging(short? value);

		partial void OnTrE_TwrLpChanged();

		partial void OnTrE_TwrNazwaChanging(string value);

		partial void OnTrE_TwrNazwaChanged();

		partial void OnTrE_TwrKodChanging(string value);

		partial void OnTrE_TwrKodChanged();

		partial void OnTrE_TypTwrChanging(byte? value);

		partial void OnTrE_TypTwrChanged();

		partial void OnTrE_KntTypChanging(short? value);

		partial void OnTrE_KntTypChanged();

		partial void OnTrE_KntFirmaChanging(int? value);

		partial void OnTrE_KntFirmaChanged();

		partial void OnTrE_KntNumerChanging(int? value);

		partial void OnTrE_KntNumerChanged();

		partial void OnTrE_KntLpChanging(short? value);

		partial void OnTrE_KntLpChanged();

		partial void OnTrE_AkwTypChanging(short? value);

		partial void OnTrE_AkwTypChanged();

		partial void OnTrE_AkwFirmaChanging(int? value);

		partial void OnTrE_AkwFirmaChanged();

		partial void OnTrE_AkwNumerChanging(int? value);

		partial void OnTrE_AkwNumerChanged();

		partial void OnTrE_AkwLpChanging(short? value);

		partial void OnTrE_AkwLpChanged();

		partial void OnTrE_TrnTStampChanging(int? value);

		partial void OnTrE_TrnTStampChanged();

		partial void OnTrE_PunktyChanging(decimal? value);

		partial void OnTrE_PunktyChanged();

		partial void OnTrE_IloscChanging(decimal? value);

		partial void OnTrE_IloscChanged();

		partial void OnTrE_JmFormatChanging(byte? value);

		partial void OnTrE_JmFormatChanged();

		partial void OnTrE_JmZChanging(string value);

		partial void OnTrE_JmZChanged();

		partial void OnTrE_JmFormatZChanging(byte? value);

		partial void OnTrE_JmFormatZChanged();

		partial void OnTrE_TypJmChanging(byte? value);

		partial void OnTrE_TypJmChanged();

		partial void OnTrE_PrzeliczMChanging(decimal? value);

		partial void OnTrE_PrzeliczMChanged();

		partial void OnTrE_PrzeliczLChanging(decimal? value);

		partial void OnTrE_PrzeliczLChanged();

		partial void OnTrE_GrupaPodChanging(string value);

		partial void OnTrE_GrupaPodChanged();

		partial void OnTrE_StawkaPodChanging(decimal? value);

		partial void OnTrE_StawkaPodChanged();

		partial void OnTrE_FlagaVatChanging(byte? value);

		partial void OnTrE_FlagaVatChanged();

		partial void OnTrE_ZrodlowaChanging(decimal? value);

		partial void OnTrE_ZrodlowaChanged();

		partial void OnTrE_AkcyzaChanging(decimal? value);

		partial void OnTrE_AkcyzaChanged();

		partial void OnTrE_WalutaChanging(string value);

		partial void OnTrE_WalutaChanged();

		partial void OnTrE_NrKursuChanging(short? value);

		partial void OnTrE_NrKursuChanged();

		partial void OnTrE_KursMChanging(decimal? value);

		partial void OnTrE_KursMChanged();

		partial void OnTrE_KursLChanging(decimal? value);

		partial void OnTrE_KursLChanged();

		partial void OnTrE_PoczatkowaChanging(decimal? value);

		partial void OnTrE_PoczatkowaChanged();

		partial void OnTrE_FlagaNBChanging(string value);

		partial void OnTrE_FlagaNBChanged();

		partial void OnTrE_RabatChanging(decimal? value);

		partial void OnTrE_RabatChanged();

		partial void OnTrE_WartoscPoRabaciePChanging(decimal? value);

		partial void OnTrE_WartoscPoRabaciePChanged();

		partial void OnTrE_KsiegowaNettoChanging(decimal? value);

		partial void OnTrE_KsiegowaNettoChanged();

		partial void OnTrE_KsiegowaBruttoChanging(decimal? value);

		partial void OnTrE_KsiegowaBruttoChanged();

		partial void OnTrE_RzeczywistaNettoChanging(decimal? value);

		partial void OnTrE_RzeczywistaNettoChanged();

		partial void OnTrE_KosztKsiegowyChanging(decimal? value);

		partial void OnTrE_KosztKsiegowyChanged();

		partial void OnTrE_KosztRzeczywistyChanging(decimal? value);

		partial void OnTrE_KosztRzeczywistyChanged();

		partial void OnTrE_ProgTypChanging(byte? value);

		partial void OnTrE_ProgTypChanged();

		partial void OnTrE_ProgChanging(decimal? value);

		partial void OnTrE_ProgChanged();

		partial void OnTrE_UpustTypChanging(byte? value);

		partial void OnTrE_UpustTypChanged();

		partial void OnTrE_UpustChanging(decimal? value);

		partial void OnTrE_UpustChanged();

		partial void OnTrE_UpustKntChanging(decimal? value);

		partial void OnTrE_UpustKntChanged();

		partial void OnTrE_UpustKntTypChanging(byte? value);

		partial void OnTrE_UpustKntTypChanged();

		partial void OnTrE_IloscDPPrzedChanging(decimal? value);

		partial void OnTrE_IloscDPPrzedChanged();

		partial void OnTrE_KsiegowyDPPrzedChanging(decimal? value);

		partial void OnTrE_KsiegowyDPPrzedChanged();

		partial void OnTrE_ZlcTypChanging(short? value);

		partial void OnTrE_ZlcTypChanged();

		partial void OnTrE_ZlcFirmaChanging(int? value);

		partial void OnTrE_ZlcFirmaChanged();

		partial void OnTrE_ZlcNumerChanging(int? value);

		partial void OnTrE_ZlcNumerChanged();

		partial void OnTrE_ZlcLpChanging(short? value);

		partial void OnTrE_ZlcLpChanged();

		partial void OnTrE_RecTypChanging(short? value);

		partial void OnTrE_RecTypChanged();

		partial void OnTrE_RecFirmaChanging(int? value);

		partial void OnTrE_RecFirmaChanged();

		partial void OnTrE_RecNumerChanging(int? value);

		partial void OnTrE_RecNumerChanged();

		partial void OnTrE_RecLpChanging(short? value);

		partial void OnTrE_RecLpChanged();

		partial void OnTrE_CenaChanging(decimal? value);

		partial void OnTrE_CenaChanged();

		partial void OnTrE_RownanieChanging(byte? value);

		partial void OnTrE_RownanieChanged();

		partial void OnTrE_OdKsiegowychChanging(byte? value);

		partial void OnTrE_OdKsiegowychChanged();

		partial void OnTrE_RzeczywistyDPPrzedChanging(decimal? value);

		partial void OnTrE_RzeczywistyDPPrzedChanged();

		partial void OnTrE_PCNChanging(string value);

		partial void OnTrE_PCNChanged();

		partial void OnTrE_PrecyzjaCenyChanging(byte? value);

		partial void OnTrE_PrecyzjaCenyChanged();

		partial void OnTrE_VatTypChanging(short? value);

		partial void OnTrE_VatTypChanged();

		partial void OnTrE_VatFirmaChanging(int? value);

		partial void OnTrE_VatFirmaChanged();

		partial void OnTrE_VatNumerChanging(int? value);

		partial void OnTrE_VatNumerChanged();

		partial void OnTrE_VatLpChanging(short? value);

		partial void OnTrE_VatLpChanged();

		partial void OnTrE_KosztVatChanging(byte? value);

		partial void OnTrE_KosztVatChanged();

		partial void OnTrE_KosztNettoChanging(byte? value);

		partial void OnTrE_KosztNettoChanged();

		partial void OnTrE_LicencjaChanging(short? value);

		partial void OnTrE_LicencjaChanged();

		partial void OnTrE_KrajPochChanging(string value);

		partial void OnTrE_KrajPochChanged();

		partial void OnTrE_RabatPromocyjnyChanging(decimal? value);

		partial void OnTrE_RabatPromocyjnyChanged();

		partial void OnTrE_RabatKorektaChanging(decimal? value);

		partial void OnTrE_RabatKorektaChanged();

		partial void OnTrE_PromocjeChanging(int? value);

		partial void OnTrE_PromocjeChanged();

		partial void OnTrE_ZstTypChanging(short? value);

		partial void OnTrE_ZstTypChanged();

		partial void OnTrE_ZstFirmaChanging(int? value);

		partial void OnTrE_ZstFirmaChanged();

		partial void OnTrE_ZstNumerChanging(int? value);

		partial void OnTrE_ZstNumerChanged();

		partial void OnTrE_ZstLpChanging(short? value);

		partial void OnTrE_ZstLpChanged();

		partial void OnTrE_PrecyzjaCenyPoczChanging(byte? value);

		partial void OnTrE_PrecyzjaCenyPoczChanged();

		partial void OnTrE_ZwroconoCalaIloscChanging(byte? value);

		partial void OnTrE_ZwroconoCalaIloscChanged();

		partial void OnTrE_RodzajCenyBazowejChanging(short? value);

		partial void OnTrE_RodzajCenyBazowejChanged();

		partial void OnTrE_KosztBazowyChanging(decimal? value);

		partial void OnTrE_KosztBazowyChanged();

		partial void OnTrE_WartoscBazowaChanging(decimal? value);

		partial void OnTrE_WartoscBazowaChanged();

		partial void OnTrE_CenaSprChanging(short? value);

		partial void OnTrE_CenaSprChanged();

		partial void OnTrE_CenaPoRabaciePChanging(decimal? value);

		partial void OnTrE_CenaPoRabaciePChanged();

		partial void OnTrE_CChTypChanging(short? value);

		partial void OnTrE_CChTypChanged();

		partial void OnTrE_CChNumerChanging(int? value);

		partial void OnTrE_CChNumerChanged();

		partial void OnTrE_CechaChanging(string value);

		partial void OnTrE_CechaChanged();

		partial void OnTrE_KGOJednostkoweChanging(decimal? value);

		partial void OnTrE_KGOJednostkoweChanged();

		partial void OnTrE_IloscMinChanging(decimal? value);

		partial void OnTrE_IloscMinChanged();

		partial void OnTrE_IloscMaxChanging(decimal? value);

		partial void OnTrE_IloscMaxChanged();

		partial void OnTrE_PakietIdChanging(int? value);

		partial void OnTrE_PakietIdChanged();

		partial void OnTrE_GratisChanging(short? value);

		partial void OnTrE_GratisChanged();

		partial void OnTrE_PromocjaProgIDChanging(int? value);

		partial void OnTrE_PromocjaProgIDChanged();

		partial void OnTrE_FormatkaCyrChanging(byte? value);

		partial void OnTrE_FormatkaCyrChanged();

		partial void OnTrE_ZlomChanging(short? value);

		partial void OnTrE_ZlomChanged();

		partial void OnTrE_IloscPrzedKorektaChanging(decimal? value);

		partial void OnTrE_IloscPrzedKorektaChanged();

		partial void OnTrE_CenaPrzedKorektaChanging(decimal? value);

		partial void OnTrE_CenaPrzedKorektaChanged();

		partial void OnTrE_WartoscPrzedKorektaChanging(decimal? value);

		partial void OnTrE_WartoscPrzedKorektaChanged();

		partial void OnTrE_GrupaPodPrzedKorektaChanging(string value);

		partial void OnTrE_GrupaPodPrzedKorektaChanged();

		partial void OnTrE_StawkaPodPrzedKorektaChanging(decimal? value);

		partial void OnTrE_StawkaPodPrzedKorektaChanged();

		partial void OnTrE_FlagaVatPrzedKorektaChanging(byte? value);

		partial void OnTrE_FlagaVatPrzedKorektaChanged();

		partial void OnTrE_ZrodlowaPrzedKorektaChanging(decimal? value);

		partial void OnTrE_ZrodlowaPrzedKorektaChanged();

		partial void OnTrE_AkcyzaPrzedKorektaChanging(decimal? value);

		partial void OnTrE_AkcyzaPrzedKorektaChanged();

		partial void OnTrE_PrzyczynaKorektyChanging(string value);

		partial void OnTrE_PrzyczynaKorektyChanged();

		partial void OnTrE_KatDatyOPChanging(byte? value);

		partial void OnTrE_KatDatyOPChanged();

		partial void OnTrE_RodzajKosztuChanging(int? value);

		partial void OnTrE_RodzajKosztuChanged();

		partial void OnTrE_PakietTwgNumerChanging(int? value);

		partial void OnTrE_PakietTwgNumerChanged();

		partial void OnTrE_PakietTwgTypChanging(short? value);

		partial void OnTrE_PakietTwgTypChanged();

		partial void OnTrE_RabatOpeGenChanging(decimal? value);

		partial void OnTrE_RabatOpeGenChanged();

		partial void OnTrE_PakietWymaganaPozChanging(byte? value);

		partial void OnTrE_PakietWymaganaPozChanged();

		partial void OnTrE_SentIdChanging(int? value);

		partial void OnTrE_SentIdChanged();

		partial void OnTrE_NagrodaChanging(short? value);

		partial void OnTrE_NagrodaChanged();

		partial void OnTrE_OperatorPOSChanging(int? value);

		partial void OnTrE_OperatorPOSChanged();

		partial void OnTrE_SentElemIdChanging(int? value);

		partial void OnTrE_SentElemIdChanged();

		partial void OnTrE_GUIDChanging(string value);

		partial void OnTrE_GUIDChanged();
		#endregion
		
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
