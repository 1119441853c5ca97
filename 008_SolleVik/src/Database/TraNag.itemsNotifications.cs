/*
 * Maps rows of a LINQ to SQL table onto the TraNag entity and reports every column change so a
 * DataContext can track it. Each property names its private backing field in the ColumnAttribute
 * Storage value. Its setter does nothing when the new value equals the current one. Otherwise it
 * raises PropertyChanging, assigns the field, then raises PropertyChanged with the property's
 * name. The TraElems association links this row to TraElem rows by matching GID numbers. The
 * attach and detach helpers set or clear each child's TraNag reference and raise PropertyChanging
 * on this parent first.
 */
namespace SolleVik.Database
{
    using System;
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    
    
    
    /// <summary>
    /// Partial Class : TraNag
    /// </summary>
    public partial class TraNag : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance serves every PropertyChanging notification, so no allocation happens
        /// per set. Its name is empty, which tells listeners that the entity is about to change
        /// without saying which member. LINQ to SQL's change tracker needs only that signal to copy
        /// the original values before the first edit.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        #region Properties

        /// <summary>
        /// Because Storage names the field, LINQ to SQL writes loaded column values straight into
        /// _TrN_PodzialPlatNiePytaj when it materializes a row. Loading therefore bypasses this
        /// setter and raises no change events. A TinyInt column maps to a nullable byte, so valid
        /// values are 0 to 255 or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_PodzialPlatNiePytaj", DbType="TinyInt")]
        public System.Nullable<byte> TrN_PodzialPlatNiePytaj
        {
            get
            {
                return this._TrN_PodzialPlatNiePytaj;
            }
            set
            {
                // The comparison uses lifted nullable semantics, so null against null counts as
                // equal and raises no events. Null against 1, or 1 against 2, counts as different
                // and runs the three steps below.
                if ((this._TrN_PodzialPlatNiePytaj != value))
                {
                    // PropertyChanging must fire before the assignment. A tracker listening to it
                    // can then still read the old value; reversing these two lines would let the
                    // new value be recorded as the original.
                    this.SendPropertyChanging();
                    this._TrN_PodzialPlatNiePytaj = value;
                    // The name passed here must match the property name exactly, or bindings
                    // listening for this property will not refresh.
                    this.SendPropertyChanged("TrN_PodzialPlatNiePytaj");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataWplywuFA", DbType="Int")]
        public System.Nullable<int> TrN_DataWplywuFA
        {
            get
            {
                return this._TrN_DataWplywuFA;
            }
            set
            {
                // Every Int-mapped property follows the same compare, notify, assign, notify
                // sequence, with nullable int in place of nullable byte.
                if ((this._TrN_DataWplywuFA != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_DataWplywuFA = value;
                    this.SendPropertyChanged("TrN_DataWplywuFA");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DataKsiegowania", DbType="Int")]
        public System.Nullable<int> TrN_DataKsiegowania
        {
            get
            {
                return this._TrN_DataKsiegowania;
            }
            set
            {
                if ((this._TrN_DataKsiegowania != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_DataKsiegowania = value;
                    this.SendPropertyChanged("TrN_DataKsiegowania");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MetodaKasowa", DbType="TinyInt")]
        public System.Nullable<byte> TrN_MetodaKasowa
        {
            get
            {
                return this._TrN_MetodaKasowa;
            }
            set
            {
                if ((this._TrN_MetodaKasowa != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_MetodaKasowa = value;
                    this.SendPropertyChanged("TrN_MetodaKasowa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KorektaDanych", DbType="TinyInt")]
        public System.Nullable<byte> TrN_KorektaDanych
        {
            get
            {
                return this._TrN_KorektaDanych;
            }
            set
            {
                if ((this._TrN_KorektaDanych != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KorektaDanych = value;
                    this.SendPropertyChanged("TrN_KorektaDanych");
                }
            }
        }
        
        /// <summary>
        /// The KKG, KKD, KKP, KAG, KAD and KAP number properties are six independent nullable int
        /// columns. No code in this class links their values to one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KKGNumer", DbType="Int")]
        public System.Nullable<int> TrN_KKGNumer
        {
            get
            {
                return this._TrN_KKGNumer;
            }
            set
            {
                if ((this._TrN_KKGNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KKGNumer = value;
                    this.SendPropertyChanged("TrN_KKGNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KKDNumer", DbType="Int")]
        public System.Nullable<int> TrN_KKDNumer
        {
            get
            {
                return this._TrN_KKDNumer;
            }
            set
            {
                // Setting this to its current value, including null to null, skips both events, so
                // the entity is not marked as modified.
                if ((this._TrN_KKDNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KKDNumer = value;
                    this.SendPropertyChanged("TrN_KKDNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KKPNumer", DbType="Int")]
        public System.Nullable<int> TrN_KKPNumer
        {
            get
            {
                return this._TrN_KKPNumer;
            }
            set
            {
                if ((this._TrN_KKPNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KKPNumer = value;
                    this.SendPropertyChanged("TrN_KKPNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KAGNumer", DbType="Int")]
        public System.Nullable<int> TrN_KAGNumer
        {
            get
            {
                return this._TrN_KAGNumer;
            }
            set
            {
                if ((this._TrN_KAGNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KAGNumer = value;
                    this.SendPropertyChanged("TrN_KAGNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KADNumer", DbType="Int")]
        public System.Nullable<int> TrN_KADNumer
        {
            get
            {
                return this._TrN_KADNumer;
            }
            set
            {
                if ((this._TrN_KADNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KADNumer = value;
                    this.SendPropertyChanged("TrN_KADNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_KAPNumer", DbType="Int")]
        public System.Nullable<int> TrN_KAPNumer
        {
            get
            {
                return this._TrN_KAPNumer;
            }
            set
            {
                if ((this._TrN_KAPNumer != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_KAPNumer = value;
                    this.SendPropertyChanged("TrN_KAPNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_ProceduraUproszcz", DbType="TinyInt")]
        public System.Nullable<byte> TrN_ProceduraUproszcz
        {
            get
            {
                return this._TrN_ProceduraUproszcz;
            }
            set
            {
                if ((this._TrN_ProceduraUproszcz != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_ProceduraUproszcz = value;
                    this.SendPropertyChanged("TrN_ProceduraUproszcz");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OCR", DbType="TinyInt")]
        public System.Nullable<byte> TrN_OCR
        {
            get
            {
                return this._TrN_OCR;
            }
            set
            {
                if ((this._TrN_OCR != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_OCR = value;
                    this.SendPropertyChanged("TrN_OCR");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_SposobRozbiciaKosztow", DbType="TinyInt")]
        public System.Nullable<byte> TrN_SposobRozbiciaKosztow
        {
            get
            {
                return this._TrN_SposobRozbiciaKosztow;
            }
            set
            {
                if ((this._TrN_SposobRozbiciaKosztow != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_SposobRozbiciaKosztow = value;
                    this.SendPropertyChanged("TrN_SposobRozbiciaKosztow");
                }
            }
        }
        
        /// <summary>
        /// A VarChar(40) column maps to a plain string, and the setter does not check its length.
        /// String inequality is ordinal and case-sensitive, so changing only letter case, as from
        /// "ab" to "AB", still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_GUID", DbType="VarChar(40)")]
        public string TrN_GUID
        {
            get
            {
                return this._TrN_GUID;
            }
            set
            {
                if ((this._TrN_GUID != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_GUID = value;
                    this.SendPropertyChanged("TrN_GUID");
                }
            }
        }
        
        /// <summary>
        /// A null value here is stored as a database NULL, which is distinct from 0. Both 0 and
        /// null are accepted without a range check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_OperatorPOS", DbType="Int")]
        public System.Nullable<int> TrN_OperatorPOS
        {
            get
            {
                return this._TrN_OperatorPOS;
            }
            set
            {
                if ((this._TrN_OperatorPOS != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_OperatorPOS = value;
                    this.SendPropertyChanged("TrN_OperatorPOS");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_MPP", DbType="TinyInt")]
        public System.Nullable<byte> TrN_MPP
        {
            get
            {
                return this._TrN_MPP;
            }
            set
            {
                if ((this._TrN_MPP != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_MPP = value;
                    this.SendPropertyChanged("TrN_MPP");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_JestLimitCelowy", DbType="TinyInt")]
        public System.Nullable<byte> TrN_JestLimitCelowy
        {
            get
            {
                return this._TrN_JestLimitCelowy;
            }
            set
            {
                if ((this._TrN_JestLimitCelowy != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_JestLimitCelowy = value;
                    this.SendPropertyChanged("TrN_JestLimitCelowy");
                }
            }
        }
        
        /// <summary>
        /// Like TrN_GUID, this string is not trimmed or checked against its VarChar(50) limit
        /// before assignment. An empty string and null count as different values, so switching
        /// between them raises change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TrN_DokTypJPK", DbType="VarChar(50)")]
        public string TrN_DokTypJPK
        {
            get
            {
                return this._TrN_DokTypJPK;
            }
            set
            {
                if ((this._TrN_DokTypJPK != value))
                {
                    this.SendPropertyChanging();
                    this._TrN_DokTypJPK = value;
                    this.SendPropertyChanged("TrN_DokTypJPK");
                }
            }
        }
        
        /// <summary>
        /// This is a one-to-many link: the TraElem rows whose TrE_GIDNumer equals this row's
        /// TrN_GIDNumer belong to this header. The set is filled from the _TraElems field.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="TraNag_TraElem", Storage="_TraElems", ThisKey="TrN_GIDNumer", OtherKey="TrE_GIDNumer")]
        public EntitySet<TraElem> TraElems
        {
            get
            {
                return this._TraElems;
            }
            set
            {
                // Assign replaces the contents of the existing EntitySet rather than swapping the
                // field for the passed collection. Any callbacks the set was created with
                // therefore stay attached.
                this._TraElems.Assign(value);
            }
        }
        #endregion


        /// <summary>
        /// Change trackers and UI bindings subscribe here. The event is raised with the shared
        /// empty-named arguments before any column field is modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change, carrying the changed property's name. Setters whose value
        /// is unchanged never raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Virtual so a derived class can add behaviour before a change, for example validation. An
        /// override that skips the base call stops the tracker from seeing edits.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // Reuses the shared empty-named arguments, so handlers cannot tell from the
                // arguments which property is changing.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Takes the property name so listeners can refresh just that member. A fresh
        /// PropertyChangedEventArgs is built on each call because the name differs per property.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Adding a TraElem to TraElems routes through here. PropertyChanging is raised on the
        /// parent first, so its state is captured before the relationship changes. The child's
        /// TraNag reference is then pointed at this header so both sides agree.
        /// </summary>
        private void attach_TraElems(TraElem entity)
        {
            this.SendPropertyChanging();
            entity.TraNag = this;
        }
        
        /// <summary>
        /// The reverse of attach_TraElems, run when a TraElem leaves the set. PropertyChanging is
        /// raised on this header, then the child's TraNag reference is set to null so the removed
        /// child no longer points back here.
        /// </summary>
        private void detach_TraElems(TraElem entity)
        {
            this.SendPropertyChanging();
            entity.TraNag = null;
        }
    }
}
