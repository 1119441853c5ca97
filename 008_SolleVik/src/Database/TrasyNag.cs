/*
 * Maps rows of CDN.TrasyNag to objects for LINQ to SQL, with a single database-generated integer
 * key and nullable columns otherwise. Every setter follows one pattern: return if the new value
 * equals the stored one; else raise PropertyChanging with shared empty arguments, store the value,
 * then raise PropertyChanged naming the property. That order lets a DataContext capture the
 * original value before the edit and mark the object modified. When rows are read, LINQ to SQL
 * fills the private fields named in Storage directly, so loading raises no events.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace SolleVik.Database
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TrasyNag")]
    public class TrasyNag : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One static, empty-named instance reused by all objects and setters. Handlers cannot tell
        /// from it which property is changing, only that this object is.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Stays 0 on a new object until an insert is submitted and the database assigns the real
        /// value.
        /// </summary>
        private int _TsN_Id;
        
        private System.Nullable<int> _TsN_Lokalizacja;
        
        private string _TsN_Akronim;
        
        private string _TsN_Opis;
        
        private System.Nullable<short> _TsN_KntTyp;
        
        private System.Nullable<int> _TsN_KntNumer;
        
        private System.Nullable<short> _TsN_KierTyp;
        
        private System.Nullable<int> _TsN_KierNumer;
        
        private System.Nullable<short> _TsN_KierLp;
        
        private System.Nullable<int> _TsN_SamId;
        
        /// <summary>
        /// Decimal(7,2) holds seven digits with two after the point, so the largest value is
        /// 99999.99. A C# decimal can carry more precision than the column, and the setter neither
        /// rounds nor range-checks.
        /// </summary>
        private System.Nullable<decimal> _TsN_Dlugosc;
        
        private string _TsN_Nazwa;

        public TrasyNag()
        {
        }
        
        /// <summary>
        /// IDENTITY with IsDbGenerated means LINQ to SQL leaves this column out of the INSERT it
        /// builds. AutoSync.OnInsert then reads the generated number back into _TsN_Id after the
        /// insert. It is the only key column, so this one integer identifies each row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Id", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int TsN_Id
        {
            get
            {
                return this._TsN_Id;
            }
            set
            {
                if ((this._TsN_Id != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Id = value;
                    this.SendPropertyChanged("TsN_Id");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Lokalizacja", DbType="Int")]
        public System.Nullable<int> TsN_Lokalizacja
        {
            get
            {
                return this._TsN_Lokalizacja;
            }
            set
            {
                // The nullable comparison is lifted: two nulls are equal and skip the update,
                // while null against a number, including 0, is a change that raises both events.
                if ((this._TsN_Lokalizacja != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Lokalizacja = value;
                    this.SendPropertyChanged("TsN_Lokalizacja");
                }
            }
        }
        
        /// <summary>
        /// The 20-character limit is part of the mapping only; the setter accepts a longer string
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Akronim", DbType="VarChar(20)")]
        public string TsN_Akronim
        {
            get
            {
                return this._TsN_Akronim;
            }
            set
            {
                // String inequality compares characters, so assigning an equal string from another
                // source raises nothing. A switch between null and an empty string does count as a
                // change.
                if ((this._TsN_Akronim != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Akronim = value;
                    this.SendPropertyChanged("TsN_Akronim");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Opis", DbType="VarChar(255)")]
        public string TsN_Opis
        {
            get
            {
                return this._TsN_Opis;
            }
            set
            {
                if ((this._TsN_Opis != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Opis = value;
                    this.SendPropertyChanged("TsN_Opis");
                }
            }
        }
        
        /// <summary>
        /// Nullable&lt;short&gt; matches SmallInt, so non-null values range from -32768 to 32767.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_KntTyp", DbType="SmallInt")]
        public System.Nullable<short> TsN_KntTyp
        {
            get
            {
                return this._TsN_KntTyp;
            }
            set
            {
                if ((this._TsN_KntTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_KntTyp = value;
                    this.SendPropertyChanged("TsN_KntTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_KntNumer", DbType="Int")]
        public System.Nullable<int> TsN_KntNumer
        {
            get
            {
                return this._TsN_KntNumer;
            }
            set
            {
                if ((this._TsN_KntNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_KntNumer = value;
                    this.SendPropertyChanged("TsN_KntNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_KierTyp", DbType="SmallInt")]
        public System.Nullable<short> TsN_KierTyp
        {
            get
            {
                return this._TsN_KierTyp;
            }
            set
            {
                if ((this._TsN_KierTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_KierTyp = value;
                    this.SendPropertyChanged("TsN_KierTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_KierNumer", DbType="Int")]
        public System.Nullable<int> TsN_KierNumer
        {
            get
            {
                return this._TsN_KierNumer;
            }
            set
            {
                if ((this._TsN_KierNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_KierNumer = value;
                    this.SendPropertyChanged("TsN_KierNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_KierLp", DbType="SmallInt")]
        public System.Nullable<short> TsN_KierLp
        {
            get
            {
                return this._TsN_KierLp;
            }
            set
            {
                if ((this._TsN_KierLp != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_KierLp = value;
                    this.SendPropertyChanged("TsN_KierLp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_SamId", DbType="Int")]
        public System.Nullable<int> TsN_SamId
        {
            get
            {
                return this._TsN_SamId;
            }
            set
            {
                if ((this._TsN_SamId != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_SamId = value;
                    this.SendPropertyChanged("TsN_SamId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Dlugosc", DbType="Decimal(7,2)")]
        public System.Nullable<decimal> TsN_Dlugosc
        {
            get
            {
                return this._TsN_Dlugosc;
            }
            set
            {
                // Decimals compare by numeric value, so 1.5 and 1.50 are equal here, and assigning
                // one over the other raises no events.
                if ((this._TsN_Dlugosc != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Dlugosc = value;
                    this.SendPropertyChanged("TsN_Dlugosc");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TsN_Nazwa", DbType="VarChar(100)")]
        public string TsN_Nazwa
        {
            get
            {
                return this._TsN_Nazwa;
            }
            set
            {
                if ((this._TsN_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._TsN_Nazwa = value;
                    this.SendPropertyChanged("TsN_Nazwa");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this before the field is written, so overriding it in a derived class
        /// changes how all columns announce edits. With no handlers attached it returns without
        /// doing anything.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is written, with the property's name in a new
        /// PropertyChangedEventArgs, so bound handlers can see which column changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
