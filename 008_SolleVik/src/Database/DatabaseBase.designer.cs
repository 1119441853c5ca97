namespace SolleVik.Database
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.MemSymbole")]
    public class MemSymbole : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _MES_SymbolID;
        
        private System.Nullable<byte> _MES_Typ;
        
        private string _MES_Symbol;
        
        private string _MES_Opis;

        public MemSymbole()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MES_SymbolID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int MES_SymbolID
        {
            get
            {
                return this._MES_SymbolID;
            }
            set
            {
                if ((this._MES_SymbolID != value))
                {
                    this.SendPropertyChanging();
                    this._MES_SymbolID = value;
                    this.SendPropertyChanged("MES_SymbolID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MES_Typ", DbType="TinyInt")]
        public System.Nullable<byte> MES_Typ
        {
            get
            {
                return this._MES_Typ;
            }
            set
            {
                if ((this._MES_Typ != value))
                {
                    this.SendPropertyChanging();
                    this._MES_Typ = value;
                    this.SendPropertyChanged("MES_Typ");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MES_Symbol", DbType="VarChar(20)")]
        public string MES_Symbol
        {
            get
            {
                return this._MES_Symbol;
            }
            set
            {
                if ((this._MES_Symbol != value))
                {
                    this.SendPropertyChanging();
                    this._MES_Symbol = value;
                    this.SendPropertyChanged("MES_Symbol");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MES_Opis", DbType="VarChar(80)")]
        public string MES_Opis
        {
            get
            {
                return this._MES_Opis;
            }
            set
            {
                if ((this._MES_Opis != value))
                {
                    this.SendPropertyChanging();
                    this._MES_Opis = value;
                    this.SendPropertyChanged("MES_Opis");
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

    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.GrupyKrajow")]
    public class GrupyKrajow : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _GKr_ID;
        
        private string _GKr_Kod;
        
        private string _GKr_Nazwa;
        
        private System.Nullable<byte> _GKr_Predefiniowany;

        public GrupyKrajow()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GKr_ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int GKr_ID
        {
            get
            {
                return this._GKr_ID;
            }
            set
            {
                if ((this._GKr_ID != value))
                {
                    this.SendPropertyChanging();
                    this._GKr_ID = value;
                    this.SendPropertyChanged("GKr_ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GKr_Kod", DbType="VarChar(5)")]
        public string GKr_Kod
        {
            get
            {
                return this._GKr_Kod;
            }
            set
            {
                if ((this._GKr_Kod != value))
                {
                    this.SendPropertyChanging();
                    this._GKr_Kod = value;
                    this.SendPropertyChanged("GKr_Kod");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GKr_Nazwa", DbType="VarChar(50)")]
        public string GKr_Nazwa
        {
            get
            {
                return this._GKr_Nazwa;
            }
            set
            {
                if ((this._GKr_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._GKr_Nazwa = value;
                    this.SendPropertyChanged("GKr_Nazwa");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GKr_Predefiniowany", DbType="TinyInt")]
        public System.Nullable<byte> GKr_Predefiniowany
        {
            get
            {
                return this._GKr_Predefiniowany;
            }
            set
            {
                if ((this._GKr_Predefiniowany != value))
                {
                    this.SendPropertyChanging();
                    this._GKr_Predefiniowany = value;
                    this.SendPropertyChanged("GKr_Predefiniowany");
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
