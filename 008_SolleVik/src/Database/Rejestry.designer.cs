namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Rejestry(Kasy, Banki)
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Rejestry")]
	public class Rejestry : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private System.Nullable<short> _KAR_GIDTyp;
		
		private System.Nullable<int> _KAR_GIDFirma;

		private int _KAR_GIDNumer;
		
		private System.Nullable<short> _KAR_GIDLp;

		private string _KAR_Seria;
		
		private string _KAR_Nazwa;
		
		private System.Nullable<byte> _KAR_Typ;
		
		private string _KAR_KontoKasy;
		
		private System.Nullable<short> _KAR_BNKTyp;
		
		private System.Nullable<int> _KAR_BNKFirma;
		
		private System.Nullable<int> _KAR_BNKNumer;
		
		private System.Nullable<short> _KAR_BNKLp;
		
		private string _KAR_NrRachunku;
		
		private System.Nullable<byte> _KAR_NRB;
		
		private System.Nullable<byte> _KAR_SEPA;
		
		private System.Nullable<byte> _KAR_Modul;
		
		private System.Nullable<byte> _KAR_AutoRaport;
		
		private System.Nullable<short> _KAR_Okres;
		
		private string _KAR_Waluta;
		
		private string _KAR_Dziennik;
		
		private System.Nullable<byte> _KAR_Bufor;
		
		private string _KAR_RachIdent;

		private string _KAR_RachIdentNrKier;
		
		private System.Nullable<byte> _KAR_IdentKontr;
		
		private System.Nullable<byte> _KAR_Oddzial;
		
		private System.Nullable<byte> _KAR_AutoZerowanie;
		
		private System.Nullable<int> _KAR_ZerKAONrPrzychod;
		
		private System.Nullable<int> _KAR_ZerKAONrRozchod;
		
		private System.Nullable<byte> _KAR_AutoPlatnosc;
		
		private System.Nullable<short> _KAR_OpKartTyp;
		
		private System.Nullable<int> _KAR_OpKartNumer;
		
		private System.Nullable<short> _KAR_KARTyp;
		
		private System.Nullable<int> _KAR_KARNumer;
		
		private System.Nullable<byte> _KAR_Archiwalne;
		
		private System.Nullable<byte> _KAR_Wycena;
		
		private System.Nullable<byte> _KAR_Lokata;
		
		private System.Nullable<byte> _KAR_OtwarcieBezZamPop;
		
		private System.Nullable<byte> _KAR_JedenNaOkres;
		
		private System.Nullable<byte> _KAR_SprawdzPrzyZamykaniu;
		
		private System.Nullable<byte> _KAR_OkresRaportu;
		
		private System.Nullable<byte> _KAR_RodzajKursu;
		
		private System.Nullable<short> _KAR_NumerKursu;
		
		private System.Nullable<byte> _KAR_WycenaPozniejszymi;
		
		private System.Nullable<int> _KAR_CzasModyfikacji;
		
		private System.Nullable<byte> _KAR_RachunekVAT;
		
		private System.Nullable<int> _KAR_ImpKAOKontrahentPrzychod;
		
		private System.Nullable<int> _KAR_ImpKAOKontrahentRozchod;
		
		private System.Nullable<int> _KAR_ImpKAOInnePrzychod;
		
		private System.Nullable<int> _KAR_ImpKAOInneRozchod;
		
		private System.Nullable<int> _KAR_ImpKAOLokatyPrzychod;
		
		private System.Nullable<int> _KAR_ImpKAOLokatyRozchod;
		
		private System.Nullable<int> _KAR_ImpKAOSplitPPrzychod;
		
		private System.Nullable<int> _KAR_ImpKAOSplitPRozchod;
		
		private System.Nullable<int> _KAR_ImpKAOPracownikRozchod;
		
		private System.Nullable<int> _KAR_IdGrupyRejestru;

		private string _KAR_IdKlientaWBanku;

		public Rejestry()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_GIDTyp", DbType="SmallInt")]
		public System.Nullable<short> KAR_GIDTyp
		{
			get
			{
				return this._KAR_GIDTyp;
			}
			set
			{
				if ((this._KAR_GIDTyp != value))
				{
					this.SendPropertyChanging();
					this._KAR_GIDTyp = value;
					this.SendPropertyChanged("KAR_GIDTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_GIDFirma", DbType="Int")]
		public System.Nullable<int> KAR_GIDFirma
		{
			get
			{
				return this._KAR_GIDFirma;
			}
			set
			{
				if ((this._KAR_GIDFirma != value))
				{
					this.SendPropertyChanging();
					this._KAR_GIDFirma = value;
					this.SendPropertyChanged("KAR_GIDFirma");
				}
			}
		}

		/// <summary>
		/// Autonumer
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_GIDNumer", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int KAR_GIDNumer
		{
			get
			{
				return this._KAR_GIDNumer;
			}
			set
			{
				if ((this._KAR_GIDNumer != value))
				{
					this.SendPropertyChanging();
					this._KAR_GIDNumer = value;
					this.SendPropertyChanged("KAR_GIDNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_GIDLp", DbType="SmallInt")]
		public System.Nullable<short> KAR_GIDLp
		{
			get
			{
				return this._KAR_GIDLp;
			}
			set
			{
				if ((this._KAR_GIDLp != value))
				{
					this.SendPropertyChanging();
					this._KAR_GIDLp = value;
					this.SendPropertyChanged("KAR_GIDLp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Seria", DbType="VarChar(5)")]
		public string KAR_Seria
		{
			get
			{
				return this._KAR_Seria;
			}
			set
			{
				if ((this._KAR_Seria != value))
				{
					this.SendPropertyChanging();
					this._KAR_Seria = value;
					this.SendPropertyChanged("KAR_Seria");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Nazwa", DbType="VarChar(30)")]
		public string KAR_Nazwa
		{
			get
			{
				return this._KAR_Nazwa;
			}
			set
			{
				if ((this._KAR_Nazwa != value))
				{
					this.SendPropertyChanging();
					this._KAR_Nazwa = value;
					this.SendPropertyChanged("KAR_Nazwa");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Typ", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Typ
		{
			get
			{
				return this._KAR_Typ;
			}
			set
			{
				if ((this._KAR_Typ != value))
				{
					this.SendPropertyChanging();
					this._KAR_Typ = value;
					this.SendPropertyChanged("KAR_Typ");
				}
			}
		}
		
		/// <summary>
		/// Konto ksiegowe kasy
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_KontoKasy", DbType="VarChar(30)")]
		public string KAR_KontoKasy
		{
			get
			{
				return this._KAR_KontoKasy;
			}
			set
			{
				if ((this._KAR_KontoKasy != value))
				{
					this.SendPropertyChanging();
					this._KAR_KontoKasy = value;
					this.SendPropertyChanged("KAR_KontoKasy");
				}
			}
		}
		
		/// <summary>
		/// Identyfikator banku
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_BNKTyp", DbType="SmallInt")]
		public System.Nullable<short> KAR_BNKTyp
		{
			get
			{
				return this._KAR_BNKTyp;
			}
			set
			{
				if ((this._KAR_BNKTyp != value))
				{
					this.SendPropertyChanging();
					this._KAR_BNKTyp = value;
					this.SendPropertyChanged("KAR_BNKTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_BNKFirma", DbType="Int")]
		public System.Nullable<int> KAR_BNKFirma
		{
			get
			{
				return this._KAR_BNKFirma;
			}
			set
			{
				if ((this._KAR_BNKFirma != value))
				{
					this.SendPropertyChanging();
					this._KAR_BNKFirma = value;
					this.SendPropertyChanged("KAR_BNKFirma");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_BNKNumer", DbType="Int")]
		public System.Nullable<int> KAR_BNKNumer
		{
			get
			{
				return this._KAR_BNKNumer;
			}
			set
			{
				if ((this._KAR_BNKNumer != value))
				{
					this.SendPropertyChanging();
					this._KAR_BNKNumer = value;
					this.SendPropertyChanged("KAR_BNKNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_BNKLp", DbType="SmallInt")]
		public System.Nullable<short> KAR_BNKLp
		{
			get
			{
				return this._KAR_BNKLp;
			}
			set
			{
				if ((this._KAR_BNKLp != value))
				{
					this.SendPropertyChanging();
					this._KAR_BNKLp = value;
					this.SendPropertyChanged("KAR_BNKLp");
				}
			}
		}
		
		/// <summary>
		/// Numer rachunku bankowego
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_NrRachunku", DbType="VarChar(50)")]
		public string KAR_NrRachunku
		{
			get
			{
				return this._KAR_NrRachunku;
			}
			set
			{
				if ((this._KAR_NrRachunku != value))
				{
					this.SendPropertyChanging();
					this._KAR_NrRachunku = value;
					this.SendPropertyChanged("KAR_NrRachunku");
				}
			}
		}
		
		/// <summary>
		/// Numer rachunku jest wg. standardu NRB
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_NRB", DbType="TinyInt")]
		public System.Nullable<byte> KAR_NRB
		{
			get
			{
				return this._KAR_NRB;
			}
			set
			{
				if ((this._KAR_NRB != value))
				{
					this.SendPropertyChanging();
					this._KAR_NRB = value;
					this.SendPropertyChanged("KAR_NRB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_SEPA", DbType="TinyInt")]
		public System.Nullable<byte> KAR_SEPA
		{
			get
			{
				return this._KAR_SEPA;
			}
			set
			{
				if ((this._KAR_SEPA != value))
				{
					this.SendPropertyChanging();
					this._KAR_SEPA = value;
					this.SendPropertyChanged("KAR_SEPA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Modul", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Modul
		{
			get
			{
				return this._KAR_Modul;
			}
			set
			{
				if ((this._KAR_Modul != value))
				{
					this.SendPropertyChanging();
					this._KAR_Modul = value;
					this.SendPropertyChanged("KAR_Modul");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_AutoRaport", DbType="TinyInt")]
		public System.Nullable<byte> KAR_AutoRaport
		{
			get
			{
				return this._KAR_AutoRaport;
			}
			set
			{
				if ((this._KAR_AutoRaport != value))
				{
					this.SendPropertyChanging();
					this._KAR_AutoRaport = value;
					this.SendPropertyChanged("KAR_AutoRaport");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Okres", DbType="SmallInt")]
		public System.Nullable<short> KAR_Okres
		{
			get
			{
				return this._KAR_Okres;
			}
			set
			{
				if ((this._KAR_Okres != value))
				{
					this.SendPropertyChanging();
					this._KAR_Okres = value;
					this.SendPropertyChanged("KAR_Okres");
				}
			}
		}
		
		/// <summary>
		/// Waluta operacji
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Waluta", DbType="VarChar(3)")]
		public string KAR_Waluta
		{
			get
			{
				return this._KAR_Waluta;
			}
			set
			{
				if ((this._KAR_Waluta != value))
				{
					this.SendPropertyChanging();
					this._KAR_Waluta = value;
					this.SendPropertyChanged("KAR_Waluta");
				}
			}
		}
		
		/// <summary>
		/// Domyslny dziennik ksiegowy
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Dziennik", DbType="VarChar(5)")]
		public string KAR_Dziennik
		{
			get
			{
				return this._KAR_Dziennik;
			}
			set
			{
				if ((this._KAR_Dziennik != value))
				{
					this.SendPropertyChanging();
					this._KAR_Dziennik = value;
					this.SendPropertyChanged("KAR_Dziennik");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Bufor", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Bufor
		{
			get
			{
				return this._KAR_Bufor;
			}
			set
			{
				if ((this._KAR_Bufor != value))
				{
					this.SendPropertyChanging();
					this._KAR_Bufor = value;
					this.SendPropertyChanged("KAR_Bufor");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_RachIdent", DbType="VarChar(6)")]
		public string KAR_RachIdent
		{
			get
			{
				return this._KAR_RachIdent;
			}
			set
			{
				if ((this._KAR_RachIdent != value))
				{
					this.SendPropertyChanging();
					this._KAR_RachIdent = value;
					this.SendPropertyChanged("KAR_RachIdent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_RachIdentNrKier", DbType="VarChar(8)")]
		public string KAR_RachIdentNrKier
		{
			get
			{
				return this._KAR_RachIdentNrKier;
			}
			set
			{
				if ((this._KAR_RachIdentNrKier != value))
				{
					this.SendPropertyChanging();
					this._KAR_RachIdentNrKier = value;
					this.SendPropertyChanged("KAR_RachIdentNrKier");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_IdentKontr", DbType="TinyInt")]
		public System.Nullable<byte> KAR_IdentKontr
		{
			get
			{
				return this._KAR_IdentKontr;
			}
			set
			{
				if ((this._KAR_IdentKontr != value))
				{
					this.SendPropertyChanging();
					this._KAR_IdentKontr = value;
					this.SendPropertyChanged("KAR_IdentKontr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Oddzial", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Oddzial
		{
			get
			{
				return this._KAR_Oddzial;
			}
			set
			{
				if ((this._KAR_Oddzial != value))
				{
					this.SendPropertyChanging();
					this._KAR_Oddzial = value;
					this.SendPropertyChanged("KAR_Oddzial");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_AutoZerowanie", DbType="TinyInt")]
		public System.Nullable<byte> KAR_AutoZerowanie
		{
			get
			{
				return this._KAR_AutoZerowanie;
			}
			set
			{
				if ((this._KAR_AutoZerowanie != value))
				{
					this.SendPropertyChanging();
					this._KAR_AutoZerowanie = value;
					this.SendPropertyChanged("KAR_AutoZerowanie");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ZerKAONrPrzychod", DbType="Int")]
		public System.Nullable<int> KAR_ZerKAONrPrzychod
		{
			get
			{
				return this._KAR_ZerKAONrPrzychod;
			}
			set
			{
				if ((this._KAR_ZerKAONrPrzychod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ZerKAONrPrzychod = value;
					this.SendPropertyChanged("KAR_ZerKAONrPrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ZerKAONrRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ZerKAONrRozchod
		{
			get
			{
				return this._KAR_ZerKAONrRozchod;
			}
			set
			{
				if ((this._KAR_ZerKAONrRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ZerKAONrRozchod = value;
					this.SendPropertyChanged("KAR_ZerKAONrRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_AutoPlatnosc", DbType="TinyInt")]
		public System.Nullable<byte> KAR_AutoPlatnosc
		{
			get
			{
				return this._KAR_AutoPlatnosc;
			}
			set
			{
				if ((this._KAR_AutoPlatnosc != value))
				{
					this.SendPropertyChanging();
					this._KAR_AutoPlatnosc = value;
					this.SendPropertyChanged("KAR_AutoPlatnosc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_OpKartTyp", DbType="SmallInt")]
		public System.Nullable<short> KAR_OpKartTyp
		{
			get
			{
				return this._KAR_OpKartTyp;
			}
			set
			{
				if ((this._KAR_OpKartTyp != value))
				{
					this.SendPropertyChanging();
					this._KAR_OpKartTyp = value;
					this.SendPropertyChanged("KAR_OpKartTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_OpKartNumer", DbType="Int")]
		public System.Nullable<int> KAR_OpKartNumer
		{
			get
			{
				return this._KAR_OpKartNumer;
			}
			set
			{
				if ((this._KAR_OpKartNumer != value))
				{
					this.SendPropertyChanging();
					this._KAR_OpKartNumer = value;
					this.SendPropertyChanged("KAR_OpKartNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_KARTyp", DbType="SmallInt")]
		public System.Nullable<short> KAR_KARTyp
		{
			get
			{
				return this._KAR_KARTyp;
			}
			set
			{
				if ((this._KAR_KARTyp != value))
				{
					this.SendPropertyChanging();
					this._KAR_KARTyp = value;
					this.SendPropertyChanged("KAR_KARTyp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_KARNumer", DbType="Int")]
		public System.Nullable<int> KAR_KARNumer
		{
			get
			{
				return this._KAR_KARNumer;
			}
			set
			{
				if ((this._KAR_KARNumer != value))
				{
					this.SendPropertyChanging();
					this._KAR_KARNumer = value;
					this.SendPropertyChanged("KAR_KARNumer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Archiwalne", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Archiwalne
		{
			get
			{
				return this._KAR_Archiwalne;
			}
			set
			{
				if ((this._KAR_Archiwalne != value))
				{
					this.SendPropertyChanging();
					this._KAR_Archiwalne = value;
					this.SendPropertyChanged("KAR_Archiwalne");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Wycena", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Wycena
		{
			get
			{
				return this._KAR_Wycena;
			}
			set
			{
				if ((this._KAR_Wycena != value))
				{
					this.SendPropertyChanging();
					this._KAR_Wycena = value;
					this.SendPropertyChanged("KAR_Wycena");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_Lokata", DbType="TinyInt")]
		public System.Nullable<byte> KAR_Lokata
		{
			get
			{
				return this._KAR_Lokata;
			}
			set
			{
				if ((this._KAR_Lokata != value))
				{
					this.SendPropertyChanging();
					this._KAR_Lokata = value;
					this.SendPropertyChanged("KAR_Lokata");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_OtwarcieBezZamPop", DbType="TinyInt")]
		public System.Nullable<byte> KAR_OtwarcieBezZamPop
		{
			get
			{
				return this._KAR_OtwarcieBezZamPop;
			}
			set
			{
				if ((this._KAR_OtwarcieBezZamPop != value))
				{
					this.SendPropertyChanging();
					this._KAR_OtwarcieBezZamPop = value;
					this.SendPropertyChanged("KAR_OtwarcieBezZamPop");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_JedenNaOkres", DbType="TinyInt")]
		public System.Nullable<byte> KAR_JedenNaOkres
		{
			get
			{
				return this._KAR_JedenNaOkres;
			}
			set
			{
				if ((this._KAR_JedenNaOkres != value))
				{
					this.SendPropertyChanging();
					this._KAR_JedenNaOkres = value;
					this.SendPropertyChanged("KAR_JedenNaOkres");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_SprawdzPrzyZamykaniu", DbType="TinyInt")]
		public System.Nullable<byte> KAR_SprawdzPrzyZamykaniu
		{
			get
			{
				return this._KAR_SprawdzPrzyZamykaniu;
			}
			set
			{
				if ((this._KAR_SprawdzPrzyZamykaniu != value))
				{
					this.SendPropertyChanging();
					this._KAR_SprawdzPrzyZamykaniu = value;
					this.SendPropertyChanged("KAR_SprawdzPrzyZamykaniu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_OkresRaportu", DbType="TinyInt")]
		public System.Nullable<byte> KAR_OkresRaportu
		{
			get
			{
				return this._KAR_OkresRaportu;
			}
			set
			{
				if ((this._KAR_OkresRaportu != value))
				{
					this.SendPropertyChanging();
					this._KAR_OkresRaportu = value;
					this.SendPropertyChanged("KAR_OkresRaportu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_RodzajKursu", DbType="TinyInt")]
		public System.Nullable<byte> KAR_RodzajKursu
		{
			get
			{
				return this._KAR_RodzajKursu;
			}
			set
			{
				if ((this._KAR_RodzajKursu != value))
				{
					this.SendPropertyChanging();
					this._KAR_RodzajKursu = value;
					this.SendPropertyChanged("KAR_RodzajKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_NumerKursu", DbType="SmallInt")]
		public System.Nullable<short> KAR_NumerKursu
		{
			get
			{
				return this._KAR_NumerKursu;
			}
			set
			{
				if ((this._KAR_NumerKursu != value))
				{
					this.SendPropertyChanging();
					this._KAR_NumerKursu = value;
					this.SendPropertyChanged("KAR_NumerKursu");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_WycenaPozniejszymi", DbType="TinyInt")]
		public System.Nullable<byte> KAR_WycenaPozniejszymi
		{
			get
			{
				return this._KAR_WycenaPozniejszymi;
			}
			set
			{
				if ((this._KAR_WycenaPozniejszymi != value))
				{
					this.SendPropertyChanging();
					this._KAR_WycenaPozniejszymi = value;
					this.SendPropertyChanged("KAR_WycenaPozniejszymi");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_CzasModyfikacji", DbType="Int")]
		public System.Nullable<int> KAR_CzasModyfikacji
		{
			get
			{
				return this._KAR_CzasModyfikacji;
			}
			set
			{
				if ((this._KAR_CzasModyfikacji != value))
				{
					this.SendPropertyChanging();
					this._KAR_CzasModyfikacji = value;
					this.SendPropertyChanged("KAR_CzasModyfikacji");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_RachunekVAT", DbType="TinyInt")]
		public System.Nullable<byte> KAR_RachunekVAT
		{
			get
			{
				return this._KAR_RachunekVAT;
			}
			set
			{
				if ((this._KAR_RachunekVAT != value))
				{
					this.SendPropertyChanging();
					this._KAR_RachunekVAT = value;
					this.SendPropertyChanged("KAR_RachunekVAT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOKontrahentPrzychod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOKontrahentPrzychod
		{
			get
			{
				return this._KAR_ImpKAOKontrahentPrzychod;
			}
			set
			{
				if ((this._KAR_ImpKAOKontrahentPrzychod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOKontrahentPrzychod = value;
					this.SendPropertyChanged("KAR_ImpKAOKontrahentPrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOKontrahentRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOKontrahentRozchod
		{
			get
			{
				return this._KAR_ImpKAOKontrahentRozchod;
			}
			set
			{
				if ((this._KAR_ImpKAOKontrahentRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOKontrahentRozchod = value;
					this.SendPropertyChanged("KAR_ImpKAOKontrahentRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOInnePrzychod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOInnePrzychod
		{
			get
			{
				return this._KAR_ImpKAOInnePrzychod;
			}
			set
			{
				if ((this._KAR_ImpKAOInnePrzychod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOInnePrzychod = value;
					this.SendPropertyChanged("KAR_ImpKAOInnePrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOInneRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOInneRozchod
		{
			get
			{
				return this._KAR_ImpKAOInneRozchod;
			}
			set
			{
				if ((this._KAR_ImpKAOInneRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOInneRozchod = value;
					this.SendPropertyChanged("KAR_ImpKAOInneRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOLokatyPrzychod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOLokatyPrzychod
		{
			get
			{
				return this._KAR_ImpKAOLokatyPrzychod;
			}
			set
			{
				if ((this._KAR_ImpKAOLokatyPrzychod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOLokatyPrzychod = value;
					this.SendPropertyChanged("KAR_ImpKAOLokatyPrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOLokatyRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOLokatyRozchod
		{
			get
			{
				return this._KAR_ImpKAOLokatyRozchod;
			}
			set
			{
				if ((this._KAR_ImpKAOLokatyRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOLokatyRozchod = value;
					this.SendPropertyChanged("KAR_ImpKAOLokatyRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOSplitPPrzychod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOSplitPPrzychod
		{
			get
			{
				return this._KAR_ImpKAOSplitPPrzychod;
			}
			set
			{
				if ((this._KAR_ImpKAOSplitPPrzychod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOSplitPPrzychod = value;
					this.SendPropertyChanged("KAR_ImpKAOSplitPPrzychod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOSplitPRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOSplitPRozchod
		{
			get
			{
				return this._KAR_ImpKAOSplitPRozchod;
			}
			set
			{
				if ((this._KAR_ImpKAOSplitPRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOSplitPRozchod = value;
					this.SendPropertyChanged("KAR_ImpKAOSplitPRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_ImpKAOPracownikRozchod", DbType="Int")]
		public System.Nullable<int> KAR_ImpKAOPracownikRozchod
		{
			get
			{
				return this._KAR_ImpKAOPracownikRozchod;
			}
			set
			{
				if ((this._KAR_ImpKAOPracownikRozchod != value))
				{
					this.SendPropertyChanging();
					this._KAR_ImpKAOPracownikRozchod = value;
					this.SendPropertyChanged("KAR_ImpKAOPracownikRozchod");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_IdGrupyRejestru", DbType="Int")]
		public System.Nullable<int> KAR_IdGrupyRejestru
		{
			get
			{
				return this._KAR_IdGrupyRejestru;
			}
			set
			{
				if ((this._KAR_IdGrupyRejestru != value))
				{
					this.SendPropertyChanging();
					this._KAR_IdGrupyRejestru = value;
					this.SendPropertyChanged("KAR_IdGrupyRejestru");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KAR_IdKlientaWBanku", DbType="VarChar(100)")]
		public string KAR_IdKlientaWBanku
		{
			get
			{
				return this._KAR_IdKlientaWBanku;
			}
			set
			{
				if ((this._KAR_IdKlientaWBanku != value))
				{
					this.SendPropertyChanging();
					this._KAR_IdKlientaWBanku = value;
					this.SendPropertyChanged("KAR_IdKlientaWBanku");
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
