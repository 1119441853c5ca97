namespace SolleVik.Database
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

    public partial class TraNag : System.ComponentModel.INotifyPropertyChanging, System.ComponentModel.INotifyPropertyChanged
    {
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KntLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_KntLp
        {
            get
            {
                return this._TrN_KntLp;
            }
            set
            {
                if ((this._TrN_KntLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KntLp = value;
                    this.SendPropertyChanged("TrN_KntLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KnATyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_KnATyp
        {
            get
            {
                return this._TrN_KnATyp;
            }
            set
            {
                if ((this._TrN_KnATyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KnATyp = value;
                    this.SendPropertyChanged("TrN_KnATyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KnAFirma", DbType = "Int")]
        public System.Nullable<int> TrN_KnAFirma
        {
            get
            {
                return this._TrN_KnAFirma;
            }
            set
            {
                if ((this._TrN_KnAFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KnAFirma = value;
                    this.SendPropertyChanged("TrN_KnAFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KnANumer", DbType = "Int")]
        public System.Nullable<int> TrN_KnANumer
        {
            get
            {
                return this._TrN_KnANumer;
            }
            set
            {
                if ((this._TrN_KnANumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KnANumer = value;
                    this.SendPropertyChanged("TrN_KnANumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KnALp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_KnALp
        {
            get
            {
                return this._TrN_KnALp;
            }
            set
            {
                if ((this._TrN_KnALp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KnALp = value;
                    this.SendPropertyChanged("TrN_KnALp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AkwTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_AkwTyp
        {
            get
            {
                return this._TrN_AkwTyp;
            }
            set
            {
                if ((this._TrN_AkwTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AkwTyp = value;
                    this.SendPropertyChanged("TrN_AkwTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AkwFirma", DbType = "Int")]
        public System.Nullable<int> TrN_AkwFirma
        {
            get
            {
                return this._TrN_AkwFirma;
            }
            set
            {
                if ((this._TrN_AkwFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AkwFirma = value;
                    this.SendPropertyChanged("TrN_AkwFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AkwNumer", DbType = "Int")]
        public System.Nullable<int> TrN_AkwNumer
        {
            get
            {
                return this._TrN_AkwNumer;
            }
            set
            {
                if ((this._TrN_AkwNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AkwNumer = value;
                    this.SendPropertyChanged("TrN_AkwNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AkwLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_AkwLp
        {
            get
            {
                return this._TrN_AkwLp;
            }
            set
            {
                if ((this._TrN_AkwLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AkwLp = value;
                    this.SendPropertyChanged("TrN_AkwLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AdWTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_AdWTyp
        {
            get
            {
                return this._TrN_AdWTyp;
            }
            set
            {
                if ((this._TrN_AdWTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AdWTyp = value;
                    this.SendPropertyChanged("TrN_AdWTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AdWFirma", DbType = "Int")]
        public System.Nullable<int> TrN_AdWFirma
        {
            get
            {
                return this._TrN_AdWFirma;
            }
            set
            {
                if ((this._TrN_AdWFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AdWFirma = value;
                    this.SendPropertyChanged("TrN_AdWFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AdWNumer", DbType = "Int")]
        public System.Nullable<int> TrN_AdWNumer
        {
            get
            {
                return this._TrN_AdWNumer;
            }
            set
            {
                if ((this._TrN_AdWNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AdWNumer = value;
                    this.SendPropertyChanged("TrN_AdWNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_AdWLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_AdWLp
        {
            get
            {
                return this._TrN_AdWLp;
            }
            set
            {
                if ((this._TrN_AdWLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_AdWLp = value;
                    this.SendPropertyChanged("TrN_AdWLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SchTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_SchTyp
        {
            get
            {
                return this._TrN_SchTyp;
            }
            set
            {
                if ((this._TrN_SchTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SchTyp = value;
                    this.SendPropertyChanged("TrN_SchTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SchFirma", DbType = "Int")]
        public System.Nullable<int> TrN_SchFirma
        {
            get
            {
                return this._TrN_SchFirma;
            }
            set
            {
                if ((this._TrN_SchFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SchFirma = value;
                    this.SendPropertyChanged("TrN_SchFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SchNumer", DbType = "Int")]
        public System.Nullable<int> TrN_SchNumer
        {
            get
            {
                return this._TrN_SchNumer;
            }
            set
            {
                if ((this._TrN_SchNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SchNumer = value;
                    this.SendPropertyChanged("TrN_SchNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SchLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_SchLp
        {
            get
            {
                return this._TrN_SchLp;
            }
            set
            {
                if ((this._TrN_SchLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SchLp = value;
                    this.SendPropertyChanged("TrN_SchLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_ZaNTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_ZaNTyp
        {
            get
            {
                return this._TrN_ZaNTyp;
            }
            set
            {
                if ((this._TrN_ZaNTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_ZaNTyp = value;
                    this.SendPropertyChanged("TrN_ZaNTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_ZaNFirma", DbType = "Int")]
        public System.Nullable<int> TrN_ZaNFirma
        {
            get
            {
                return this._TrN_ZaNFirma;
            }
            set
            {
                if ((this._TrN_ZaNFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_ZaNFirma = value;
                    this.SendPropertyChanged("TrN_ZaNFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_ZaNNumer", DbType = "Int")]
        public System.Nullable<int> TrN_ZaNNumer
        {
            get
            {
                return this._TrN_ZaNNumer;
            }
            set
            {
                if ((this._TrN_ZaNNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_ZaNNumer = value;
                    this.SendPropertyChanged("TrN_ZaNNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_ZaNLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_ZaNLp
        {
            get
            {
                return this._TrN_ZaNLp;
            }
            set
            {
                if ((this._TrN_ZaNLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_ZaNLp = value;
                    this.SendPropertyChanged("TrN_ZaNLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SaNTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_SaNTyp
        {
            get
            {
                return this._TrN_SaNTyp;
            }
            set
            {
                if ((this._TrN_SaNTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SaNTyp = value;
                    this.SendPropertyChanged("TrN_SaNTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SaNFirma", DbType = "Int")]
        public System.Nullable<int> TrN_SaNFirma
        {
            get
            {
                return this._TrN_SaNFirma;
            }
            set
            {
                if ((this._TrN_SaNFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SaNFirma = value;
                    this.SendPropertyChanged("TrN_SaNFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SaNNumer", DbType = "Int")]
        public System.Nullable<int> TrN_SaNNumer
        {
            get
            {
                return this._TrN_SaNNumer;
            }
            set
            {
                if ((this._TrN_SaNNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SaNNumer = value;
                    this.SendPropertyChanged("TrN_SaNNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_SaNLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_SaNLp
        {
            get
            {
                return this._TrN_SaNLp;
            }
            set
            {
                if ((this._TrN_SaNLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SaNLp = value;
                    this.SendPropertyChanged("TrN_SaNLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KonTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_KonTyp
        {
            get
            {
                return this._TrN_KonTyp;
            }
            set
            {
                if ((this._TrN_KonTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KonTyp = value;
                    this.SendPropertyChanged("TrN_KonTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KonFirma", DbType = "Int")]
        public System.Nullable<int> TrN_KonFirma
        {
            get
            {
                return this._TrN_KonFirma;
            }
            set
            {
                if ((this._TrN_KonFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KonFirma = value;
                    this.SendPropertyChanged("TrN_KonFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KonNumer", DbType = "Int")]
        public System.Nullable<int> TrN_KonNumer
        {
            get
            {
                return this._TrN_KonNumer;
            }
            set
            {
                if ((this._TrN_KonNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KonNumer = value;
                    this.SendPropertyChanged("TrN_KonNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_KonLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_KonLp
        {
            get
            {
                return this._TrN_KonLp;
            }
            set
            {
                if ((this._TrN_KonLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KonLp = value;
                    this.SendPropertyChanged("TrN_KonLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TKTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_TKTyp
        {
            get
            {
                return this._TrN_TKTyp;
            }
            set
            {
                if ((this._TrN_TKTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TKTyp = value;
                    this.SendPropertyChanged("TrN_TKTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TKFirma", DbType = "Int")]
        public System.Nullable<int> TrN_TKFirma
        {
            get
            {
                return this._TrN_TKFirma;
            }
            set
            {
                if ((this._TrN_TKFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TKFirma = value;
                    this.SendPropertyChanged("TrN_TKFirma");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TKNumer", DbType = "Int")]
        public System.Nullable<int> TrN_TKNumer
        {
            get
            {
                return this._TrN_TKNumer;
            }
            set
            {
                if ((this._TrN_TKNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TKNumer = value;
                    this.SendPropertyChanged("TrN_TKNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TKLp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_TKLp
        {
            get
            {
                return this._TrN_TKLp;
            }
            set
            {
                if ((this._TrN_TKLp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TKLp = value;
                    this.SendPropertyChanged("TrN_TKLp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_Dziennik", DbType = "VarChar(5)")]
        public string TrN_Dziennik
        {
            get
            {
                return this._TrN_Dziennik;
            }
            set
            {
                if ((this._TrN_Dziennik != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_Dziennik = value;
                    this.SendPropertyChanged("TrN_Dziennik");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_Data2", DbType = "Int")]
        public System.Nullable<int> TrN_Data2
        {
            get
            {
                return this._TrN_Data2;
            }
            set
            {
                if ((this._TrN_Data2 != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_Data2 = value;
                    this.SendPropertyChanged("TrN_Data2");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_Data3", DbType = "Int")]
        public System.Nullable<int> TrN_Data3
        {
            get
            {
                return this._TrN_Data3;
            }
            set
            {
                if ((this._TrN_Data3 != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_Data3 = value;
                    this.SendPropertyChanged("TrN_Data3");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TrNTyp", DbType = "SmallInt")]
        public System.Nullable<short> TrN_TrNTyp
        {
            get
            {
                return this._TrN_TrNTyp;
            }
            set
            {
                if ((this._TrN_TrNTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TrNTyp = value;
                    this.SendPropertyChanged("TrN_TrNTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_TrN_TrNRok", DbType = "SmallInt")]
        public System.Nullable<short> TrN_TrNRok
        {
            get
            {
                return this._TrN_TrNRok;
            }
            set
            {
                if ((this._TrN_TrNRok != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_TrNRok = value;
                    this.SendPropertyChanged("TrN_TrNRok");
                }
            }
        }
    }
}
#pragma warning restore 1591
