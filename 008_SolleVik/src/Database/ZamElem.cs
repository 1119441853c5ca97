/*
 * Maps one row of the CDN.ZamElem table to an object for LINQ to SQL and announces every change
 * made to it. Each column lives in a private field that its ColumnAttribute names as Storage, so
 * rows read from the database fill the fields directly. Assignments made in code go through
 * setters that compare old and new value, raise PropertyChanging, write the field and then raise
 * PropertyChanged with the property name. The pair ZaE_GIDNumer and ZaE_GIDLp identifies the row,
 * and ZaE_GIDNumer also links it to one ZamNag. The ZamNag property keeps that link, the parent's
 * ZamElems collection and the key field in step, and once the link is loaded or assigned the key
 * can only change through ZamNag.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.ComponentModel;
using System;

namespace SolleVik.Database
{
    /// <summary>
    /// The table name carries the CDN qualifier, so the SQL that LINQ to SQL builds for this class
    /// names CDN.ZamElem and not an unqualified table of the same name.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CDN.ZamElem")]
    public class ZamElem : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// Every SendPropertyChanging call passes this one object, whose PropertyName is
        /// String.Empty, so a PropertyChanging handler learns only that this row is about to
        /// change, not which property. Because it is static, a single instance serves all ZamElem
        /// objects and no arguments are allocated per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Columns without NOT NULL are held in Nullable fields, with null standing for SQL NULL. A
        /// new object starts with each of them null until a value is assigned or loaded.
        /// </summary>
        private System.Nullable<short> _ZaE_GIDTyp;
        
        private System.Nullable<int> _ZaE_GIDFirma;
        
        /// <summary>
        /// Not nullable, so a new object starts at 0. Besides its own setter, the ZamNag setter
        /// writes this field directly, which is how a row picks up its header's number.
        /// </summary>
        private int _ZaE_GIDNumer;
        
        /// <summary>
        /// Second half of the primary key; it also starts at 0, so two new rows for the same header
        /// that both keep 0 here would carry the same key pair.
        /// </summary>
        private short _ZaE_GIDLp;
        
        /// <summary>
        /// The Twr, Knt, Akw, CCh, Mag, ReE and Zst groups below each repeat the Typ, Firma, Numer,
        /// Lp shape of the row's own GID columns: short, int, int, short. All of them are nullable
        /// here.
        /// </summary>
        private System.Nullable<short> _ZaE_TwrTyp;
        
        private System.Nullable<int> _ZaE_TwrFirma;
        
        private System.Nullable<int> _ZaE_TwrNumer;
        
        private System.Nullable<short> _ZaE_TwrLp;
        
        /// <summary>
        /// String fields keep a reference that may be null. The VarChar lengths given in the
        /// attributes are not checked anywhere in this class.
        /// </summary>
        private string _ZaE_TwrNazwa;
        
        private string _ZaE_TwrKod;
        
        private System.Nullable<short> _ZaE_KntTyp;
        
        private System.Nullable<int> _ZaE_KntFirma;
        
        private System.Nullable<int> _ZaE_KntNumer;
        
        private System.Nullable<short> _ZaE_KntLp;
        
        private System.Nullable<short> _ZaE_AkwTyp;
        
        private System.Nullable<int> _ZaE_AkwFirma;
        
        private System.Nullable<int> _ZaE_AkwNumer;
        
        private System.Nullable<short> _ZaE_AkwLp;
        
        private System.Nullable<short> _ZaE_CChTyp;
        
        private System.Nullable<int> _ZaE_CChFirma;
        
        private System.Nullable<int> _ZaE_CChNumer;
        
        private System.Nullable<short> _ZaE_CChLp;
        
        private System.Nullable<short> _ZaE_MagTyp;
        
        private System.Nullable<int> _ZaE_MagFirma;
        
        private System.Nullable<int> _ZaE_MagNumer;
        
        private System.Nullable<short> _ZaE_MagLp;
        
        /// <summary>
        /// An ordinary nullable int; nothing in this class assigns it automatically.
        /// </summary>
        private System.Nullable<int> _ZaE_TStamp;
        
        /// <summary>
        /// Decimal fields use the .NET decimal, which can carry more digits than the DbType of
        /// their column allows. This class neither rounds these values nor checks their range.
        /// </summary>
        private System.Nullable<decimal> _ZaE_Ilosc;
        
        private string _ZaE_JmZ;
        
        /// <summary>
        /// Byte fields mirror TinyInt columns, so their type alone keeps them between 0 and 255.
        /// </summary>
        private System.Nullable<byte> _ZaE_TypJm;
        
        private System.Nullable<byte> _ZaE_JmFormat;
        
        private System.Nullable<byte> _ZaE_JmFormatZ;
        
        private System.Nullable<decimal> _ZaE_PrzeliczM;
        
        private System.Nullable<decimal> _ZaE_PrzeliczL;
        
        /// <summary>
        /// A single-character column held in an ordinary string, so nothing at the type level stops
        /// a longer or empty value.
        /// </summary>
        private string _ZaE_GrupaPod;
        
        private System.Nullable<decimal> _ZaE_StawkaPod;
        
        private System.Nullable<byte> _ZaE_FlagaVAT;
        
        private System.Nullable<decimal> _ZaE_Zrodlowa;
        
        private string _ZaE_Waluta;
        
        private System.Nullable<short> _ZaE_NrKursu;
        
        private System.Nullable<decimal> _ZaE_Rabat;
        
        private string _ZaE_Cecha;
        
        private System.Nullable<decimal> _ZaE_CenaKatalogowa;
        
        private System.Nullable<decimal> _ZaE_CenaOferowana;
        
        private System.Nullable<decimal> _ZaE_CenaUzgodniona;
        
        private System.Nullable<short> _ZaE_RodzajCenyBazowej;
        
        private System.Nullable<byte> _ZaE_ProgTyp;
        
        private System.Nullable<decimal> _ZaE_Prog;
        
        private System.Nullable<byte> _ZaE_UpustTyp;
        
        private System.Nullable<decimal> _ZaE_Upust;
        
        private System.Nullable<byte> _ZaE_UpustKntTyp;
        
        private System.Nullable<decimal> _ZaE_UpustKnt;
        
        private System.Nullable<short> _ZaE_ReETyp;
        
        private System.Nullable<int> _ZaE_ReEFirma;
        
        private System.Nullable<int> _ZaE_ReENumer;
        
        private System.Nullable<short> _ZaE_ReELp;
        
        private System.Nullable<short> _ZaE_ReEProdLp;
        
        /// <summary>
        /// Held as a plain int, as are the other Int columns whose names begin with Data; nothing
        /// in this class converts them to or from DateTime.
        /// </summary>
        private System.Nullable<int> _ZaE_DataWaznosciRez;
        
        private System.Nullable<decimal> _ZaE_WartoscPoRabacie;
        
        private System.Nullable<int> _ZaE_DataPotwDst;
        
        private System.Nullable<int> _ZaE_DataAktywacjiRez;
        
        private System.Nullable<int> _ZaE_DataOdZam;
        
        private System.Nullable<byte> _ZaE_PrecyzjaCeny;
        
        private System.Nullable<byte> _ZaE_Rownanie;
        
        private string _ZaE_FlagaNB;
        
        private System.Nullable<short> _ZaE_Licencja;
        
        private System.Nullable<short> _ZaE_Pozycja;
        
        private System.Nullable<decimal> _ZaE_RabatPromocyjny;
        
        private System.Nullable<decimal> _ZaE_RabatKorekta;
        
        private System.Nullable<int> _ZaE_Promocje;
        
        private System.Nullable<short> _ZaE_ZstTyp;
        
        private System.Nullable<int> _ZaE_ZstFirma;
        
        private System.Nullable<int> _ZaE_ZstNumer;
        
        private System.Nullable<short> _ZaE_ZstLp;
        
        private System.Nullable<short> _ZaE_PrecyzjaCenyPocz;
        
        private System.Nullable<short> _ZaE_CenaSpr;
        
        private System.Nullable<short> _ZaE_RodzajDatyRealizacji;
        
        private System.Nullable<decimal> _ZaE_KGOJednostkowe;
        
        private System.Nullable<int> _ZaE_OddElemId;
        
        private System.Nullable<decimal> _ZaE_IloscMin;
        
        private System.Nullable<decimal> _ZaE_IloscMax;
        
        private System.Nullable<int> _ZaE_PakietId;
        
        private System.Nullable<short> _ZaE_Gratis;
        
        private System.Nullable<int> _ZaE_PromocjaProgID;
        
        private System.Nullable<short> _ZaE_Zlom;
        
        private System.Nullable<byte> _ZaE_FormatkaCyr;
        
        private System.Nullable<int> _ZaE_KPNId;
        
        private System.Nullable<byte> _ZaE_TypCenyNabycia;
        
        private System.Nullable<byte> _ZaE_PakietWymaganaPoz;
        
        private System.Nullable<int> _ZaE_PakietTwgNumer;
        
        private System.Nullable<short> _ZaE_PakietTwgTyp;
        
        private System.Nullable<decimal> _ZaE_RabatOpeGen;
        
        private System.Nullable<int> _ZaE_WymuszonePRMID;
        
        private System.Nullable<decimal> _ZaE_Punkty;
        
        private System.Nullable<short> _ZaE_Nagroda;
        
        private System.Nullable<int> _ZaE_ReNNumer;
        
        /// <summary>
        /// Holds the linked ZamNag, or a source from which LINQ to SQL can load it on first read.
        /// HasLoadedOrAssignedValue tells whether a header is already in place, and both the
        /// ZaE_GIDNumer setter and the ZamNag setter depend on that flag.
        /// </summary>
        private EntityRef<ZamNag> _ZamNag;

        /// <summary>
        /// Creates a row with no header attached and every column at its default: null for the
        /// nullable ones, 0 for both key parts.
        /// </summary>
        public ZamElem()
        {
            // Starting from the default EntityRef leaves HasLoadedOrAssignedValue false, so
            // ZaE_GIDNumer can be set freely until a header is loaded or assigned.
            this._ZamNag = default(EntityRef<ZamNag>);
        }

        /// <summary>
        /// Storage points LINQ to SQL at the backing field, so materializing a row writes
        /// _ZaE_GIDTyp directly and raises none of the events below. Only assignments made through
        /// the property are announced.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_GIDTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_GIDTyp
        {
            get
            {
                return this._ZaE_GIDTyp;
            }
            set
            {
                // This is a Nullable comparison: null against null counts as equal, and null
                // against any number counts as different. Assigning null to a field that is
                // already null raises no events, while changing 0 to null raises both.
                if ((this._ZaE_GIDTyp != value))
                {
                    // Raised while the old value is still in the field, so a listener such as a
                    // change tracker can copy the original before it is overwritten. Moving this
                    // below the assignment would give listeners the new value instead.
                    this.SendPropertyChanging();
                    this._ZaE_GIDTyp = value;
                    // Raised only after the field holds the new value. The string must match the
                    // property name exactly, or listeners that filter on the name will miss the
                    // change.
                    this.SendPropertyChanged("ZaE_GIDTyp");
                }
            }
        }
        
        /// <summary>
        /// Int maps to int, so only values from -2147483648 to 2147483647 can reach this setter at
        /// all.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_GIDFirma", DbType="Int")]
        public System.Nullable<int> ZaE_GIDFirma
        {
            get
            {
                return this._ZaE_GIDFirma;
            }
            set
            {
                if ((this._ZaE_GIDFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_GIDFirma = value;
                    this.SendPropertyChanged("ZaE_GIDFirma");
                }
            }
        }
        
        /// <summary>
        /// Int NOT NULL maps to a plain int. IsPrimaryKey here, together with the same flag on
        /// ZaE_GIDLp, makes the pair the row's identity; for example, rows (500, 1) and (500, 2)
        /// are two different elements of the same header. This column is also ThisKey of the ZamNag
        /// association below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_GIDNumer", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int ZaE_GIDNumer
        {
            get
            {
                return this._ZaE_GIDNumer;
            }
            set
            {
                if ((this._ZaE_GIDNumer != value))
                {
                    // Once a header is loaded or assigned, the number must come from it, because a
                    // changed key here would leave this field and ZamNag disagreeing. The
                    // exception is thrown before any event is raised, and the field keeps its old
                    // value. To move the row to another header, assign ZamNag instead.
                    if (this._ZamNag.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ZaE_GIDNumer = value;
                    this.SendPropertyChanged("ZaE_GIDNumer");
                }
            }
        }
        
        /// <summary>
        /// Unlike ZaE_GIDNumer, this key part is not tied to the association, so its setter has no
        /// guard and still works after a header is attached. Changing it still changes the row's
        /// identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_GIDLp", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
        public short ZaE_GIDLp
        {
            get
            {
                return this._ZaE_GIDLp;
            }
            set
            {
                if ((this._ZaE_GIDLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_GIDLp = value;
                    this.SendPropertyChanged("ZaE_GIDLp");
                }
            }
        }
        
        /// <summary>
        /// None of the Twr columns has an association in this class, so setting them stores numbers
        /// only and loads or checks nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_TwrTyp
        {
            get
            {
                return this._ZaE_TwrTyp;
            }
            set
            {
                if ((this._ZaE_TwrTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrTyp = value;
                    this.SendPropertyChanged("ZaE_TwrTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrFirma", DbType="Int")]
        public System.Nullable<int> ZaE_TwrFirma
        {
            get
            {
                return this._ZaE_TwrFirma;
            }
            set
            {
                if ((this._ZaE_TwrFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrFirma = value;
                    this.SendPropertyChanged("ZaE_TwrFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrNumer", DbType="Int")]
        public System.Nullable<int> ZaE_TwrNumer
        {
            get
            {
                return this._ZaE_TwrNumer;
            }
            set
            {
                if ((this._ZaE_TwrNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrNumer = value;
                    this.SendPropertyChanged("ZaE_TwrNumer");
                }
            }
        }
        
        /// <summary>
        /// SmallInt maps to short. A number such as 40000 does not fit: in unchecked code,
        /// (short)40000 becomes -25536 before the setter ever sees it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_TwrLp
        {
            get
            {
                return this._ZaE_TwrLp;
            }
            set
            {
                if ((this._ZaE_TwrLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrLp = value;
                    this.SendPropertyChanged("ZaE_TwrLp");
                }
            }
        }
        
        /// <summary>
        /// VarChar(255) is not enforced here: a 300-character value passes the setter, and any
        /// limit applies only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrNazwa", DbType="VarChar(255)")]
        public string ZaE_TwrNazwa
        {
            get
            {
                return this._ZaE_TwrNazwa;
            }
            set
            {
                // String inequality compares content ordinally, so an equal string built elsewhere
                // raises no events, a change of letter case counts as a change, and null versus
                // empty string also counts as a change.
                if ((this._ZaE_TwrNazwa != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrNazwa = value;
                    this.SendPropertyChanged("ZaE_TwrNazwa");
                }
            }
        }
        
        /// <summary>
        /// The 40-character limit from the attribute is, again, not checked by the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TwrKod", DbType="VarChar(40)")]
        public string ZaE_TwrKod
        {
            get
            {
                return this._ZaE_TwrKod;
            }
            set
            {
                if ((this._ZaE_TwrKod != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TwrKod = value;
                    this.SendPropertyChanged("ZaE_TwrKod");
                }
            }
        }
        
        /// <summary>
        /// The four Knt columns are independent nullable properties, so a row can leave all of them
        /// null. No setter requires the others to be set with it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KntTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_KntTyp
        {
            get
            {
                return this._ZaE_KntTyp;
            }
            set
            {
                if ((this._ZaE_KntTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KntTyp = value;
                    this.SendPropertyChanged("ZaE_KntTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KntFirma", DbType="Int")]
        public System.Nullable<int> ZaE_KntFirma
        {
            get
            {
                return this._ZaE_KntFirma;
            }
            set
            {
                if ((this._ZaE_KntFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KntFirma = value;
                    this.SendPropertyChanged("ZaE_KntFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KntNumer", DbType="Int")]
        public System.Nullable<int> ZaE_KntNumer
        {
            get
            {
                return this._ZaE_KntNumer;
            }
            set
            {
                if ((this._ZaE_KntNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KntNumer = value;
                    this.SendPropertyChanged("ZaE_KntNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KntLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_KntLp
        {
            get
            {
                return this._ZaE_KntLp;
            }
            set
            {
                if ((this._ZaE_KntLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KntLp = value;
                    this.SendPropertyChanged("ZaE_KntLp");
                }
            }
        }
        
        /// <summary>
        /// Each Akw setter raises its own pair of events, so changing all four Akw columns produces
        /// four PropertyChanging and four PropertyChanged notifications, not one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_AkwTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_AkwTyp
        {
            get
            {
                return this._ZaE_AkwTyp;
            }
            set
            {
                if ((this._ZaE_AkwTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_AkwTyp = value;
                    this.SendPropertyChanged("ZaE_AkwTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_AkwFirma", DbType="Int")]
        public System.Nullable<int> ZaE_AkwFirma
        {
            get
            {
                return this._ZaE_AkwFirma;
            }
            set
            {
                if ((this._ZaE_AkwFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_AkwFirma = value;
                    this.SendPropertyChanged("ZaE_AkwFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_AkwNumer", DbType="Int")]
        public System.Nullable<int> ZaE_AkwNumer
        {
            get
            {
                return this._ZaE_AkwNumer;
            }
            set
            {
                if ((this._ZaE_AkwNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_AkwNumer = value;
                    this.SendPropertyChanged("ZaE_AkwNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_AkwLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_AkwLp
        {
            get
            {
                return this._ZaE_AkwLp;
            }
            set
            {
                if ((this._ZaE_AkwLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_AkwLp = value;
                    this.SendPropertyChanged("ZaE_AkwLp");
                }
            }
        }
        
        /// <summary>
        /// The ZamNag link is the only reference this class resolves to an object; the CCh numbers
        /// stay plain values like the other groups.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CChTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_CChTyp
        {
            get
            {
                return this._ZaE_CChTyp;
            }
            set
            {
                if ((this._ZaE_CChTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CChTyp = value;
                    this.SendPropertyChanged("ZaE_CChTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CChFirma", DbType="Int")]
        public System.Nullable<int> ZaE_CChFirma
        {
            get
            {
                return this._ZaE_CChFirma;
            }
            set
            {
                if ((this._ZaE_CChFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CChFirma = value;
                    this.SendPropertyChanged("ZaE_CChFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CChNumer", DbType="Int")]
        public System.Nullable<int> ZaE_CChNumer
        {
            get
            {
                return this._ZaE_CChNumer;
            }
            set
            {
                if ((this._ZaE_CChNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CChNumer = value;
                    this.SendPropertyChanged("ZaE_CChNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CChLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_CChLp
        {
            get
            {
                return this._ZaE_CChLp;
            }
            set
            {
                if ((this._ZaE_CChLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CChLp = value;
                    this.SendPropertyChanged("ZaE_CChLp");
                }
            }
        }
        
        /// <summary>
        /// Mag columns follow the same nullable Typ, Firma, Numer, Lp shape, and this class reads
        /// none of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_MagTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_MagTyp
        {
            get
            {
                return this._ZaE_MagTyp;
            }
            set
            {
                if ((this._ZaE_MagTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_MagTyp = value;
                    this.SendPropertyChanged("ZaE_MagTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_MagFirma", DbType="Int")]
        public System.Nullable<int> ZaE_MagFirma
        {
            get
            {
                return this._ZaE_MagFirma;
            }
            set
            {
                if ((this._ZaE_MagFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_MagFirma = value;
                    this.SendPropertyChanged("ZaE_MagFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_MagNumer", DbType="Int")]
        public System.Nullable<int> ZaE_MagNumer
        {
            get
            {
                return this._ZaE_MagNumer;
            }
            set
            {
                if ((this._ZaE_MagNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_MagNumer = value;
                    this.SendPropertyChanged("ZaE_MagNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_MagLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_MagLp
        {
            get
            {
                return this._ZaE_MagLp;
            }
            set
            {
                if ((this._ZaE_MagLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_MagLp = value;
                    this.SendPropertyChanged("ZaE_MagLp");
                }
            }
        }
        
        /// <summary>
        /// Despite its name, this is an ordinary Int column. The attribute carries neither
        /// IsVersion nor IsDbGenerated, so LINQ to SQL neither fills it in nor treats it as a row
        /// version.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TStamp", DbType="Int")]
        public System.Nullable<int> ZaE_TStamp
        {
            get
            {
                return this._ZaE_TStamp;
            }
            set
            {
                if ((this._ZaE_TStamp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TStamp = value;
                    this.SendPropertyChanged("ZaE_TStamp");
                }
            }
        }
        
        /// <summary>
        /// Decimal(11,4) holds up to 7 digits before the point and 4 after. 1234567.8901 fits;
        /// 12345678 and 1.23456 do not, and since the setter accepts any decimal, such values meet
        /// the limit only when the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Ilosc", DbType="Decimal(11,4)")]
        public System.Nullable<decimal> ZaE_Ilosc
        {
            get
            {
                return this._ZaE_Ilosc;
            }
            set
            {
                if ((this._ZaE_Ilosc != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Ilosc = value;
                    this.SendPropertyChanged("ZaE_Ilosc");
                }
            }
        }
        
        /// <summary>
        /// Up to 8 characters in the column; the setter itself accepts strings of any length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_JmZ", DbType="VarChar(8)")]
        public string ZaE_JmZ
        {
            get
            {
                return this._ZaE_JmZ;
            }
            set
            {
                if ((this._ZaE_JmZ != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_JmZ = value;
                    this.SendPropertyChanged("ZaE_JmZ");
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to byte. In unchecked code, (byte)300 becomes 44 before the setter sees it,
        /// so out-of-range numbers wrap rather than fail here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TypJm", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_TypJm
        {
            get
            {
                return this._ZaE_TypJm;
            }
            set
            {
                if ((this._ZaE_TypJm != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TypJm = value;
                    this.SendPropertyChanged("ZaE_TypJm");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_JmFormat", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_JmFormat
        {
            get
            {
                return this._ZaE_JmFormat;
            }
            set
            {
                if ((this._ZaE_JmFormat != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_JmFormat = value;
                    this.SendPropertyChanged("ZaE_JmFormat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_JmFormatZ", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_JmFormatZ
        {
            get
            {
                return this._ZaE_JmFormatZ;
            }
            set
            {
                if ((this._ZaE_JmFormatZ != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_JmFormatZ = value;
                    this.SendPropertyChanged("ZaE_JmFormatZ");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,0) holds whole numbers of up to 15 digits. A fraction such as 2.5 assigned
        /// here stays 2.5 in the field until the row is written.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PrzeliczM", DbType="Decimal(15,0)")]
        public System.Nullable<decimal> ZaE_PrzeliczM
        {
            get
            {
                return this._ZaE_PrzeliczM;
            }
            set
            {
                if ((this._ZaE_PrzeliczM != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PrzeliczM = value;
                    this.SendPropertyChanged("ZaE_PrzeliczM");
                }
            }
        }
        
        /// <summary>
        /// Same scale-0 column as ZaE_PrzeliczM. The two are separate properties, and setting one
        /// does not adjust the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PrzeliczL", DbType="Decimal(15,0)")]
        public System.Nullable<decimal> ZaE_PrzeliczL
        {
            get
            {
                return this._ZaE_PrzeliczL;
            }
            set
            {
                if ((this._ZaE_PrzeliczL != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PrzeliczL = value;
                    this.SendPropertyChanged("ZaE_PrzeliczL");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_GrupaPod", DbType="VarChar(1)")]
        public string ZaE_GrupaPod
        {
            get
            {
                return this._ZaE_GrupaPod;
            }
            set
            {
                if ((this._ZaE_GrupaPod != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_GrupaPod = value;
                    this.SendPropertyChanged("ZaE_GrupaPod");
                }
            }
        }
        
        /// <summary>
        /// Decimal(5,2) allows at most 999.99 in magnitude. Because 23m and 23.00m are equal as
        /// decimals, assigning one over the other raises no events even though the scale differs.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_StawkaPod", DbType="Decimal(5,2)")]
        public System.Nullable<decimal> ZaE_StawkaPod
        {
            get
            {
                return this._ZaE_StawkaPod;
            }
            set
            {
                if ((this._ZaE_StawkaPod != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_StawkaPod = value;
                    this.SendPropertyChanged("ZaE_StawkaPod");
                }
            }
        }
        
        /// <summary>
        /// One of several TinyInt flags. The class stores it as a number and never reads it to
        /// change another property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_FlagaVAT", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_FlagaVAT
        {
            get
            {
                return this._ZaE_FlagaVAT;
            }
            set
            {
                if ((this._ZaE_FlagaVAT != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_FlagaVAT = value;
                    this.SendPropertyChanged("ZaE_FlagaVAT");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(5,2) shape as ZaE_StawkaPod, but set and compared on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Zrodlowa", DbType="Decimal(5,2)")]
        public System.Nullable<decimal> ZaE_Zrodlowa
        {
            get
            {
                return this._ZaE_Zrodlowa;
            }
            set
            {
                if ((this._ZaE_Zrodlowa != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Zrodlowa = value;
                    this.SendPropertyChanged("ZaE_Zrodlowa");
                }
            }
        }
        
        /// <summary>
        /// Three characters in the column. The ordinal comparison in the setter means changing only
        /// the case of the letters still raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Waluta", DbType="VarChar(3)")]
        public string ZaE_Waluta
        {
            get
            {
                return this._ZaE_Waluta;
            }
            set
            {
                if ((this._ZaE_Waluta != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Waluta = value;
                    this.SendPropertyChanged("ZaE_Waluta");
                }
            }
        }
        
        /// <summary>
        /// A nullable short with no link to ZaE_Waluta in this class; the two are set separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_NrKursu", DbType="SmallInt")]
        public System.Nullable<short> ZaE_NrKursu
        {
            get
            {
                return this._ZaE_NrKursu;
            }
            set
            {
                if ((this._ZaE_NrKursu != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_NrKursu = value;
                    this.SendPropertyChanged("ZaE_NrKursu");
                }
            }
        }
        
        /// <summary>
        /// Two decimal places in the column, so 12.345 carries one digit more than the column
        /// keeps, and nothing here rounds it first.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Rabat", DbType="Decimal(5,2)")]
        public System.Nullable<decimal> ZaE_Rabat
        {
            get
            {
                return this._ZaE_Rabat;
            }
            set
            {
                if ((this._ZaE_Rabat != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Rabat = value;
                    this.SendPropertyChanged("ZaE_Rabat");
                }
            }
        }
        
        /// <summary>
        /// Another VarChar(255) column whose length is not checked in the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Cecha", DbType="VarChar(255)")]
        public string ZaE_Cecha
        {
            get
            {
                return this._ZaE_Cecha;
            }
            set
            {
                if ((this._ZaE_Cecha != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Cecha = value;
                    this.SendPropertyChanged("ZaE_Cecha");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,4) leaves 11 digits before the point and 4 after, so 12345678901.2345 is the
        /// widest value that fits.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CenaKatalogowa", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> ZaE_CenaKatalogowa
        {
            get
            {
                return this._ZaE_CenaKatalogowa;
            }
            set
            {
                if ((this._ZaE_CenaKatalogowa != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CenaKatalogowa = value;
                    this.SendPropertyChanged("ZaE_CenaKatalogowa");
                }
            }
        }
        
        /// <summary>
        /// Same precision as ZaE_CenaKatalogowa. The class derives none of these prices from
        /// another; each one is set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CenaOferowana", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> ZaE_CenaOferowana
        {
            get
            {
                return this._ZaE_CenaOferowana;
            }
            set
            {
                if ((this._ZaE_CenaOferowana != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CenaOferowana = value;
                    this.SendPropertyChanged("ZaE_CenaOferowana");
                }
            }
        }
        
        /// <summary>
        /// Changing this value does not touch ZaE_WartoscPoRabacie or any other amount in the
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CenaUzgodniona", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> ZaE_CenaUzgodniona
        {
            get
            {
                return this._ZaE_CenaUzgodniona;
            }
            set
            {
                if ((this._ZaE_CenaUzgodniona != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CenaUzgodniona = value;
                    this.SendPropertyChanged("ZaE_CenaUzgodniona");
                }
            }
        }
        
        /// <summary>
        /// A nullable short stored as given; no value list is enforced here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_RodzajCenyBazowej", DbType="SmallInt")]
        public System.Nullable<short> ZaE_RodzajCenyBazowej
        {
            get
            {
                return this._ZaE_RodzajCenyBazowej;
            }
            set
            {
                if ((this._ZaE_RodzajCenyBazowej != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_RodzajCenyBazowej = value;
                    this.SendPropertyChanged("ZaE_RodzajCenyBazowej");
                }
            }
        }
        
        /// <summary>
        /// The class keeps a Typ byte next to several amounts (ProgTyp with Prog, UpustTyp with
        /// Upust, UpustKntTyp with UpustKnt) but never reads one to interpret the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ProgTyp", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_ProgTyp
        {
            get
            {
                return this._ZaE_ProgTyp;
            }
            set
            {
                if ((this._ZaE_ProgTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ProgTyp = value;
                    this.SendPropertyChanged("ZaE_ProgTyp");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,2) allows 13 digits before the point and 2 after.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Prog", DbType="Decimal(15,2)")]
        public System.Nullable<decimal> ZaE_Prog
        {
            get
            {
                return this._ZaE_Prog;
            }
            set
            {
                if ((this._ZaE_Prog != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Prog = value;
                    this.SendPropertyChanged("ZaE_Prog");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_UpustTyp", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_UpustTyp
        {
            get
            {
                return this._ZaE_UpustTyp;
            }
            set
            {
                if ((this._ZaE_UpustTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_UpustTyp = value;
                    this.SendPropertyChanged("ZaE_UpustTyp");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(15,2) shape as ZaE_Prog. Setting ZaE_UpustTyp does not reset or rescale
        /// this value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Upust", DbType="Decimal(15,2)")]
        public System.Nullable<decimal> ZaE_Upust
        {
            get
            {
                return this._ZaE_Upust;
            }
            set
            {
                if ((this._ZaE_Upust != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Upust = value;
                    this.SendPropertyChanged("ZaE_Upust");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_UpustKntTyp", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_UpustKntTyp
        {
            get
            {
                return this._ZaE_UpustKntTyp;
            }
            set
            {
                if ((this._ZaE_UpustKntTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_UpustKntTyp = value;
                    this.SendPropertyChanged("ZaE_UpustKntTyp");
                }
            }
        }
        
        /// <summary>
        /// Independent of ZaE_Upust; both can hold values at once, and nothing here combines them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_UpustKnt", DbType="Decimal(15,2)")]
        public System.Nullable<decimal> ZaE_UpustKnt
        {
            get
            {
                return this._ZaE_UpustKnt;
            }
            set
            {
                if ((this._ZaE_UpustKnt != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_UpustKnt = value;
                    this.SendPropertyChanged("ZaE_UpustKnt");
                }
            }
        }
        
        /// <summary>
        /// The ReE group has a fifth column, ZaE_ReEProdLp, besides the usual Typ, Firma, Numer and
        /// Lp.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReETyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_ReETyp
        {
            get
            {
                return this._ZaE_ReETyp;
            }
            set
            {
                if ((this._ZaE_ReETyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReETyp = value;
                    this.SendPropertyChanged("ZaE_ReETyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReEFirma", DbType="Int")]
        public System.Nullable<int> ZaE_ReEFirma
        {
            get
            {
                return this._ZaE_ReEFirma;
            }
            set
            {
                if ((this._ZaE_ReEFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReEFirma = value;
                    this.SendPropertyChanged("ZaE_ReEFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReENumer", DbType="Int")]
        public System.Nullable<int> ZaE_ReENumer
        {
            get
            {
                return this._ZaE_ReENumer;
            }
            set
            {
                if ((this._ZaE_ReENumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReENumer = value;
                    this.SendPropertyChanged("ZaE_ReENumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReELp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_ReELp
        {
            get
            {
                return this._ZaE_ReELp;
            }
            set
            {
                if ((this._ZaE_ReELp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReELp = value;
                    this.SendPropertyChanged("ZaE_ReELp");
                }
            }
        }
        
        /// <summary>
        /// Set independently of ZaE_ReELp; neither setter reads the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReEProdLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_ReEProdLp
        {
            get
            {
                return this._ZaE_ReEProdLp;
            }
            set
            {
                if ((this._ZaE_ReEProdLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReEProdLp = value;
                    this.SendPropertyChanged("ZaE_ReEProdLp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_DataWaznosciRez", DbType="Int")]
        public System.Nullable<int> ZaE_DataWaznosciRez
        {
            get
            {
                return this._ZaE_DataWaznosciRez;
            }
            set
            {
                if ((this._ZaE_DataWaznosciRez != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_DataWaznosciRez = value;
                    this.SendPropertyChanged("ZaE_DataWaznosciRez");
                }
            }
        }
        
        /// <summary>
        /// A stored value, not a computed one: the getter returns whatever was loaded or assigned,
        /// and nothing here recalculates it when the prices, discounts or ZaE_Ilosc change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_WartoscPoRabacie", DbType="Decimal(15,2)")]
        public System.Nullable<decimal> ZaE_WartoscPoRabacie
        {
            get
            {
                return this._ZaE_WartoscPoRabacie;
            }
            set
            {
                if ((this._ZaE_WartoscPoRabacie != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_WartoscPoRabacie = value;
                    this.SendPropertyChanged("ZaE_WartoscPoRabacie");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_DataPotwDst", DbType="Int")]
        public System.Nullable<int> ZaE_DataPotwDst
        {
            get
            {
                return this._ZaE_DataPotwDst;
            }
            set
            {
                if ((this._ZaE_DataPotwDst != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_DataPotwDst = value;
                    this.SendPropertyChanged("ZaE_DataPotwDst");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_DataAktywacjiRez", DbType="Int")]
        public System.Nullable<int> ZaE_DataAktywacjiRez
        {
            get
            {
                return this._ZaE_DataAktywacjiRez;
            }
            set
            {
                if ((this._ZaE_DataAktywacjiRez != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_DataAktywacjiRez = value;
                    this.SendPropertyChanged("ZaE_DataAktywacjiRez");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_DataOdZam", DbType="Int")]
        public System.Nullable<int> ZaE_DataOdZam
        {
            get
            {
                return this._ZaE_DataOdZam;
            }
            set
            {
                if ((this._ZaE_DataOdZam != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_DataOdZam = value;
                    this.SendPropertyChanged("ZaE_DataOdZam");
                }
            }
        }
        
        /// <summary>
        /// Mapped as TinyInt and byte, while ZaE_PrecyzjaCenyPocz below is SmallInt and short, so
        /// copying a value between them needs a cast in one direction.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PrecyzjaCeny", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_PrecyzjaCeny
        {
            get
            {
                return this._ZaE_PrecyzjaCeny;
            }
            set
            {
                if ((this._ZaE_PrecyzjaCeny != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PrecyzjaCeny = value;
                    this.SendPropertyChanged("ZaE_PrecyzjaCeny");
                }
            }
        }
        
        /// <summary>
        /// Another byte-sized column that the class stores without interpreting.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Rownanie", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_Rownanie
        {
            get
            {
                return this._ZaE_Rownanie;
            }
            set
            {
                if ((this._ZaE_Rownanie != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Rownanie = value;
                    this.SendPropertyChanged("ZaE_Rownanie");
                }
            }
        }
        
        /// <summary>
        /// One-character column; an empty string and null are different values to the setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_FlagaNB", DbType="VarChar(1)")]
        public string ZaE_FlagaNB
        {
            get
            {
                return this._ZaE_FlagaNB;
            }
            set
            {
                if ((this._ZaE_FlagaNB != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_FlagaNB = value;
                    this.SendPropertyChanged("ZaE_FlagaNB");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Licencja", DbType="SmallInt")]
        public System.Nullable<short> ZaE_Licencja
        {
            get
            {
                return this._ZaE_Licencja;
            }
            set
            {
                if ((this._ZaE_Licencja != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Licencja = value;
                    this.SendPropertyChanged("ZaE_Licencja");
                }
            }
        }
        
        /// <summary>
        /// A separate nullable column, distinct from the ZaE_GIDLp key part; changing it does not
        /// change the row's identity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Pozycja", DbType="SmallInt")]
        public System.Nullable<short> ZaE_Pozycja
        {
            get
            {
                return this._ZaE_Pozycja;
            }
            set
            {
                if ((this._ZaE_Pozycja != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Pozycja = value;
                    this.SendPropertyChanged("ZaE_Pozycja");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,4), wider than the Decimal(5,2) of ZaE_Rabat, so a value copied from here may
        /// exceed what that column holds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_RabatPromocyjny", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> ZaE_RabatPromocyjny
        {
            get
            {
                return this._ZaE_RabatPromocyjny;
            }
            set
            {
                if ((this._ZaE_RabatPromocyjny != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_RabatPromocyjny = value;
                    this.SendPropertyChanged("ZaE_RabatPromocyjny");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(15,4) shape as ZaE_RabatPromocyjny, set on its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_RabatKorekta", DbType="Decimal(15,4)")]
        public System.Nullable<decimal> ZaE_RabatKorekta
        {
            get
            {
                return this._ZaE_RabatKorekta;
            }
            set
            {
                if ((this._ZaE_RabatKorekta != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_RabatKorekta = value;
                    this.SendPropertyChanged("ZaE_RabatKorekta");
                }
            }
        }
        
        /// <summary>
        /// A nullable int stored as given; the class does not read it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Promocje", DbType="Int")]
        public System.Nullable<int> ZaE_Promocje
        {
            get
            {
                return this._ZaE_Promocje;
            }
            set
            {
                if ((this._ZaE_Promocje != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Promocje = value;
                    this.SendPropertyChanged("ZaE_Promocje");
                }
            }
        }
        
        /// <summary>
        /// The Zst group follows the same four-column shape, again with no association in this
        /// class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ZstTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_ZstTyp
        {
            get
            {
                return this._ZaE_ZstTyp;
            }
            set
            {
                if ((this._ZaE_ZstTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ZstTyp = value;
                    this.SendPropertyChanged("ZaE_ZstTyp");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ZstFirma", DbType="Int")]
        public System.Nullable<int> ZaE_ZstFirma
        {
            get
            {
                return this._ZaE_ZstFirma;
            }
            set
            {
                if ((this._ZaE_ZstFirma != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ZstFirma = value;
                    this.SendPropertyChanged("ZaE_ZstFirma");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ZstNumer", DbType="Int")]
        public System.Nullable<int> ZaE_ZstNumer
        {
            get
            {
                return this._ZaE_ZstNumer;
            }
            set
            {
                if ((this._ZaE_ZstNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ZstNumer = value;
                    this.SendPropertyChanged("ZaE_ZstNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ZstLp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_ZstLp
        {
            get
            {
                return this._ZaE_ZstLp;
            }
            set
            {
                if ((this._ZaE_ZstLp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ZstLp = value;
                    this.SendPropertyChanged("ZaE_ZstLp");
                }
            }
        }
        
        /// <summary>
        /// Wider than ZaE_PrecyzjaCeny: a short here can hold values above 255 that the byte column
        /// cannot.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PrecyzjaCenyPocz", DbType="SmallInt")]
        public System.Nullable<short> ZaE_PrecyzjaCenyPocz
        {
            get
            {
                return this._ZaE_PrecyzjaCenyPocz;
            }
            set
            {
                if ((this._ZaE_PrecyzjaCenyPocz != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PrecyzjaCenyPocz = value;
                    this.SendPropertyChanged("ZaE_PrecyzjaCenyPocz");
                }
            }
        }
        
        /// <summary>
        /// A SmallInt despite the Cena in its name, unlike the decimal price columns above.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_CenaSpr", DbType="SmallInt")]
        public System.Nullable<short> ZaE_CenaSpr
        {
            get
            {
                return this._ZaE_CenaSpr;
            }
            set
            {
                if ((this._ZaE_CenaSpr != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_CenaSpr = value;
                    this.SendPropertyChanged("ZaE_CenaSpr");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_RodzajDatyRealizacji", DbType="SmallInt")]
        public System.Nullable<short> ZaE_RodzajDatyRealizacji
        {
            get
            {
                return this._ZaE_RodzajDatyRealizacji;
            }
            set
            {
                if ((this._ZaE_RodzajDatyRealizacji != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_RodzajDatyRealizacji = value;
                    this.SendPropertyChanged("ZaE_RodzajDatyRealizacji");
                }
            }
        }
        
        /// <summary>
        /// Decimal(9,2) allows up to 9999999.99 in magnitude.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KGOJednostkowe", DbType="Decimal(9,2)")]
        public System.Nullable<decimal> ZaE_KGOJednostkowe
        {
            get
            {
                return this._ZaE_KGOJednostkowe;
            }
            set
            {
                if ((this._ZaE_KGOJednostkowe != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KGOJednostkowe = value;
                    this.SendPropertyChanged("ZaE_KGOJednostkowe");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable int; the class resolves no object from it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_OddElemId", DbType="Int")]
        public System.Nullable<int> ZaE_OddElemId
        {
            get
            {
                return this._ZaE_OddElemId;
            }
            set
            {
                if ((this._ZaE_OddElemId != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_OddElemId = value;
                    this.SendPropertyChanged("ZaE_OddElemId");
                }
            }
        }
        
        /// <summary>
        /// Same Decimal(11,4) as ZaE_Ilosc. The setters do not compare this minimum with
        /// ZaE_IloscMax or with ZaE_Ilosc, so a minimum above the maximum is accepted here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_IloscMin", DbType="Decimal(11,4)")]
        public System.Nullable<decimal> ZaE_IloscMin
        {
            get
            {
                return this._ZaE_IloscMin;
            }
            set
            {
                if ((this._ZaE_IloscMin != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_IloscMin = value;
                    this.SendPropertyChanged("ZaE_IloscMin");
                }
            }
        }
        
        /// <summary>
        /// Like ZaE_IloscMin, it is checked against nothing when set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_IloscMax", DbType="Decimal(11,4)")]
        public System.Nullable<decimal> ZaE_IloscMax
        {
            get
            {
                return this._ZaE_IloscMax;
            }
            set
            {
                if ((this._ZaE_IloscMax != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_IloscMax = value;
                    this.SendPropertyChanged("ZaE_IloscMax");
                }
            }
        }
        
        /// <summary>
        /// The Pakiet columns (PakietId, PakietWymaganaPoz, PakietTwgNumer, PakietTwgTyp) are
        /// independent properties; none of their setters reads the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PakietId", DbType="Int")]
        public System.Nullable<int> ZaE_PakietId
        {
            get
            {
                return this._ZaE_PakietId;
            }
            set
            {
                if ((this._ZaE_PakietId != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PakietId = value;
                    this.SendPropertyChanged("ZaE_PakietId");
                }
            }
        }
        
        /// <summary>
        /// A SmallInt column stored as a short, not mapped to bool, so any short value can be held.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Gratis", DbType="SmallInt")]
        public System.Nullable<short> ZaE_Gratis
        {
            get
            {
                return this._ZaE_Gratis;
            }
            set
            {
                if ((this._ZaE_Gratis != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Gratis = value;
                    this.SendPropertyChanged("ZaE_Gratis");
                }
            }
        }
        
        /// <summary>
        /// A nullable int, separate from ZaE_Promocje and from ZaE_WymuszonePRMID; each is set on
        /// its own.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PromocjaProgID", DbType="Int")]
        public System.Nullable<int> ZaE_PromocjaProgID
        {
            get
            {
                return this._ZaE_PromocjaProgID;
            }
            set
            {
                if ((this._ZaE_PromocjaProgID != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PromocjaProgID = value;
                    this.SendPropertyChanged("ZaE_PromocjaProgID");
                }
            }
        }
        
        /// <summary>
        /// Nullable short with no interpretation in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Zlom", DbType="SmallInt")]
        public System.Nullable<short> ZaE_Zlom
        {
            get
            {
                return this._ZaE_Zlom;
            }
            set
            {
                if ((this._ZaE_Zlom != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Zlom = value;
                    this.SendPropertyChanged("ZaE_Zlom");
                }
            }
        }
        
        /// <summary>
        /// TinyInt, so 0 to 255, stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_FormatkaCyr", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_FormatkaCyr
        {
            get
            {
                return this._ZaE_FormatkaCyr;
            }
            set
            {
                if ((this._ZaE_FormatkaCyr != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_FormatkaCyr = value;
                    this.SendPropertyChanged("ZaE_FormatkaCyr");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable int stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_KPNId", DbType="Int")]
        public System.Nullable<int> ZaE_KPNId
        {
            get
            {
                return this._ZaE_KPNId;
            }
            set
            {
                if ((this._ZaE_KPNId != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_KPNId = value;
                    this.SendPropertyChanged("ZaE_KPNId");
                }
            }
        }
        
        /// <summary>
        /// Another TinyInt flag; it has no effect on the price columns within this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_TypCenyNabycia", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_TypCenyNabycia
        {
            get
            {
                return this._ZaE_TypCenyNabycia;
            }
            set
            {
                if ((this._ZaE_TypCenyNabycia != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_TypCenyNabycia = value;
                    this.SendPropertyChanged("ZaE_TypCenyNabycia");
                }
            }
        }
        
        /// <summary>
        /// Mapped as TinyInt and byte, not bool, so values other than 0 and 1 can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PakietWymaganaPoz", DbType="TinyInt")]
        public System.Nullable<byte> ZaE_PakietWymaganaPoz
        {
            get
            {
                return this._ZaE_PakietWymaganaPoz;
            }
            set
            {
                if ((this._ZaE_PakietWymaganaPoz != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PakietWymaganaPoz = value;
                    this.SendPropertyChanged("ZaE_PakietWymaganaPoz");
                }
            }
        }
        
        /// <summary>
        /// Note that the column order differs from the Typ-first groups above: Numer comes before
        /// Typ here. Nothing depends on that order within this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PakietTwgNumer", DbType="Int")]
        public System.Nullable<int> ZaE_PakietTwgNumer
        {
            get
            {
                return this._ZaE_PakietTwgNumer;
            }
            set
            {
                if ((this._ZaE_PakietTwgNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PakietTwgNumer = value;
                    this.SendPropertyChanged("ZaE_PakietTwgNumer");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_PakietTwgTyp", DbType="SmallInt")]
        public System.Nullable<short> ZaE_PakietTwgTyp
        {
            get
            {
                return this._ZaE_PakietTwgTyp;
            }
            set
            {
                if ((this._ZaE_PakietTwgTyp != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_PakietTwgTyp = value;
                    this.SendPropertyChanged("ZaE_PakietTwgTyp");
                }
            }
        }
        
        /// <summary>
        /// Decimal(15,2), the same shape as the other Upust amounts, and independent of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_RabatOpeGen", DbType="Decimal(15,2)")]
        public System.Nullable<decimal> ZaE_RabatOpeGen
        {
            get
            {
                return this._ZaE_RabatOpeGen;
            }
            set
            {
                if ((this._ZaE_RabatOpeGen != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_RabatOpeGen = value;
                    this.SendPropertyChanged("ZaE_RabatOpeGen");
                }
            }
        }
        
        /// <summary>
        /// A nullable int set and compared like the others.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_WymuszonePRMID", DbType="Int")]
        public System.Nullable<int> ZaE_WymuszonePRMID
        {
            get
            {
                return this._ZaE_WymuszonePRMID;
            }
            set
            {
                if ((this._ZaE_WymuszonePRMID != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_WymuszonePRMID = value;
                    this.SendPropertyChanged("ZaE_WymuszonePRMID");
                }
            }
        }
        
        /// <summary>
        /// Decimal(7,2) allows at most 99999.99 in magnitude.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Punkty", DbType="Decimal(7,2)")]
        public System.Nullable<decimal> ZaE_Punkty
        {
            get
            {
                return this._ZaE_Punkty;
            }
            set
            {
                if ((this._ZaE_Punkty != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Punkty = value;
                    this.SendPropertyChanged("ZaE_Punkty");
                }
            }
        }
        
        /// <summary>
        /// A SmallInt stored as a short, with no link to ZaE_Punkty in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_Nagroda", DbType="SmallInt")]
        public System.Nullable<short> ZaE_Nagroda
        {
            get
            {
                return this._ZaE_Nagroda;
            }
            set
            {
                if ((this._ZaE_Nagroda != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_Nagroda = value;
                    this.SendPropertyChanged("ZaE_Nagroda");
                }
            }
        }
        
        /// <summary>
        /// A lone Numer column, with no matching Typ, Firma or Lp column in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ZaE_ReNNumer", DbType="Int")]
        public System.Nullable<int> ZaE_ReNNumer
        {
            get
            {
                return this._ZaE_ReNNumer;
            }
            set
            {
                if ((this._ZaE_ReNNumer != value))
                {
                    this.SendPropertyChanging();
                    this._ZaE_ReNNumer = value;
                    this.SendPropertyChanged("ZaE_ReNNumer");
                }
            }
        }
        
        /// <summary>
        /// Links ZaE_GIDNumer to ZaN_GIDNumer of ZamNag, and IsForeignKey marks this side as the
        /// one holding the key. DeleteOnNull makes LINQ to SQL delete this row on submit when
        /// ZamNag is set to null, instead of saving it without a header. DeleteRule declares
        /// CASCADE for the database constraint and adds no code path here.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ZamNag_ZamElem", Storage="_ZamNag", ThisKey="ZaE_GIDNumer", OtherKey="ZaN_GIDNumer", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public ZamNag ZamNag
        {
            get
            {
                // For a row loaded with deferred loading, reading Entity can fetch the header from
                // the database. For a new object, it returns null.
                return this._ZamNag.Entity;
            }
            set
            {
                // The current header is captured first so it can be detached after the link is
                // cleared. Reading it may itself trigger a deferred load.
                ZamNag previousValue = this._ZamNag.Entity;
                // The second test lets the first assignment run even when the value matches the
                // current one. For example, assigning null to a new object, whose Entity is
                // already null, still marks the link as assigned and sets the key to 0.
                if (((previousValue != value) 
                            || (this._ZamNag.HasLoadedOrAssignedValue == false)))
                {
                    // Announced once for the whole switch, before either collection or the key
                    // field is touched.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Cleared before the removal so that, if Remove calls back into this
                        // setter with null, the old and new values are both null and the link
                        // already counts as assigned. The callback then changes nothing instead of
                        // recursing.
                        this._ZamNag.Entity = null;
                        // Keeps the old header's collection from still listing this row after it
                        // has moved.
                        previousValue.ZamElems.Remove(this);
                    }
                    this._ZamNag.Entity = value;
                    if ((value != null))
                    {
                        // The add happens after Entity is set, so a callback from Add that assigns
                        // this same header finds it already in place and returns at once.
                        value.ZamElems.Add(this);
                        // Writes the backing field directly, because going through ZaE_GIDNumer
                        // would throw now that the link counts as assigned. The key copy raises no
                        // event of its own: attaching a header whose ZaN_GIDNumer is 500 makes
                        // ZaE_GIDNumer 500, and only the ZamNag change is reported.
                        this._ZaE_GIDNumer = value.ZaN_GIDNumer;
                    }
                    else
                    {
                        // Detaching resets the key to 0, the default for int. With DeleteOnNull
                        // set, such a row is deleted on submit rather than written with that key.
                        this._ZaE_GIDNumer = default(int);
                    }
                    // Raised after the link, both collections and the key are all updated, so a
                    // listener sees a consistent row.
                    this.SendPropertyChanged("ZamNag");
                }
            }
        }
        
        /// <summary>
        /// A LINQ to SQL change tracker listens here for objects it tracks. With no subscribers,
        /// the setters still store values and the raise is skipped.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Virtual, so a derived class can run extra work before every change. It gets no property
        /// name, because the shared empty arguments carry none.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no handlers attached, the event field is null and the call is skipped, so
            // setters work the same on untracked objects.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike SendPropertyChanging, this builds new arguments for each call, so every
        /// notification carries the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
