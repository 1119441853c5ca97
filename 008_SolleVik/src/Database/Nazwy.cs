/*
 * Maps rows of the CDN.Nazwy table to objects for LINQ to SQL, with one property per column. Each
 * setter skips values equal to the stored one. Otherwise it raises PropertyChanging, stores the
 * field, then raises PropertyChanged with the property name, so a DataContext tracking the object
 * hears of an edit before it happens. Loaded rows fill the private fields named in each Storage
 * setting directly, so materializing raises no events. The key is the pair Naz_GIDTyp and
 * Naz_GIDLp, and every other column is a nullable type or a string.
 */
using System;
using System.ComponentModel;
namespace SolleVik.Database
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.Nazwy")]
    public class Nazwy : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Shared by every instance and every setter. Its property name is empty, so
        /// PropertyChanging listeners learn only that some column of this object is about to
        /// change, not which one. Reusing one instance avoids an allocation per assignment.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private short _Naz_GIDTyp;
        
        private System.Nullable<int> _Naz_GIDFirma;
        
        private System.Nullable<int> _Naz_GIDNumer;
        
        private short _Naz_GIDLp;
        
        private string _Naz_Nazwa;
        
        private string _Naz_Nazwa1;
        
        private string _Naz_Opis;
        
        /// <summary>
        /// A nullable byte matches TinyInt, so stored values are 0 to 255 or null.
        /// </summary>
        private System.Nullable<byte> _Naz_Archiwalny;
        
        private System.Nullable<int> _Naz_CzasModyfikacji;

        public Nazwy()
        {
        }
        
        /// <summary>
        /// IsPrimaryKey here and on Naz_GIDLp makes the two columns together the row identity. A
        /// row with GIDTyp 5 and GIDLp 1 is a different entity from one with GIDTyp 5 and GIDLp 2.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_GIDTyp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short Naz_GIDTyp
        {
            get
            {
                return this._Naz_GIDTyp;
            }
            set
            {
                // Assigning the current value returns without raising either event, so re-setting
                // an unchanged key does not mark the object as modified.
                if ((this._Naz_GIDTyp != value))
                {
                    // Raised before the field changes, so a tracker still sees the old value and
                    // can keep it as the original when it builds the UPDATE. Raising it after the
                    // assignment would lose that value.
                    this.SendPropertyChanging();
                    this._Naz_GIDTyp = value;
                    this.SendPropertyChanged("Naz_GIDTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_GIDFirma", DbType="Int")]
        public System.Nullable<int> Naz_GIDFirma
        {
            get
            {
                return this._Naz_GIDFirma;
            }
            set
            {
                // Lifted comparison on Nullable<int>: null against null counts as equal and skips
                // the update. Null against 0 counts as different, so setting 0 over null raises
                // both events.
                if ((this._Naz_GIDFirma != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_GIDFirma = value;
                    this.SendPropertyChanged("Naz_GIDFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_GIDNumer", DbType="Int")]
        public System.Nullable<int> Naz_GIDNumer
        {
            get
            {
                return this._Naz_GIDNumer;
            }
            set
            {
                if ((this._Naz_GIDNumer != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_GIDNumer = value;
                    this.SendPropertyChanged("Naz_GIDNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_GIDLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short Naz_GIDLp
        {
            get
            {
                return this._Naz_GIDLp;
            }
            set
            {
                if ((this._Naz_GIDLp != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_GIDLp = value;
                    this.SendPropertyChanged("Naz_GIDLp");
                }
            }
        }
        
        /// <summary>
        /// The setter does not check length; the 250-character limit lives only in the column
        /// mapping and the database.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_Nazwa", DbType="VarChar(250)")]
        public string Naz_Nazwa
        {
            get
            {
                return this._Naz_Nazwa;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string built
                // elsewhere raises nothing.
                if ((this._Naz_Nazwa != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_Nazwa = value;
                    this.SendPropertyChanged("Naz_Nazwa");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_Nazwa1", DbType="VarChar(30)")]
        public string Naz_Nazwa1
        {
            get
            {
                return this._Naz_Nazwa1;
            }
            set
            {
                if ((this._Naz_Nazwa1 != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_Nazwa1 = value;
                    this.SendPropertyChanged("Naz_Nazwa1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_Opis", DbType="VarChar(60)")]
        public string Naz_Opis
        {
            get
            {
                return this._Naz_Opis;
            }
            set
            {
                if ((this._Naz_Opis != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_Opis = value;
                    this.SendPropertyChanged("Naz_Opis");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_Archiwalny", DbType="TinyInt")]
        public System.Nullable<byte> Naz_Archiwalny
        {
            get
            {
                return this._Naz_Archiwalny;
            }
            set
            {
                if ((this._Naz_Archiwalny != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_Archiwalny = value;
                    this.SendPropertyChanged("Naz_Archiwalny");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Naz_CzasModyfikacji", DbType="Int")]
        public System.Nullable<int> Naz_CzasModyfikacji
        {
            get
            {
                return this._Naz_CzasModyfikacji;
            }
            set
            {
                if ((this._Naz_CzasModyfikacji != value))
                {
                    this.SendPropertyChanging();
                    this._Naz_CzasModyfikacji = value;
                    this.SendPropertyChanged("Naz_CzasModyfikacji");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Every setter calls this before assignment, and derived classes can override it to hook
        /// or suppress the notification. When nothing is subscribed it does nothing.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Called after assignment with the property name. It builds a fresh
        /// PropertyChangedEventArgs each time, unlike the shared changing arguments.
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
