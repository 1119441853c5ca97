/*
 * A LINQ to SQL entity that maps each row of the CDN.KntKonta table to one object with seven
 * column properties. Four of those properties together form the composite primary key. Each setter
 * does nothing when the new value equals the stored one. Otherwise it raises PropertyChanging,
 * writes the backing field, then raises PropertyChanged with the property's name. A DataContext or
 * bound UI can then track edits through these two events.
 */
namespace SolleVik.Database
{

    /// <summary>
    /// The table name here is what System.Data.Linq uses to build SQL for this class, so it must
    /// match the database object exactly.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "CDN.KntKonta")]
    public class KntKonta : object, global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {

        /// <summary>
        /// One static instance is shared by every setter of every object, so PropertyChanging
        /// handlers receive no property name from these arguments.
        /// </summary>
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private short _KKT_KntTyp;

        private int _KKT_KntNumer;

        private int _KKT_SMKID;

        private int _KKT_OkresID;

        private global::System.Nullable<int> _KKT_KKSNumer;

        private global::System.Nullable<byte> _KKT_ZalozKonto;

        private string _KKT_Konto;

        public KntKonta()
        {
        }

        /// <summary>
        /// Together with KKT_KntNumer, KKT_SMKID and KKT_OkresID, this column forms a four-part
        /// key, and a row is identified only by all four values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_KntTyp", DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short KKT_KntTyp
        {
            get
            {
                return this._KKT_KntTyp;
            }
            set
            {
                // An unchanged assignment returns here without raising either event, so setting 3
                // over an existing 3 is invisible to listeners.
                if ((this._KKT_KntTyp != value))
                {
                    // The changing notice comes before the field write, so listeners still see the
                    // old value, and the changed notice comes after it.
                    this.SendPropertyChanging();
                    this._KKT_KntTyp = value;
                    this.SendPropertyChanged("KKT_KntTyp");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_KntNumer", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KKT_KntNumer
        {
            get
            {
                return this._KKT_KntNumer;
            }
            set
            {
                if ((this._KKT_KntNumer != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_KntNumer = value;
                    this.SendPropertyChanged("KKT_KntNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_SMKID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KKT_SMKID
        {
            get
            {
                return this._KKT_SMKID;
            }
            set
            {
                if ((this._KKT_SMKID != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_SMKID = value;
                    this.SendPropertyChanged("KKT_SMKID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_OkresID", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KKT_OkresID
        {
            get
            {
                return this._KKT_OkresID;
            }
            set
            {
                if ((this._KKT_OkresID != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_OkresID = value;
                    this.SendPropertyChanged("KKT_OkresID");
                }
            }
        }

        /// <summary>
        /// The lifted != on Nullable&lt;int&gt; treats null and 5 as different but null and null as
        /// equal, so clearing an already-null value raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_KKSNumer", DbType = "Int")]
        public global::System.Nullable<int> KKT_KKSNumer
        {
            get
            {
                return this._KKT_KKSNumer;
            }
            set
            {
                if ((this._KKT_KKSNumer != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_KKSNumer = value;
                    this.SendPropertyChanged("KKT_KKSNumer");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_ZalozKonto", DbType = "TinyInt")]
        public global::System.Nullable<byte> KKT_ZalozKonto
        {
            get
            {
                return this._KKT_ZalozKonto;
            }
            set
            {
                if ((this._KKT_ZalozKonto != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_ZalozKonto = value;
                    this.SendPropertyChanged("KKT_ZalozKonto");
                }
            }
        }

        /// <summary>
        /// String != compares content, not references, so assigning an equal string raises no
        /// events, and nothing here enforces the VarChar(50) length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_KKT_Konto", DbType = "VarChar(50)")]
        public string KKT_Konto
        {
            get
            {
                return this._KKT_Konto;
            }
            set
            {
                if ((this._KKT_Konto != value))
                {
                    this.SendPropertyChanging();
                    this._KKT_Konto = value;
                    this.SendPropertyChanged("KKT_Konto");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The null check skips raising the event when there are no subscribers, and being virtual
        /// lets a subclass change how notices go out.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing notice, this one allocates fresh arguments on each call so that it
        /// carries the property name.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
