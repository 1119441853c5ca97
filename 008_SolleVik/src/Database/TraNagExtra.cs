/*
 * Adds extra nullable columns to the LINQ to SQL entity TraNag. Each one is a property over its
 * own backing field, mapped to a column of the same name through a Column attribute. Every setter
 * follows the same three steps: it compares the new value with the stored one, calls
 * SendPropertyChanging, assigns the field, and then calls SendPropertyChanged with the property's
 * name. The properties share no state with each other. No setter checks the value against another
 * property, a range or a length.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolleVik.Database
{
    public partial class TraNag
    {
        /// <summary>
        /// Storage names the backing field, and LINQ to SQL writes that field directly when it
        /// loads a row. Loading therefore skips this setter and raises no notifications, so logic
        /// added to the setter never runs for values read from the database. With no Name given,
        /// the column name is the property name. TinyInt covers 0 to 255, the same range as byte.
        /// </summary>
        [Column(Storage = "_TrN_TypSumyPlatnosci", DbType = "TinyInt")]
        public byte? TrN_TypSumyPlatnosci
        {
            // The getter returns the field as it is and substitutes no default, so a column that
            // is NULL in the row reads as null here.
            get => this._TrN_TypSumyPlatnosci;
            set
            {
                // The lifted != on byte? treats two nulls as equal, so assigning null over null
                // does nothing. Assigning 3 over null, or null over 3, counts as a change and
                // notifies.
                if (this._TrN_TypSumyPlatnosci != value)
                {
                    // This call comes before the assignment so that a listener reacting to it
                    // still sees the old value. Moving it below the assignment would show that
                    // listener the new value instead.
                    this.SendPropertyChanging();
                    this._TrN_TypSumyPlatnosci = value;
                    // The string passed here must match the property name exactly, because
                    // listeners that filter by name will otherwise miss the change. Renaming the
                    // property means editing this literal too.
                    this.SendPropertyChanged("TrN_TypSumyPlatnosci");
                }
            }
        }

        /// <summary>
        /// Decimal(15,2) allows 13 digits before the point and 2 after. The setter does no
        /// rounding, so a value such as 1.005 stays unchanged in memory until it is written to the
        /// column.
        /// </summary>
        [Column(Storage = "_TrN_WartoscDPPrzed", DbType = "Decimal(15,2)")]
        public decimal? TrN_WartoscDPPrzed
        {
            get => this._TrN_WartoscDPPrzed;
            set
            {
                // Decimal equality ignores scale: 10.5m and 10.50m compare equal. Reassigning a
                // value that differs only in trailing zeros therefore raises no notification and
                // leaves the stored scale as it was.
                if (this._TrN_WartoscDPPrzed != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_WartoscDPPrzed = value;
                    this.SendPropertyChanged("TrN_WartoscDPPrzed");
                }
            }
        }

        [Column(Storage = "_TrN_WartoscDPPo", DbType = "Decimal(15,2)")]
        public decimal? TrN_WartoscDPPo
        {
            get => this._TrN_WartoscDPPo;
            set
            {
                // Comparing with the field rather than with the getter gives the same result here,
                // because the getter has no logic of its own.
                if (this._TrN_WartoscDPPo != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_WartoscDPPo = value;
                    this.SendPropertyChanged("TrN_WartoscDPPo");
                }
            }
        }

        [Column(Storage = "_TrN_ZmodyfikowanoZasob", DbType = "TinyInt")]
        public byte? TrN_ZmodyfikowanoZasob
        {
            // This TinyInt flag stores a nullable byte, so null, 0 and any value up to 255 are all
            // accepted. Nothing here limits it to two states.
            get => this._TrN_ZmodyfikowanoZasob;
            set
            {
                if (this._TrN_ZmodyfikowanoZasob != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_ZmodyfikowanoZasob = value;
                    this.SendPropertyChanged("TrN_ZmodyfikowanoZasob");
                }
            }
        }

        /// <summary>
        /// VarChar(255) limits the column length, but the setter does not check length, so a longer
        /// string is accepted in memory.
        /// </summary>
        [Column(Storage = "_TrN_Url", DbType = "VarChar(255)")]
        public string TrN_Url
        {
            get => this._TrN_Url;
            set
            {
                // String != compares contents with ordinal rules, not references. A new instance
                // holding the same characters does not notify, while "abc" against "ABC", or ""
                // against null, counts as a change.
                if (this._TrN_Url != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_Url = value;
                    this.SendPropertyChanged("TrN_Url");
                }
            }
        }

        [Column(Storage = "_TrN_RabatW", DbType = "Decimal(15,2)")]
        public decimal? TrN_RabatW
        {
            // The value comes back as a nullable decimal, so callers must handle null before doing
            // arithmetic. Lifted operators on null produce null rather than throwing.
            get => this._TrN_RabatW;
            set
            {
                if (this._TrN_RabatW != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_RabatW = value;
                    this.SendPropertyChanged("TrN_RabatW");
                }
            }
        }

        /// <summary>
        /// Int maps to int?, whose range matches the SQL Int column exactly, so no value can
        /// overflow between the two.
        /// </summary>
        [Column(Storage = "_TrN_Termin", DbType = "Int")]
        public int? TrN_Termin
        {
            get => this._TrN_Termin;
            set
            {
                if (this._TrN_Termin != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_Termin = value;
                    this.SendPropertyChanged("TrN_Termin");
                }
            }
        }

        /// <summary>
        /// This value is stored as a plain Int, and nothing in this class converts it to or from
        /// any other type.
        /// </summary>
        [Column(Storage = "_TrN_DataWystOrg", DbType = "Int")]
        public int? TrN_DataWystOrg
        {
            get => this._TrN_DataWystOrg;
            set
            {
                if (this._TrN_DataWystOrg != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_DataWystOrg = value;
                    this.SendPropertyChanged("TrN_DataWystOrg");
                }
            }
        }

        /// <summary>
        /// Like the property above, this is a bare integer column, and any conversion is up to the
        /// caller.
        /// </summary>
        [Column(Storage = "_TrN_DataSprOrg", DbType = "Int")]
        public int? TrN_DataSprOrg
        {
            get => this._TrN_DataSprOrg;
            set
            {
                if (this._TrN_DataSprOrg != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_DataSprOrg = value;
                    this.SendPropertyChanged("TrN_DataSprOrg");
                }
            }
        }

        /// <summary>
        /// No Association attribute is declared, so LINQ to SQL treats this as a plain value. It
        /// gives no navigation property and does no lookup when the value is set.
        /// </summary>
        [Column(Storage = "_TrN_FiaskoID", DbType = "Int")]
        public int? TrN_FiaskoID
        {
            get => this._TrN_FiaskoID;
            set
            {
                if (this._TrN_FiaskoID != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_FiaskoID = value;
                    this.SendPropertyChanged("TrN_FiaskoID");
                }
            }
        }

        /// <summary>
        /// Each VarChar(255) property in this class has its own field and notification. Setting
        /// several of them one after another raises one pair of calls for each property that
        /// actually changed.
        /// </summary>
        [Column(Storage = "_TrN_MiejsceZaladunku", DbType = "VarChar(255)")]
        public string TrN_MiejsceZaladunku
        {
            get => this._TrN_MiejsceZaladunku;
            set
            {
                if (this._TrN_MiejsceZaladunku != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_MiejsceZaladunku = value;
                    this.SendPropertyChanged("TrN_MiejsceZaladunku");
                }
            }
        }

        [Column(Storage = "_TrN_MiejscePrzeznaczenia", DbType = "VarChar(255)")]
        public string TrN_MiejscePrzeznaczenia
        {
            get => this._TrN_MiejscePrzeznaczenia;
            set
            {
                if (this._TrN_MiejscePrzeznaczenia != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_MiejscePrzeznaczenia = value;
                    this.SendPropertyChanged("TrN_MiejscePrzeznaczenia");
                }
            }
        }

        /// <summary>
        /// This is a free-text column of up to 255 characters. A shorter code form is held
        /// separately in a two-character column further down, and no code here keeps the two
        /// consistent.
        /// </summary>
        [Column(Storage = "_TrN_RodzajTransportu", DbType = "VarChar(255)")]
        public string TrN_RodzajTransportu
        {
            get => this._TrN_RodzajTransportu;
            set
            {
                if (this._TrN_RodzajTransportu != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_RodzajTransportu = value;
                    this.SendPropertyChanged("TrN_RodzajTransportu");
                }
            }
        }
        /// <summary>
        /// This is another Int column with no conversion. Null and 0 are different values, and
        /// switching between them notifies.
        /// </summary>
        [Column(Storage = "_TrN_DataWysylki", DbType = "Int")]
        public int? TrN_DataWysylki
        {
            get => this._TrN_DataWysylki;
            set
            {
                if (this._TrN_DataWysylki != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_DataWysylki = value;
                    this.SendPropertyChanged("TrN_DataWysylki");
                }
            }
        }

        /// <summary>
        /// VarChar(2000) is the widest text column in this class. As with the others, nothing trims
        /// or limits the string on assignment.
        /// </summary>
        [Column(Storage = "_TrN_InfoDlaUC", DbType = "VarChar(2000)")]
        public string TrN_InfoDlaUC
        {
            get => this._TrN_InfoDlaUC;
            set
            {
                if (this._TrN_InfoDlaUC != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_InfoDlaUC = value;
                    this.SendPropertyChanged("TrN_InfoDlaUC");
                }
            }
        }

        /// <summary>
        /// Decimal(12,3) allows 9 digits before the point and 3 after, so 123.4567 has one
        /// fractional digit more than the column holds.
        /// </summary>
        [Column(Storage = "_TrN_Waga", DbType = "Decimal(12,3)")]
        public decimal? TrN_Waga
        {
            get => this._TrN_Waga;
            set
            {
                if (this._TrN_Waga != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_Waga = value;
                    this.SendPropertyChanged("TrN_Waga");
                }
            }
        }

        /// <summary>
        /// Only five characters fit in this column, but the setter accepts a string of any length.
        /// </summary>
        [Column(Storage = "_TrN_WJm", DbType = "VarChar(5)")]
        public string TrN_WJm
        {
            get => this._TrN_WJm;
            set
            {
                if (this._TrN_WJm != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_WJm = value;
                    this.SendPropertyChanged("TrN_WJm");
                }
            }
        }

        /// <summary>
        /// The text is stored exactly as given. Surrounding spaces are not trimmed, so "A1" and "A1
        /// " compare unequal and count as a change.
        /// </summary>
        [Column(Storage = "_TrN_NumerSAD", DbType = "VarChar(30)")]
        public string TrN_NumerSAD
        {
            get => this._TrN_NumerSAD;
            set
            {
                if (this._TrN_NumerSAD != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_NumerSAD = value;
                    this.SendPropertyChanged("TrN_NumerSAD");
                }
            }
        }

        /// <summary>
        /// Another Decimal(15,2) column. The equality check follows the same scale-ignoring rule
        /// described above.
        /// </summary>
        [Column(Storage = "_TrN_WartoscWal", DbType = "Decimal(15,2)")]
        public decimal? TrN_WartoscWal
        {
            get => this._TrN_WartoscWal;
            set
            {
                if (this._TrN_WartoscWal != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_WartoscWal = value;
                    this.SendPropertyChanged("TrN_WartoscWal");
                }
            }
        }

        /// <summary>
        /// SmallInt maps to short?, which covers -32768 to 32767.
        /// </summary>
        [Column(Storage = "_TrN_OpeTypM", DbType = "SmallInt")]
        public short? TrN_OpeTypM
        {
            get => this._TrN_OpeTypM;
            set
            {
                if (this._TrN_OpeTypM != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpeTypM = value;
                    this.SendPropertyChanged("TrN_OpeTypM");
                }
            }
        }

        /// <summary>
        /// This property and its neighbours ending in M are set independently. Filling all four
        /// raises four separate pairs of notifications, and nothing checks that they agree with
        /// each other.
        /// </summary>
        [Column(Storage = "_TrN_OpeFirmaM", DbType = "Int")]
        public int? TrN_OpeFirmaM
        {
            get => this._TrN_OpeFirmaM;
            set
            {
                if (this._TrN_OpeFirmaM != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpeFirmaM = value;
                    this.SendPropertyChanged("TrN_OpeFirmaM");
                }
            }
        }

        [Column(Storage = "_TrN_OpeNumerM", DbType = "Int")]
        public int? TrN_OpeNumerM
        {
            get => this._TrN_OpeNumerM;
            set
            {
                if (this._TrN_OpeNumerM != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpeNumerM = value;
                    this.SendPropertyChanged("TrN_OpeNumerM");
                }
            }
        }

        /// <summary>
        /// This is the second SmallInt in the M group, with the same short range as the first.
        /// </summary>
        [Column(Storage = "_TrN_OpeLpM", DbType = "SmallInt")]
        public short? TrN_OpeLpM
        {
            get => this._TrN_OpeLpM;
            set
            {
                if (this._TrN_OpeLpM != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpeLpM = value;
                    this.SendPropertyChanged("TrN_OpeLpM");
                }
            }
        }

        /// <summary>
        /// This is a nullable TinyInt, so any byte value or null is accepted without validation.
        /// </summary>
        [Column(Storage = "_TrN_TypEdycjiVat", DbType = "TinyInt")]
        public byte? TrN_TypEdycjiVat
        {
            get => this._TrN_TypEdycjiVat;
            set
            {
                if (this._TrN_TypEdycjiVat != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_TypEdycjiVat = value;
                    this.SendPropertyChanged("TrN_TypEdycjiVat");
                }
            }
        }

        /// <summary>
        /// VarChar(4) holds four characters at most. Comparison is case-sensitive, so changing only
        /// the letter case counts as a change.
        /// </summary>
        [Column(Storage = "_TrN_IncotermsSymbol", DbType = "VarChar(4)")]
        public string TrN_IncotermsSymbol
        {
            get => this._TrN_IncotermsSymbol;
            set
            {
                if (this._TrN_IncotermsSymbol != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_IncotermsSymbol = value;
                    this.SendPropertyChanged("TrN_IncotermsSymbol");
                }
            }
        }

        [Column(Storage = "_TrN_IncotermsMiejsce", DbType = "VarChar(255)")]
        public string TrN_IncotermsMiejsce
        {
            get => this._TrN_IncotermsMiejsce;
            set
            {
                if (this._TrN_IncotermsMiejsce != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_IncotermsMiejsce = value;
                    this.SendPropertyChanged("TrN_IncotermsMiejsce");
                }
            }
        }

        /// <summary>
        /// This has the same Decimal(12,3) shape as the earlier weight-named column, but the two
        /// are separate fields. Setting one never updates the other.
        /// </summary>
        [Column(Storage = "_TrN_WagaBrutto", DbType = "Decimal(12,3)")]
        public decimal? TrN_WagaBrutto
        {
            get => this._TrN_WagaBrutto;
            set
            {
                if (this._TrN_WagaBrutto != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_WagaBrutto = value;
                    this.SendPropertyChanged("TrN_WagaBrutto");
                }
            }
        }

        /// <summary>
        /// This is an Int with no association mapping, like the earlier ID-named column. Assigning
        /// it does not load or validate anything.
        /// </summary>
        [Column(Storage = "_TrN_OddDokId", DbType = "Int")]
        public int? TrN_OddDokId
        {
            get => this._TrN_OddDokId;
            set
            {
                if (this._TrN_OddDokId != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OddDokId = value;
                    this.SendPropertyChanged("TrN_OddDokId");
                }
            }
        }

        /// <summary>
        /// This is an Int column. Assigning the value it already holds is a no-op thanks to the
        /// equality guard.
        /// </summary>
        [Column(Storage = "_TrN_DataOdb", DbType = "Int")]
        public int? TrN_DataOdb
        {
            get => this._TrN_DataOdb;
            set
            {
                if (this._TrN_DataOdb != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_DataOdb = value;
                    this.SendPropertyChanged("TrN_DataOdb");
                }
            }
        }

        /// <summary>
        /// This is an Int column. Assigning null over a stored number notifies exactly once.
        /// </summary>
        [Column(Storage = "_TrN_DataRoz", DbType = "Int")]
        public int? TrN_DataRoz
        {
            get => this._TrN_DataRoz;
            set
            {
                if (this._TrN_DataRoz != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_DataRoz = value;
                    this.SendPropertyChanged("TrN_DataRoz");
                }
            }
        }

        /// <summary>
        /// This Opi group repeats the shape of the M group (SmallInt, Int, Int, SmallInt), and its
        /// members are likewise independent of each other.
        /// </summary>
        [Column(Storage = "_TrN_OpiTyp", DbType = "SmallInt")]
        public short? TrN_OpiTyp
        {
            get => this._TrN_OpiTyp;
            set
            {
                if (this._TrN_OpiTyp != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpiTyp = value;
                    this.SendPropertyChanged("TrN_OpiTyp");
                }
            }
        }

        /// <summary>
        /// This is an Int member of the Opi group, set and notified on its own.
        /// </summary>
        [Column(Storage = "_TrN_OpiFirma", DbType = "Int")]
        public int? TrN_OpiFirma
        {
            get => this._TrN_OpiFirma;
            set
            {
                if (this._TrN_OpiFirma != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpiFirma = value;
                    this.SendPropertyChanged("TrN_OpiFirma");
                }
            }
        }

        [Column(Storage = "_TrN_OpiNumer", DbType = "Int")]
        public int? TrN_OpiNumer
        {
            get => this._TrN_OpiNumer;
            set
            {
                if (this._TrN_OpiNumer != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpiNumer = value;
                    this.SendPropertyChanged("TrN_OpiNumer");
                }
            }
        }

        /// <summary>
        /// This is the last of the Opi group, a SmallInt with the short range.
        /// </summary>
        [Column(Storage = "_TrN_OpiLp", DbType = "SmallInt")]
        public short? TrN_OpiLp
        {
            get => this._TrN_OpiLp;
            set
            {
                if (this._TrN_OpiLp != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_OpiLp = value;
                    this.SendPropertyChanged("TrN_OpiLp");
                }
            }
        }

        /// <summary>
        /// VarChar(2) fits two characters, and the setter neither checks the length nor changes the
        /// case.
        /// </summary>
        [Column(Storage = "_TrN_KrajPrzezWys", DbType = "VarChar(2)")]
        public string TrN_KrajPrzezWys
        {
            get => this._TrN_KrajPrzezWys;
            set
            {
                if (this._TrN_KrajPrzezWys != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_KrajPrzezWys = value;
                    this.SendPropertyChanged("TrN_KrajPrzezWys");
                }
            }
        }

        /// <summary>
        /// This is a two-character code column, and its value is not checked against any list.
        /// </summary>
        [Column(Storage = "_TrN_KodRodzajuTransportu", DbType = "VarChar(2)")]
        public string TrN_KodRodzajuTransportu
        {
            get => this._TrN_KodRodzajuTransportu;
            set
            {
                if (this._TrN_KodRodzajuTransportu != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_KodRodzajuTransportu = value;
                    this.SendPropertyChanged("TrN_KodRodzajuTransportu");
                }
            }
        }

        /// <summary>
        /// This is another two-character code column, set without validation.
        /// </summary>
        [Column(Storage = "_TrN_KodRodzajuTransakcji", DbType = "VarChar(2)")]
        public string TrN_KodRodzajuTransakcji
        {
            get => this._TrN_KodRodzajuTransakcji;
            set
            {
                if (this._TrN_KodRodzajuTransakcji != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_KodRodzajuTransakcji = value;
                    this.SendPropertyChanged("TrN_KodRodzajuTransakcji");
                }
            }
        }

        /// <summary>
        /// These TinyInt properties each hold a nullable byte. Null, 0 and 1 are three distinct
        /// values, and moving between any two of them notifies.
        /// </summary>
        [Column(Storage = "_TrN_RolnikRyczalt", DbType = "TinyInt")]
        public byte? TrN_RolnikRyczalt
        {
            get => this._TrN_RolnikRyczalt;
            set
            {
                if (this._TrN_RolnikRyczalt != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_RolnikRyczalt = value;
                    this.SendPropertyChanged("TrN_RolnikRyczalt");
                }
            }
        }

        [Column(Storage = "_TrN_RozliczacP", DbType = "TinyInt")]
        public byte? TrN_RozliczacP
        {
            get => this._TrN_RozliczacP;
            set
            {
                if (this._TrN_RozliczacP != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_RozliczacP = value;
                    this.SendPropertyChanged("TrN_RozliczacP");
                }
            }
        }

        /// <summary>
        /// This is a nullable TinyInt like its neighbours. A value of 2 or more is stored without
        /// complaint.
        /// </summary>
        [Column(Storage = "_TrN_KorektaOdlicz", DbType = "TinyInt")]
        public byte? TrN_KorektaOdlicz
        {
            get => this._TrN_KorektaOdlicz;
            set
            {
                if (this._TrN_KorektaOdlicz != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_KorektaOdlicz = value;
                    this.SendPropertyChanged("TrN_KorektaOdlicz");
                }
            }
        }

        [Column(Storage = "_TrN_Struktura", DbType = "TinyInt")]
        public byte? TrN_Struktura
        {
            get => this._TrN_Struktura;
            set
            {
                if (this._TrN_Struktura != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_Struktura = value;
                    this.SendPropertyChanged("TrN_Struktura");
                }
            }
        }

        /// <summary>
        /// Setting this flag only changes the object in memory. Nothing is written until the owning
        /// DataContext submits its changes.
        /// </summary>
        [Column(Storage = "_TrN_Wyslano", DbType = "TinyInt")]
        public byte? TrN_Wyslano
        {
            get => this._TrN_Wyslano;
            set
            {
                if (this._TrN_Wyslano != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_Wyslano = value;
                    this.SendPropertyChanged("TrN_Wyslano");
                }
            }
        }

        /// <summary>
        /// This is a SmallInt that holds whole numbers in the short range.
        /// </summary>
        [Column(Storage = "_TrN_NrKursuPierw", DbType = "SmallInt")]
        public short? TrN_NrKursuPierw
        {
            get => this._TrN_NrKursuPierw;
            set
            {
                if (this._TrN_NrKursuPierw != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_NrKursuPierw = value;
                    this.SendPropertyChanged("TrN_NrKursuPierw");
                }
            }
        }

        /// <summary>
        /// Decimal(5,0) holds whole numbers up to 99999 with no room for a fractional part, so a
        /// value such as 1.5 assigned here cannot be stored as written.
        /// </summary>
        [Column(Storage = "_TrN_KursMPierw", DbType = "Decimal(5,0)")]
        public decimal? TrN_KursMPierw
        {
            get => this._TrN_KursMPierw;
            set
            {
                if (this._TrN_KursMPierw != value)
                {
                    this.SendPropertyChanging();
                    this._TrN_KursMPierw = value;
                    this.SendPropertyChanged("TrN_KursMPierw");
                }
            }
        }
    }
}
