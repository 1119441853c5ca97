/*
 * Maps rows of CDN.TwrGrupy to objects for LINQ to SQL, with a four-column composite key and one
 * database-generated column outside the key. Each setter checks for an equal value first, then
 * raises PropertyChanging with a shared empty-named argument, stores the field, and raises
 * PropertyChanged with the property name. A DataContext subscribed to these events records the
 * original state before the edit. Rows loaded from the database are written straight into the
 * private fields named by Storage, so reading raises no events. Only TwG_SyncId is read back from
 * the database after writes.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
namespace SolleVik.Database
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.TwrGrupy")]
    public class TwrGrupy : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Static and shared across all instances. Because its property name is empty, a
        /// PropertyChanging handler cannot tell which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private short _TwG_GIDTyp;
        
        private System.Nullable<int> _TwG_GIDFirma;
        
        /// <summary>
        /// Part of the key and NOT NULL, so it is a plain int, and a new object carries 0 here
        /// until it is set.
        /// </summary>
        private int _TwG_GIDNumer;
        
        /// <summary>
        /// Unlike GIDNumer, this Lp column is nullable and outside the key, so it takes no part in
        /// identifying the row.
        /// </summary>
        private System.Nullable<short> _TwG_GIDLp;
        
        private short _TwG_GrOTyp;
        
        private System.Nullable<int> _TwG_GrOFirma;
        
        private int _TwG_GrONumer;
        
        private System.Nullable<short> _TwG_GrOLp;
        
        private string _TwG_Kod;
        
        private string _TwG_Nazwa;
        
        private System.Nullable<int> _TwG_CzasModyfikacji;
        
        /// <summary>
        /// Not nullable and not a key. A new object holds 0 here until a submit syncs the database
        /// value into it.
        /// </summary>
        private int _TwG_SyncId;
        
        private System.Nullable<int> _TwG_KategoriaBIId;

        public TwrGrupy()
        {
        }
        
        /// <summary>
        /// One of four IsPrimaryKey columns: TwG_GIDTyp, TwG_GIDNumer, TwG_GrOTyp and TwG_GrONumer
        /// together form the identity. Two objects with the same GID pair but different GrO pairs,
        /// say GrONumer 10 and 11, are separate rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short TwG_GIDTyp
        {
            get
            {
                return this._TwG_GIDTyp;
            }
            set
            {
                // Setting the current value returns without events, so the object is not marked as
                // modified.
                if ((this._TwG_GIDTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GIDTyp = value;
                    this.SendPropertyChanged("TwG_GIDTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDFirma", DbType="Int")]
        public System.Nullable<int> TwG_GIDFirma
        {
            get
            {
                return this._TwG_GIDFirma;
            }
            set
            {
                // Lifted nullable comparison: null versus null is equal and skips the update,
                // while null versus 0 is a change.
                if ((this._TwG_GIDFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GIDFirma = value;
                    this.SendPropertyChanged("TwG_GIDFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TwG_GIDNumer
        {
            get
            {
                return this._TwG_GIDNumer;
            }
            set
            {
                if ((this._TwG_GIDNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GIDNumer = value;
                    this.SendPropertyChanged("TwG_GIDNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GIDLp", DbType="SmallInt")]
        public System.Nullable<short> TwG_GIDLp
        {
            get
            {
                return this._TwG_GIDLp;
            }
            set
            {
                if ((this._TwG_GIDLp != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GIDLp = value;
                    this.SendPropertyChanged("TwG_GIDLp");
                }
            }
        }
        
        /// <summary>
        /// The GrO pair is the second half of the key. None of the four key columns is
        /// database-generated, so whatever values the object holds at insert time become its key.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short TwG_GrOTyp
        {
            get
            {
                return this._TwG_GrOTyp;
            }
            set
            {
                if ((this._TwG_GrOTyp != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GrOTyp = value;
                    this.SendPropertyChanged("TwG_GrOTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOFirma", DbType="Int")]
        public System.Nullable<int> TwG_GrOFirma
        {
            get
            {
                return this._TwG_GrOFirma;
            }
            set
            {
                if ((this._TwG_GrOFirma != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GrOFirma = value;
                    this.SendPropertyChanged("TwG_GrOFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrONumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int TwG_GrONumer
        {
            get
            {
                return this._TwG_GrONumer;
            }
            set
            {
                if ((this._TwG_GrONumer != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GrONumer = value;
                    this.SendPropertyChanged("TwG_GrONumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_GrOLp", DbType="SmallInt")]
        public System.Nullable<short> TwG_GrOLp
        {
            get
            {
                return this._TwG_GrOLp;
            }
            set
            {
                if ((this._TwG_GrOLp != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_GrOLp = value;
                    this.SendPropertyChanged("TwG_GrOLp");
                }
            }
        }
        
        /// <summary>
        /// The 40-character limit is in the mapping only; the setter stores longer strings as
        /// given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_Kod", DbType="VarChar(40)")]
        public string TwG_Kod
        {
            get
            {
                return this._TwG_Kod;
            }
            set
            {
                // Compares string contents; going from null to an empty string counts as a change.
                if ((this._TwG_Kod != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_Kod = value;
                    this.SendPropertyChanged("TwG_Kod");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_Nazwa", DbType="VarChar(255)")]
        public string TwG_Nazwa
        {
            get
            {
                return this._TwG_Nazwa;
            }
            set
            {
                if ((this._TwG_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_Nazwa = value;
                    this.SendPropertyChanged("TwG_Nazwa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_CzasModyfikacji", DbType="Int")]
        public System.Nullable<int> TwG_CzasModyfikacji
        {
            get
            {
                return this._TwG_CzasModyfikacji;
            }
            set
            {
                if ((this._TwG_CzasModyfikacji != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_CzasModyfikacji = value;
                    this.SendPropertyChanged("TwG_CzasModyfikacji");
                }
            }
        }
        
        /// <summary>
        /// IDENTITY with IsDbGenerated keeps this column out of the INSERT and UPDATE statements
        /// LINQ to SQL builds, and AutoSync.Always reads it back after both kinds of write. It is
        /// not a key, so identity comes only from the four GID and GrO columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_SyncId", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int TwG_SyncId
        {
            get
            {
                return this._TwG_SyncId;
            }
            set
            {
                if ((this._TwG_SyncId != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_SyncId = value;
                    this.SendPropertyChanged("TwG_SyncId");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TwG_KategoriaBIId", DbType="Int")]
        public System.Nullable<int> TwG_KategoriaBIId
        {
            get
            {
                return this._TwG_KategoriaBIId;
            }
            set
            {
                if ((this._TwG_KategoriaBIId != value))
                {
                    this.SendPropertyChanging();
                    this._TwG_KategoriaBIId = value;
                    this.SendPropertyChanged("TwG_KategoriaBIId");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this first, so a derived class overriding it affects all columns at
        /// once. It does nothing when no handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after the field is written; it allocates a new PropertyChangedEventArgs carrying
        /// the property name for each change.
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
