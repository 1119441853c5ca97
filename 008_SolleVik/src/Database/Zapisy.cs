/*
 * Maps one row of the CDN.Zapisy table to a LINQ to SQL entity. Each column has a private backing
 * field and a public property whose Column attribute names that field as Storage, so the
 * DataContext reads and writes the fields directly when it loads rows or syncs generated keys.
 * Application code that assigns a property goes through the setter instead. The setter raises
 * PropertyChanging before the write and PropertyChanged after it, and does both only when the
 * value differs. A tracking DataContext listens for PropertyChanging to snapshot original values
 * before the first edit, and it compares them on SubmitChanges. KAZ_GIDNumer, the identity key, is
 * the only column the database fills in.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace SolleVik.Database;

/// <summary>
/// The schema is part of the table name, so the generated SQL addresses CDN.Zapisy. No column sets
/// IsVersion or UpdateCheck, so every column keeps the default UpdateCheck.Always. Each UPDATE or
/// DELETE therefore puts the original value of every column in its WHERE clause. If any of those
/// columns changed in the database since the row was loaded, it fails with a
/// ChangeConflictException.
/// </summary>
[Table(Name = "CDN.Zapisy")]
public class Zapisy : INotifyPropertyChanging, INotifyPropertyChanged
{
    /// <summary>
    /// One instance is shared by every setter, so raising PropertyChanging allocates nothing.
    /// Because every property passes this same object, a handler can't tell from these args which
    /// property is about to change.
    /// </summary>
    private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new(string.Empty);

    /// <summary>
    /// First of the four-column groups that share a prefix and end in Typ, Firma, Numer and Lp,
    /// typed short?, int?, int?, short? to match SmallInt, Int, Int, SmallInt. Most of the later
    /// prefixes repeat the same shape.
    /// </summary>
    private short? _KAZ_GIDTyp;

    private int? _KAZ_GIDFirma;

    /// <summary>
    /// Plain int, not int?, because the column is NOT NULL. A new entity holds 0 here until it is
    /// inserted, and AutoSync then writes the database-generated value straight into this field.
    /// </summary>
    private int _KAZ_GIDNumer;

    private short? _KAZ_GIDLp;

    private short? _KAZ_KRPTyp;

    private int? _KAZ_KRPFirma;

    private int? _KAZ_KRPNumer;

    /// <summary>
    /// int? rather than short?, unlike the Lp field of the other groups. It follows the Int DbType
    /// of its own column, so values above 32767 are valid here.
    /// </summary>
    private int? _KAZ_KRPLp;

    private short? _KAZ_Rok;

    /// <summary>
    /// String fields start as null. The setters treat null and "" as different values, so switching
    /// between them raises both events and changes whether NULL or an empty string is written.
    /// </summary>
    private string _KAZ_Seria;

    private int? _KAZ_NumerKwitu;

    private string _KAZ_NumerDokumentu;

    private string _KAZ_NrRachunku;

    private short? _KAZ_KAOTyp;

    private int? _KAZ_KAOFirma;

    private int? _KAZ_KAONumer;

    private short? _KAZ_KAOLp;

    private short? _KAZ_KNTTyp;

    private int? _KAZ_KNTFirma;

    private int? _KAZ_KNTNumer;

    private short? _KAZ_KNTLp;

    private string _KAZ_KontoPrzec;

    private string _KAZ_KontoPrzecR;

    /// <summary>
    /// This field and the next are held as int? to match their Int columns. Nothing in this class
    /// converts them to or from DateTime; callers see the raw stored integers.
    /// </summary>
    private int? _KAZ_DataZapisu;

    private int? _KAZ_DataDokumentu;

    private byte? _KAZ_RP;

    private byte? _KAZ_Znak;

    /// <summary>
    /// decimal can carry more fractional digits than the Decimal(15,2) column. Nothing here rounds
    /// or range-checks, so a value such as 1.005 reaches the provider as it was assigned.
    /// </summary>
    private decimal? _KAZ_Kwota;

    private decimal? _KAZ_Pozostaje;

    private string _KAZ_Waluta;

    private short? _KAZ_NrKursu;

    /// <summary>
    /// Backs a Decimal(7,2) column, which fits at most five integer digits, i.e. up to ±99999.99.
    /// </summary>
    private decimal? _KAZ_KursL;

    /// <summary>
    /// Backs a Decimal(5,0) column, so the column holds whole numbers only, up to ±99999. The field
    /// type itself would accept fractions.
    /// </summary>
    private decimal? _KAZ_KursM;

    private byte? _KAZ_Rozliczony;

    private string _KAZ_Tresc;

    /// <summary>
    /// An ordinary nullable int with no IsVersion flag. LINQ to SQL neither bumps it on update nor
    /// treats it as a row version; it changes only when some code assigns it.
    /// </summary>
    private int? _KAZ_TStamp;

    private short? _KAZ_OpeTypR;

    private int? _KAZ_OpeFirmaR;

    private int? _KAZ_OpeNumerR;

    private short? _KAZ_OpeLpR;

    private short? _KAZ_OpeTypB;

    private int? _KAZ_OpeFirmaB;

    private int? _KAZ_OpeNumerB;

    private short? _KAZ_OpeLpB;

    private string _KAZ_CiagNumeracji;

    private byte? _KAZ_Zaksiegowano;

    private int? _KAZ_Aktywny;

    private int? _KAZ_ICVTStamp;

    private short? _KAZ_ICVStatus;

    private string _KAZ_ICVNumer;

    private string _KAZ_WalutaRoz;

    private decimal? _KAZ_KwotaRoz;

    private decimal? _KAZ_PozostajeRoz;

    private decimal? _KAZ_KwotaSys;

    private decimal? _KAZ_PozostajeSys;

    private decimal? _KAZ_PozostajeWycena;

    private decimal? _KAZ_PozostajeWycenaSys;

    private decimal? _KAZ_WycenaRK;

    private decimal? _KAZ_WycenaRKStan;

    private int? _KAZ_DokID;

    private short? _KAZ_KNDTyp;

    private int? _KAZ_KNDFirma;

    private int? _KAZ_KNDNumer;

    private short? _KAZ_KNDLp;

    private string _KAZ_CechaOpis;

    private byte? _KAZ_Zaliczka;

    private byte? _KAZ_Anulowany;

    private int? _KAZ_StRIdW;

    private string _KAZ_Opis;

    private short? _KAZ_OPETypRm;

    private int? _KAZ_OPEFirmaRm;

    private int? _KAZ_OPENumerRm;

    private short? _KAZ_OPELpRm;

    private short? _KAZ_OPETypBm;

    private int? _KAZ_OPEFirmaBm;

    private int? _KAZ_OPENumerBm;

    private short? _KAZ_OPELpBm;

    private int? _KAZ_TStampM;

    private byte? _KAZ_StanRealizacji;

    private int? _KAZ_CzasZapisu;

    private short? _KAZ_Miesiac;

    private int? _KAZ_OkrId;

    private byte? _KAZ_Wyceniony;

    private byte? _KAZ_WycenaKolejnosc;

    private byte? _KAZ_KursWgWyceny;

    private byte? _KAZ_Wynagrodzenie;

    private byte? _KAZ_ZapisZerujacy;

    private byte? _KAZ_RaportBO;

    private int? _KAZ_ZewnetrznyId;

    private int? _KAZ_ZewnetrznySys;

    private int? _KAZ_ZewnetrznyTyp;

    private byte? _KAZ_Lokata;

    private int? _KAZ_LokataTermin;

    private int? _KAZ_LokataTypId;

    private int? _KAZ_LokataOtwNumer;

    private string _KAZ_LokataNrRachunku;

    private byte? _KAZ_LokataNRB;

    private byte? _KAZ_ZWyciagu;

    private byte? _KAZ_CDC;

    private string _KAZ_TrescCDC;

    private string _KAZ_WirtualnyEQ;

    private int? _KAZ_SplitPNumer;

    private string _KAZ_BankKodOperacji;

    /// <summary>
    /// Kept as a string for a VarChar(40) column, not as System.Guid. No format is checked, so any
    /// text up to the column width is accepted.
    /// </summary>
    private string _KAZ_GUID;

    /// <summary>
    /// Because Storage names the field, rows read from the database are written into _KAZ_GIDTyp
    /// without calling this setter, so loading raises no change events. SmallInt maps to short,
    /// range -32768 to 32767.
    /// </summary>
    [Column(Storage = "_KAZ_GIDTyp", DbType = "SmallInt")]
    public short? KAZ_GIDTyp
    {
        get => _KAZ_GIDTyp;
        set
        {
            // Lifted comparison on nullable values: null versus null counts as equal and skips the
            // events. null versus 5, or 5 versus 6, counts as different and runs the body.
            if (_KAZ_GIDTyp != value)
            {
                // Must run before the field is written so a tracking DataContext can copy the old
                // value first. Raised after the write, the snapshot would already hold the new
                // value and the edit would look unchanged.
                SendPropertyChanging();
                _KAZ_GIDTyp = value;
                // The literal must match the property name exactly. Bindings and listeners key on
                // it, so renaming the property without updating this string silently breaks their
                // updates.
                SendPropertyChanged("KAZ_GIDTyp");
            }
        }
    }

    [Column(Storage = "_KAZ_GIDFirma", DbType = "Int")]
    public int? KAZ_GIDFirma
    {
        get => _KAZ_GIDFirma;
        set
        {
            if (_KAZ_GIDFirma != value)
            {
                SendPropertyChanging();
                _KAZ_GIDFirma = value;
                SendPropertyChanged("KAZ_GIDFirma");
            }
        }
    }

    /// <summary>
    /// Identity primary key. IsDbGenerated keeps the column out of the INSERT statement, and
    /// AutoSync.OnInsert reads the generated number back into _KAZ_GIDNumer after the insert. On an
    /// already tracked entity, the DataContext rejects a changed value at SubmitChanges, because
    /// this member defines the object's identity.
    /// </summary>
    [Column(Storage = "_KAZ_GIDNumer", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
    public int KAZ_GIDNumer
    {
        get => _KAZ_GIDNumer;
        set
        {
            // Compares plain ints with no null case. Setting 0 on a fresh entity raises nothing,
            // because 0 is already the default.
            if (_KAZ_GIDNumer != value)
            {
                SendPropertyChanging();
                _KAZ_GIDNumer = value;
                SendPropertyChanged("KAZ_GIDNumer");
            }
        }
    }

    [Column(Storage = "_KAZ_GIDLp", DbType = "SmallInt")]
    public short? KAZ_GIDLp
    {
        get => _KAZ_GIDLp;
        set
        {
            if (_KAZ_GIDLp != value)
            {
                SendPropertyChanging();
                _KAZ_GIDLp = value;
                SendPropertyChanged("KAZ_GIDLp");
            }
        }
    }

    [Column(Storage = "_KAZ_KRPTyp", DbType = "SmallInt")]
    public short? KAZ_KRPTyp
    {
        get => _KAZ_KRPTyp;
        set
        {
            if (_KAZ_KRPTyp != value)
            {
                SendPropertyChanging();
                _KAZ_KRPTyp = value;
                SendPropertyChanged("KAZ_KRPTyp");
            }
        }
    }

    [Column(Storage = "_KAZ_KRPFirma", DbType = "Int")]
    public int? KAZ_KRPFirma
    {
        get => _KAZ_KRPFirma;
        set
        {
            if (_KAZ_KRPFirma != value)
            {
                SendPropertyChanging();
                _KAZ_KRPFirma = value;
                SendPropertyChanged("KAZ_KRPFirma");
            }
        }
    }

    [Column(Storage = "_KAZ_KRPNumer", DbType = "Int")]
    public int? KAZ_KRPNumer
    {
        get => _KAZ_KRPNumer;
        set
        {
            if (_KAZ_KRPNumer != value)
            {
                SendPropertyChanging();
                _KAZ_KRPNumer = value;
                SendPropertyChanged("KAZ_KRPNumer");
            }
        }
    }

    /// <summary>
    /// Typed int? for an Int column, so it differs from the short? Lp properties. Code copying
    /// values between Lp members needs a cast in one direction: int to short can overflow, short to
    /// int cannot.
    /// </summary>
    [Column(Storage = "_KAZ_KRPLp", DbType = "Int")]
    public int? KAZ_KRPLp
    {
        get => _KAZ_KRPLp;
        set
        {
            if (_KAZ_KRPLp != value)
            {
                SendPropertyChanging();
                _KAZ_KRPLp = value;
                SendPropertyChanged("KAZ_KRPLp");
            }
        }
    }

    [Column(Storage = "_KAZ_Rok", DbType = "SmallInt")]
    public short? KAZ_Rok
    {
        get => _KAZ_Rok;
        set
        {
            if (_KAZ_Rok != value)
            {
                SendPropertyChanging();
                _KAZ_Rok = value;
                SendPropertyChanged("KAZ_Rok");
            }
        }
    }

    /// <summary>
    /// String != is an ordinal, case-sensitive comparison. Changing "ab" to "AB" therefore counts
    /// as a change and raises both events. The VarChar(5) width is only declared here; the setter
    /// does not check length.
    /// </summary>
    [Column(Storage = "_KAZ_Seria", DbType = "VarChar(5)")]
    public string KAZ_Seria
    {
        get => _KAZ_Seria;
        set
        {
            if (_KAZ_Seria != value)
            {
                SendPropertyChanging();
                _KAZ_Seria = value;
                SendPropertyChanged("KAZ_Seria");
            }
        }
    }

    [Column(Storage = "_KAZ_NumerKwitu", DbType = "Int")]
    public int? KAZ_NumerKwitu
    {
        get => _KAZ_NumerKwitu;
        set
        {
            if (_KAZ_NumerKwitu != value)
            {
                SendPropertyChanging();
                _KAZ_NumerKwitu = value;
                SendPropertyChanged("KAZ_NumerKwitu");
            }
        }
    }

    /// <summary>
    /// The setter does not enforce the VarChar(30) width; a longer string is stored in the field as
    /// assigned.
    /// </summary>
    [Column(Storage = "_KAZ_NumerDokumentu", DbType = "VarChar(30)")]
    public string KAZ_NumerDokumentu
    {
        get => _KAZ_NumerDokumentu;
        set
        {
            if (_KAZ_NumerDokumentu != value)
            {
                SendPropertyChanging();
                _KAZ_NumerDokumentu = value;
                SendPropertyChanged("KAZ_NumerDokumentu");
            }
        }
    }

    /// <summary>
    /// VarChar(50) column. As with the other strings, the setter stores any length and leaves the
    /// width to the database side.
    /// </summary>
    [Column(Storage = "_KAZ_NrRachunku", DbType = "VarChar(50)")]
    public string KAZ_NrRachunku
    {
        get => _KAZ_NrRachunku;
        set
        {
            if (_KAZ_NrRachunku != value)
            {
                SendPropertyChanging();
                _KAZ_NrRachunku = value;
                SendPropertyChanged("KAZ_NrRachunku");
            }
        }
    }

    /// <summary>
    /// Another Typ/Firma/Numer/Lp group with the short?/int?/int?/short? layout. Each of the four
    /// setters notifies on its own, so replacing the whole group raises four pairs of events.
    /// </summary>
    [Column(Storage = "_KAZ_KAOTyp", DbType = "SmallInt")]
    public short? KAZ_KAOTyp
    {
        get => _KAZ_KAOTyp;
        set
        {
            if (_KAZ_KAOTyp != value)
            {
                SendPropertyChanging();
                _KAZ_KAOTyp = value;
                SendPropertyChanged("KAZ_KAOTyp");
            }
        }
    }

    [Column(Storage = "_KAZ_KAOFirma", DbType = "Int")]
    public int? KAZ_KAOFirma
    {
        get => _KAZ_KAOFirma;
        set
        {
            if (_KAZ_KAOFirma != value)
            {
                SendPropertyChanging();
                _KAZ_KAOFirma = value;
                SendPropertyChanged("KAZ_KAOFirma");
            }
        }
    }

    [Column(Storage = "_KAZ_KAONumer", DbType = "Int")]
    public int? KAZ_KAONumer
    {
        get => _KAZ_KAONumer;
        set
        {
            if (_KAZ_KAONumer != value)
            {
                SendPropertyChanging();
                _KAZ_KAONumer = value;
                SendPropertyChanged("KAZ_KAONumer");
            }
        }
    }

    [Column(Storage = "_KAZ_KAOLp", DbType = "SmallInt")]
    public short? KAZ_KAOLp
    {
        get => _KAZ_KAOLp;
        set
        {
            if (_KAZ_KAOLp != value)
            {
                SendPropertyChanging();
                _KAZ_KAOLp = value;
                SendPropertyChanged("KAZ_KAOLp");
            }
        }
    }

    /// <summary>
    /// Same four-member group shape as the previous prefix. No code in this class keeps the four
    /// values consistent with one another.
    /// </summary>
    [Column(Storage = "_KAZ_KNTTyp", DbType = "SmallInt")]
    public short? KAZ_KNTTyp
    {
        get => _KAZ_KNTTyp;
        set
        {
            if (_KAZ_KNTTyp != value)
            {
                SendPropertyChanging();
                _KAZ_KNTTyp = value;
                SendPropertyChanged("KAZ_KNTTyp");
            }
        }
    }

    [Column(Storage = "_KAZ_KNTFirma", DbType = "Int")]
    public int? KAZ_KNTFirma
    {
        get => _KAZ_KNTFirma;
        set
        {
            if (_KAZ_KNTFirma != value)
            {
                SendPropertyChanging();
                _KAZ_KNTFirma = value;
                SendPropertyChanged("KAZ_KNTFirma");
            }
        }
    }

    [Column(Storage = "_KAZ_KNTNumer", DbType = "Int")]
    public int? KAZ_KNTNumer
    {
        get => _KAZ_KNTNumer;
        set
        {
            if (_KAZ_KNTNumer != value)
            {
                SendPropertyChanging();
                _KAZ_KNTNumer = value;
                SendPropertyChanged("KAZ_KNTNumer");
            }
        }
    }

    [Column(Storage = "_KAZ_KNTLp", DbType = "SmallInt")]
    public short? KAZ_KNTLp
    {
        get => _KAZ_KNTLp;
        set
        {
            if (_KAZ_KNTLp != value)
            {
                SendPropertyChanging();
                _KAZ_KNTLp = value;
                SendPropertyChanged("KAZ_KNTLp");
            }
        }
    }

    /// <summary>
    /// VarChar(30), while the next property with the R suffix is VarChar(50). The two widths differ
    /// even though the names are close.
    /// </summary>
    [Column(Storage = "_KAZ_KontoPrzec", DbType = "VarChar(30)")]
    public string KAZ_KontoPrzec
    {
        get => _KAZ_KontoPrzec;
        set
        {
            if (_KAZ_KontoPrzec != value)
            {
                SendPropertyChanging();
                _KAZ_KontoPrzec = value;
                SendPropertyChanged("KAZ_KontoPrzec");
            }
        }
    }

    [Column(Storage = "_KAZ_KontoPrzecR", DbType = "VarChar(50)")]
    public string KAZ_KontoPrzecR
    {
        get => _KAZ_KontoPrzecR;
        set
        {
            if (_KAZ_KontoPrzecR != value)
            {
                SendPropertyChanging();
                _KAZ_KontoPrzecR = value;
                SendPropertyChanged("KAZ_KontoPrzecR");
            }
        }
    }

    /// <summary>
    /// Int column held as int?; no date conversion happens here, so callers must agree on how the
    /// integer is read.
    /// </summary>
    [Column(Storage = "_KAZ_DataZapisu", DbType = "Int")]
    public int? KAZ_DataZapisu
    {
        get => _KAZ_DataZapisu;
        set
        {
            if (_KAZ_DataZapisu != value)
            {
                SendPropertyChanging();
                _KAZ_DataZapisu = value;
                SendPropertyChanged("KAZ_DataZapisu");
            }
        }
    }

    [Column(Storage = "_KAZ_DataDokumentu", DbType = "Int")]
    public int? KAZ_DataDokumentu
    {
        get => _KAZ_DataDokumentu;
        set
        {
            if (_KAZ_DataDokumentu != value)
            {
                SendPropertyChanging();
                _KAZ_DataDokumentu = value;
                SendPropertyChanged("KAZ_DataDokumentu");
            }
        }
    }

    /// <summary>
    /// TinyInt maps to byte, range 0 to 255. Assigning a computed int needs a cast, and in an
    /// unchecked context (byte)300 wraps to 44 instead of failing.
    /// </summary>
    [Column(Storage = "_KAZ_RP", DbType = "TinyInt")]
    public byte? KAZ_RP
    {
        get => _KAZ_RP;
        set
        {
            if (_KAZ_RP != value)
            {
                SendPropertyChanging();
                _KAZ_RP = value;
                SendPropertyChanged("KAZ_RP");
            }
        }
    }

    [Column(Storage = "_KAZ_Znak", DbType = "TinyInt")]
    public byte? KAZ_Znak
    {
        get => _KAZ_Znak;
        set
        {
            if (_KAZ_Znak != value)
            {
                SendPropertyChanging();
                _KAZ_Znak = value;
                SendPropertyChanged("KAZ_Znak");
            }
        }
    }

    /// <summary>
    /// Decimal(15,2) leaves 13 integer digits, so the largest storable magnitude is
    /// 9999999999999.99.
    /// </summary>
    [Column(Storage = "_KAZ_Kwota", DbType = "Decimal(15,2)")]
    public decimal? KAZ_Kwota
    {
        get => _KAZ_Kwota;
        set
        {
            if (_KAZ_Kwota != value)
            {
                SendPropertyChanging();
                _KAZ_Kwota = value;
                SendPropertyChanged("KAZ_Kwota");
            }
        }
    }

    [Column(Storage = "_KAZ_Pozostaje", DbType = "Decimal(15,2)")]
    public decimal? KAZ_Pozostaje
    {
        get => _KAZ_Pozostaje;
        set
        {
            if (_KAZ_Pozostaje != value)
            {
                SendPropertyChanging();
                _KAZ_Pozostaje = value;
                SendPropertyChanged("KAZ_Pozostaje");
            }
        }
    }

    /// <summary>
    /// VarChar(3) column. The setter only compares and stores, so the text is not checked against
    /// any list of values.
    /// </summary>
    [Column(Storage = "_KAZ_Waluta", DbType = "VarChar(3)")]
    public string KAZ_Waluta
    {
        get => _KAZ_Waluta;
        set
        {
            if (_KAZ_Waluta != value)
            {
                SendPropertyChanging();
                _KAZ_Waluta = value;
                SendPropertyChanged("KAZ_Waluta");
            }
        }
    }

    [Column(Storage = "_KAZ_NrKursu", DbType = "SmallInt")]
    public short? KAZ_NrKursu
    {
        get => _KAZ_NrKursu;
        set
        {
            if (_KAZ_NrKursu != value)
            {
                SendPropertyChanging();
                _KAZ_NrKursu = value;
                SendPropertyChanged("KAZ_NrKursu");
            }
        }
    }

    /// <summary>
    /// Decimal(7,2) mapping, so values outside ±99999.99 or with more than two decimals fit the
    /// property but not the column.
    /// </summary>
    [Column(Storage = "_KAZ_KursL", DbType = "Decimal(7,2)")]
    public decimal? KAZ_KursL
    {
        get => _KAZ_KursL;
        set
        {
            if (_KAZ_KursL != value)
            {
                SendPropertyChanging();
                _KAZ_KursL = value;
                SendPropertyChanged("KAZ_KursL");
            }
        }
    }

    /// <summary>
    /// Decimal(5,0): the column has no fractional part, so an assigned 1.5 is held in the field as
    /// 1.5 but can't be stored as such.
    /// </summary>
    [Column(Storage = "_KAZ_KursM", DbType = "Decimal(5,0)")]
    public decimal? KAZ_KursM
    {
        get => _KAZ_KursM;
        set
        {
            if (_KAZ_KursM != value)
            {
                SendPropertyChanging();
                _KAZ_KursM = value;
                SendPropertyChanged("KAZ_KursM");
            }
        }
    }

    [Column(Storage = "_KAZ_Rozliczony", DbType = "TinyInt")]
    public byte? KAZ_Rozliczony
    {
        get => _KAZ_Rozliczony;
        set
        {
            if (_KAZ_Rozliczony != value)
            {
                SendPropertyChanging();
                _KAZ_Rozliczony = value;
                SendPropertyChanged("KAZ_Rozliczony");
            }
        }
    }

    /// <summary>
    /// VarChar(254), one of the wider text columns; the width is declared for the mapping only.
    /// </summary>
    [Column(Storage = "_KAZ_Tresc", DbType = "VarChar(254)")]
    public string KAZ_Tresc
    {
        get => _KAZ_Tresc;
        set
        {
            if (_KAZ_Tresc != value)
            {
                SendPropertyChanging();
                _KAZ_Tresc = value;
                SendPropertyChanged("KAZ_Tresc");
            }
        }
    }

    /// <summary>
    /// Mapped without IsVersion, so this value is just another column and takes part in the default
    /// all-columns concurrency check like every other property.
    /// </summary>
    [Column(Storage = "_KAZ_TStamp", DbType = "Int")]
    public int? KAZ_TStamp
    {
        get => _KAZ_TStamp;
        set
        {
            if (_KAZ_TStamp != value)
            {
                SendPropertyChanging();
                _KAZ_TStamp = value;
                SendPropertyChanged("KAZ_TStamp");
            }
        }
    }

    /// <summary>
    /// Group with the R suffix on every member name. The next group repeats the same four members
    /// with a B suffix, and both groups are independent of each other.
    /// </summary>
    [Column(Storage = "_KAZ_OpeTypR", DbType = "SmallInt")]
    public short? KAZ_OpeTypR
    {
        get => _KAZ_OpeTypR;
        set
        {
            if (_KAZ_OpeTypR != value)
            {
                SendPropertyChanging();
                _KAZ_OpeTypR = value;
                SendPropertyChanged("KAZ_OpeTypR");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeFirmaR", DbType = "Int")]
    public int? KAZ_OpeFirmaR
    {
        get => _KAZ_OpeFirmaR;
        set
        {
            if (_KAZ_OpeFirmaR != value)
            {
                SendPropertyChanging();
                _KAZ_OpeFirmaR = value;
                SendPropertyChanged("KAZ_OpeFirmaR");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeNumerR", DbType = "Int")]
    public int? KAZ_OpeNumerR
    {
        get => _KAZ_OpeNumerR;
        set
        {
            if (_KAZ_OpeNumerR != value)
            {
                SendPropertyChanging();
                _KAZ_OpeNumerR = value;
                SendPropertyChanged("KAZ_OpeNumerR");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeLpR", DbType = "SmallInt")]
    public short? KAZ_OpeLpR
    {
        get => _KAZ_OpeLpR;
        set
        {
            if (_KAZ_OpeLpR != value)
            {
                SendPropertyChanging();
                _KAZ_OpeLpR = value;
                SendPropertyChanged("KAZ_OpeLpR");
            }
        }
    }

    /// <summary>
    /// B-suffixed counterpart of the previous group, with the same SmallInt/Int/Int/SmallInt column
    /// types.
    /// </summary>
    [Column(Storage = "_KAZ_OpeTypB", DbType = "SmallInt")]
    public short? KAZ_OpeTypB
    {
        get => _KAZ_OpeTypB;
        set
        {
            if (_KAZ_OpeTypB != value)
            {
                SendPropertyChanging();
                _KAZ_OpeTypB = value;
                SendPropertyChanged("KAZ_OpeTypB");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeFirmaB", DbType = "Int")]
    public int? KAZ_OpeFirmaB
    {
        get => _KAZ_OpeFirmaB;
        set
        {
            if (_KAZ_OpeFirmaB != value)
            {
                SendPropertyChanging();
                _KAZ_OpeFirmaB = value;
                SendPropertyChanged("KAZ_OpeFirmaB");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeNumerB", DbType = "Int")]
    public int? KAZ_OpeNumerB
    {
        get => _KAZ_OpeNumerB;
        set
        {
            if (_KAZ_OpeNumerB != value)
            {
                SendPropertyChanging();
                _KAZ_OpeNumerB = value;
                SendPropertyChanged("KAZ_OpeNumerB");
            }
        }
    }

    [Column(Storage = "_KAZ_OpeLpB", DbType = "SmallInt")]
    public short? KAZ_OpeLpB
    {
        get => _KAZ_OpeLpB;
        set
        {
            if (_KAZ_OpeLpB != value)
            {
                SendPropertyChanging();
                _KAZ_OpeLpB = value;
                SendPropertyChanged("KAZ_OpeLpB");
            }
        }
    }

    /// <summary>
    /// VarChar(5), same width as KAZ_Seria; the setter performs no trimming or padding.
    /// </summary>
    [Column(Storage = "_KAZ_CiagNumeracji", DbType = "VarChar(5)")]
    public string KAZ_CiagNumeracji
    {
        get => _KAZ_CiagNumeracji;
        set
        {
            if (_KAZ_CiagNumeracji != value)
            {
                SendPropertyChanging();
                _KAZ_CiagNumeracji = value;
                SendPropertyChanged("KAZ_CiagNumeracji");
            }
        }
    }

    [Column(Storage = "_KAZ_Zaksiegowano", DbType = "TinyInt")]
    public byte? KAZ_Zaksiegowano
    {
        get => _KAZ_Zaksiegowano;
        set
        {
            if (_KAZ_Zaksiegowano != value)
            {
                SendPropertyChanging();
                _KAZ_Zaksiegowano = value;
                SendPropertyChanged("KAZ_Zaksiegowano");
            }
        }
    }

    /// <summary>
    /// Mapped to Int rather than TinyInt, unlike most single-value byte? properties here, so it
    /// accepts the full int range.
    /// </summary>
    [Column(Storage = "_KAZ_Aktywny", DbType = "Int")]
    public int? KAZ_Aktywny
    {
        get => _KAZ_Aktywny;
        set
        {
            if (_KAZ_Aktywny != value)
            {
                SendPropertyChanging();
                _KAZ_Aktywny = value;
                SendPropertyChanged("KAZ_Aktywny");
            }
        }
    }

    [Column(Storage = "_KAZ_ICVTStamp", DbType = "Int")]
    public int? KAZ_ICVTStamp
    {
        get => _KAZ_ICVTStamp;
        set
        {
            if (_KAZ_ICVTStamp != value)
            {
                SendPropertyChanging();
                _KAZ_ICVTStamp = value;
                SendPropertyChanged("KAZ_ICVTStamp");
            }
        }
    }

    [Column(Storage = "_KAZ_ICVStatus", DbType = "SmallInt")]
    public short? KAZ_ICVStatus
    {
        get => _KAZ_ICVStatus;
        set
        {
            if (_KAZ_ICVStatus != value)
            {
                SendPropertyChanging();
                _KAZ_ICVStatus = value;
                SendPropertyChanged("KAZ_ICVStatus");
            }
        }
    }

    /// <summary>
    /// VarChar(14) column; the narrowest string apart from the 3- and 5-character ones.
    /// </summary>
    [Column(Storage = "_KAZ_ICVNumer", DbType = "VarChar(14)")]
    public string KAZ_ICVNumer
    {
        get => _KAZ_ICVNumer;
        set
        {
            if (_KAZ_ICVNumer != value)
            {
                SendPropertyChanging();
                _KAZ_ICVNumer = value;
                SendPropertyChanged("KAZ_ICVNumer");
            }
        }
    }

    [Column(Storage = "_KAZ_WalutaRoz", DbType = "VarChar(3)")]
    public string KAZ_WalutaRoz
    {
        get => _KAZ_WalutaRoz;
        set
        {
            if (_KAZ_WalutaRoz != value)
            {
                SendPropertyChanging();
                _KAZ_WalutaRoz = value;
                SendPropertyChanged("KAZ_WalutaRoz");
            }
        }
    }

    /// <summary>
    /// This and the following decimal properties are separate Decimal(15,2) columns with their own
    /// setters. Nothing here keeps them in step with KAZ_Kwota or KAZ_Pozostaje, and setting one
    /// raises events only for itself.
    /// </summary>
    [Column(Storage = "_KAZ_KwotaRoz", DbType = "Decimal(15,2)")]
    public decimal? KAZ_KwotaRoz
    {
        get => _KAZ_KwotaRoz;
        set
        {
            if (_KAZ_KwotaRoz != value)
            {
                SendPropertyChanging();
                _KAZ_KwotaRoz = value;
                SendPropertyChanged("KAZ_KwotaRoz");
            }
        }
    }

    [Column(Storage = "_KAZ_PozostajeRoz", DbType = "Decimal(15,2)")]
    public decimal? KAZ_PozostajeRoz
    {
        get => _KAZ_PozostajeRoz;
        set
        {
            if (_KAZ_PozostajeRoz != value)
            {
                SendPropertyChanging();
                _KAZ_PozostajeRoz = value;
                SendPropertyChanged("KAZ_PozostajeRoz");
            }
        }
    }

    [Column(Storage = "_KAZ_KwotaSys", DbType = "Decimal(15,2)")]
    public decimal? KAZ_KwotaSys
    {
        get => _KAZ_KwotaSys;
        set
        {
            if (_KAZ_KwotaSys != value)
            {
                SendPropertyChanging();
                _KAZ_KwotaSys = value;
                SendPropertyChanged("KAZ_KwotaSys");
            }
        }
    }

    [Column(Storage = "_KAZ_PozostajeSys", DbType = "Decimal(15,2)")]
    public decimal? KAZ_PozostajeSys
    {
        get => _KAZ_PozostajeSys;
        set
        {
            if (_KAZ_PozostajeSys != value)
            {
                SendPropertyChanging();
                _KAZ_PozostajeSys = value;
                SendPropertyChanged("KAZ_PozostajeSys");
            }
        }
    }

    [Column(Storage = "_KAZ_PozostajeWycena", DbType = "Decimal(15,2)")]
    public decimal? KAZ_PozostajeWycena
    {
        get => _KAZ_PozostajeWycena;
        set
        {
            if (_KAZ_PozostajeWycena != value)
            {
                SendPropertyChanging();
                _KAZ_PozostajeWycena = value;
                SendPropertyChanged("KAZ_PozostajeWycena");
            }
        }
    }

    [Column(Storage = "_KAZ_PozostajeWycenaSys", DbType = "Decimal(15,2)")]
    public decimal? KAZ_PozostajeWycenaSys
    {
        get => _KAZ_PozostajeWycenaSys;
        set
        {
            if (_KAZ_PozostajeWycenaSys != value)
            {
                SendPropertyChanging();
                _KAZ_PozostajeWycenaSys = value;
                SendPropertyChanged("KAZ_PozostajeWycenaSys");
            }
        }
    }

    [Column(Storage = "_KAZ_WycenaRK", DbType = "Decimal(15,2)")]
    public decimal? KAZ_WycenaRK
    {
        get => _KAZ_WycenaRK;
        set
        {
            if (_KAZ_WycenaRK != value)
            {
                SendPropertyChanging();
                _KAZ_WycenaRK = value;
                SendPropertyChanged("KAZ_WycenaRK");
            }
        }
    }

    [Column(Storage = "_KAZ_WycenaRKStan", DbType = "Decimal(15,2)")]
    public decimal? KAZ_WycenaRKStan
    {
        get => _KAZ_WycenaRKStan;
        set
        {
            if (_KAZ_WycenaRKStan != value)
            {
                SendPropertyChanging();
                _KAZ_WycenaRKStan = value;
                SendPropertyChanged("KAZ_WycenaRKStan");
            }
        }
    }

    /// <summary>
    /// Single Int column with no Typ/Firma/Lp companions in this class.
    /// </summary>
    [Column(Storage = "_KAZ_DokID", DbType = "Int")]
    public int? KAZ_DokID
    {
        get => _KAZ_DokID;
        set
        {
            if (_KAZ_DokID != value)
            {
                SendPropertyChanging();
                _KAZ_DokID = value;
                SendPropertyChanged("KAZ_DokID");
            }
        }
    }

    /// <summary>
    /// Another four-member group with the short?/int?/int?/short? layout.
    /// </summary>
    [Column(Storage = "_KAZ_KNDTyp", DbType = "SmallInt")]
    public short? KAZ_KNDTyp
    {
        get => _KAZ_KNDTyp;
        set
        {
            if (_KAZ_KNDTyp != value)
            {
                SendPropertyChanging();
                _KAZ_KNDTyp = value;
                SendPropertyChanged("KAZ_KNDTyp");
            }
        }
    }

    [Column(Storage = "_KAZ_KNDFirma", DbType = "Int")]
    public int? KAZ_KNDFirma
    {
        get => _KAZ_KNDFirma;
        set
        {
            if (_KAZ_KNDFirma != value)
            {
                SendPropertyChanging();
                _KAZ_KNDFirma = value;
                SendPropertyChanged("KAZ_KNDFirma");
            }
        }
    }

    [Column(Storage = "_KAZ_KNDNumer", DbType = "Int")]
    public int? KAZ_KNDNumer
    {
        get => _KAZ_KNDNumer;
        set
        {
            if (_KAZ_KNDNumer != value)
            {
                SendPropertyChanging();
                _KAZ_KNDNumer = value;
                SendPropertyChanged("KAZ_KNDNumer");
            }
        }
    }

    [Column(Storage = "_KAZ_KNDLp", DbType = "SmallInt")]
    public short? KAZ_KNDLp
    {
        get => _KAZ_KNDLp;
        set
        {
            if (_KAZ_KNDLp != value)
            {
                SendPropertyChanging();
                _KAZ_KNDLp = value;
                SendPropertyChanged("KAZ_KNDLp");
            }
        }
    }

    /// <summary>
    /// VarChar(20); string changes follow the same ordinal, null-versus-empty rules as the other
    /// text properties.
    /// </summary>
    [Column(Storage = "_KAZ_CechaOpis", DbType = "VarChar(20)")]
    public string KAZ_CechaOpis
    {
        get => _KAZ_CechaOpis;
        set
        {
            if (_KAZ_CechaOpis != value)
            {
                SendPropertyChanging();
                _KAZ_CechaOpis = value;
                SendPropertyChanged("KAZ_CechaOpis");
            }
        }
    }

    [Column(Storage = "_KAZ_Zaliczka", DbType = "TinyInt")]
    public byte? KAZ_Zaliczka
    {
        get => _KAZ_Zaliczka;
        set
        {
            if (_KAZ_Zaliczka != value)
            {
                SendPropertyChanging();
                _KAZ_Zaliczka = value;
                SendPropertyChanged("KAZ_Zaliczka");
            }
        }
    }

    [Column(Storage = "_KAZ_Anulowany", DbType = "TinyInt")]
    public byte? KAZ_Anulowany
    {
        get => _KAZ_Anulowany;
        set
        {
            if (_KAZ_Anulowany != value)
            {
                SendPropertyChanging();
                _KAZ_Anulowany = value;
                SendPropertyChanged("KAZ_Anulowany");
            }
        }
    }

    [Column(Storage = "_KAZ_StRIdW", DbType = "Int")]
    public int? KAZ_StRIdW
    {
        get => _KAZ_StRIdW;
        set
        {
            if (_KAZ_StRIdW != value)
            {
                SendPropertyChanging();
                _KAZ_StRIdW = value;
                SendPropertyChanged("KAZ_StRIdW");
            }
        }
    }

    /// <summary>
    /// VarChar(1024), the widest text column in this class.
    /// </summary>
    [Column(Storage = "_KAZ_Opis", DbType = "VarChar(1024)")]
    public string KAZ_Opis
    {
        get => _KAZ_Opis;
        set
        {
            if (_KAZ_Opis != value)
            {
                SendPropertyChanging();
                _KAZ_Opis = value;
                SendPropertyChanged("KAZ_Opis");
            }
        }
    }

    /// <summary>
    /// The prefix is written OPE here but Ope in the earlier groups. The name passed to
    /// SendPropertyChanged follows each property's exact casing, so listeners must use the casing
    /// shown.
    /// </summary>
    [Column(Storage = "_KAZ_OPETypRm", DbType = "SmallInt")]
    public short? KAZ_OPETypRm
    {
        get => _KAZ_OPETypRm;
        set
        {
            if (_KAZ_OPETypRm != value)
            {
                SendPropertyChanging();
                _KAZ_OPETypRm = value;
                SendPropertyChanged("KAZ_OPETypRm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPEFirmaRm", DbType = "Int")]
    public int? KAZ_OPEFirmaRm
    {
        get => _KAZ_OPEFirmaRm;
        set
        {
            if (_KAZ_OPEFirmaRm != value)
            {
                SendPropertyChanging();
                _KAZ_OPEFirmaRm = value;
                SendPropertyChanged("KAZ_OPEFirmaRm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPENumerRm", DbType = "Int")]
    public int? KAZ_OPENumerRm
    {
        get => _KAZ_OPENumerRm;
        set
        {
            if (_KAZ_OPENumerRm != value)
            {
                SendPropertyChanging();
                _KAZ_OPENumerRm = value;
                SendPropertyChanged("KAZ_OPENumerRm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPELpRm", DbType = "SmallInt")]
    public short? KAZ_OPELpRm
    {
        get => _KAZ_OPELpRm;
        set
        {
            if (_KAZ_OPELpRm != value)
            {
                SendPropertyChanging();
                _KAZ_OPELpRm = value;
                SendPropertyChanged("KAZ_OPELpRm");
            }
        }
    }

    /// <summary>
    /// Bm-suffixed counterpart of the Rm group above, with the same column types.
    /// </summary>
    [Column(Storage = "_KAZ_OPETypBm", DbType = "SmallInt")]
    public short? KAZ_OPETypBm
    {
        get => _KAZ_OPETypBm;
        set
        {
            if (_KAZ_OPETypBm != value)
            {
                SendPropertyChanging();
                _KAZ_OPETypBm = value;
                SendPropertyChanged("KAZ_OPETypBm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPEFirmaBm", DbType = "Int")]
    public int? KAZ_OPEFirmaBm
    {
        get => _KAZ_OPEFirmaBm;
        set
        {
            if (_KAZ_OPEFirmaBm != value)
            {
                SendPropertyChanging();
                _KAZ_OPEFirmaBm = value;
                SendPropertyChanged("KAZ_OPEFirmaBm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPENumerBm", DbType = "Int")]
    public int? KAZ_OPENumerBm
    {
        get => _KAZ_OPENumerBm;
        set
        {
            if (_KAZ_OPENumerBm != value)
            {
                SendPropertyChanging();
                _KAZ_OPENumerBm = value;
                SendPropertyChanged("KAZ_OPENumerBm");
            }
        }
    }

    [Column(Storage = "_KAZ_OPELpBm", DbType = "SmallInt")]
    public short? KAZ_OPELpBm
    {
        get => _KAZ_OPELpBm;
        set
        {
            if (_KAZ_OPELpBm != value)
            {
                SendPropertyChanging();
                _KAZ_OPELpBm = value;
                SendPropertyChanged("KAZ_OPELpBm");
            }
        }
    }

    /// <summary>
    /// Plain Int column; like KAZ_TStamp, it is not marked as a version and is never updated
    /// automatically by LINQ to SQL.
    /// </summary>
    [Column(Storage = "_KAZ_TStampM", DbType = "Int")]
    public int? KAZ_TStampM
    {
        get => _KAZ_TStampM;
        set
        {
            if (_KAZ_TStampM != value)
            {
                SendPropertyChanging();
                _KAZ_TStampM = value;
                SendPropertyChanged("KAZ_TStampM");
            }
        }
    }

    [Column(Storage = "_KAZ_StanRealizacji", DbType = "TinyInt")]
    public byte? KAZ_StanRealizacji
    {
        get => _KAZ_StanRealizacji;
        set
        {
            if (_KAZ_StanRealizacji != value)
            {
                SendPropertyChanging();
                _KAZ_StanRealizacji = value;
                SendPropertyChanged("KAZ_StanRealizacji");
            }
        }
    }

    /// <summary>
    /// Held as a raw int?; the class does no time conversion.
    /// </summary>
    [Column(Storage = "_KAZ_CzasZapisu", DbType = "Int")]
    public int? KAZ_CzasZapisu
    {
        get => _KAZ_CzasZapisu;
        set
        {
            if (_KAZ_CzasZapisu != value)
            {
                SendPropertyChanging();
                _KAZ_CzasZapisu = value;
                SendPropertyChanged("KAZ_CzasZapisu");
            }
        }
    }

    /// <summary>
    /// SmallInt mapped to short?. No range check is applied beyond what short itself allows.
    /// </summary>
    [Column(Storage = "_KAZ_Miesiac", DbType = "SmallInt")]
    public short? KAZ_Miesiac
    {
        get => _KAZ_Miesiac;
        set
        {
            if (_KAZ_Miesiac != value)
            {
                SendPropertyChanging();
                _KAZ_Miesiac = value;
                SendPropertyChanged("KAZ_Miesiac");
            }
        }
    }

    [Column(Storage = "_KAZ_OkrId", DbType = "Int")]
    public int? KAZ_OkrId
    {
        get => _KAZ_OkrId;
        set
        {
            if (_KAZ_OkrId != value)
            {
                SendPropertyChanging();
                _KAZ_OkrId = value;
                SendPropertyChanged("KAZ_OkrId");
            }
        }
    }

    [Column(Storage = "_KAZ_Wyceniony", DbType = "TinyInt")]
    public byte? KAZ_Wyceniony
    {
        get => _KAZ_Wyceniony;
        set
        {
            if (_KAZ_Wyceniony != value)
            {
                SendPropertyChanging();
                _KAZ_Wyceniony = value;
                SendPropertyChanged("KAZ_Wyceniony");
            }
        }
    }

    [Column(Storage = "_KAZ_WycenaKolejnosc", DbType = "TinyInt")]
    public byte? KAZ_WycenaKolejnosc
    {
        get => _KAZ_WycenaKolejnosc;
        set
        {
            if (_KAZ_WycenaKolejnosc != value)
            {
                SendPropertyChanging();
                _KAZ_WycenaKolejnosc = value;
                SendPropertyChanged("KAZ_WycenaKolejnosc");
            }
        }
    }

    [Column(Storage = "_KAZ_KursWgWyceny", DbType = "TinyInt")]
    public byte? KAZ_KursWgWyceny
    {
        get => _KAZ_KursWgWyceny;
        set
        {
            if (_KAZ_KursWgWyceny != value)
            {
                SendPropertyChanging();
                _KAZ_KursWgWyceny = value;
                SendPropertyChanged("KAZ_KursWgWyceny");
            }
        }
    }

    [Column(Storage = "_KAZ_Wynagrodzenie", DbType = "TinyInt")]
    public byte? KAZ_Wynagrodzenie
    {
        get => _KAZ_Wynagrodzenie;
        set
        {
            if (_KAZ_Wynagrodzenie != value)
            {
                SendPropertyChanging();
                _KAZ_Wynagrodzenie = value;
                SendPropertyChanged("KAZ_Wynagrodzenie");
            }
        }
    }

    [Column(Storage = "_KAZ_ZapisZerujacy", DbType = "TinyInt")]
    public byte? KAZ_ZapisZerujacy
    {
        get => _KAZ_ZapisZerujacy;
        set
        {
            if (_KAZ_ZapisZerujacy != value)
            {
                SendPropertyChanging();
                _KAZ_ZapisZerujacy = value;
                SendPropertyChanged("KAZ_ZapisZerujacy");
            }
        }
    }

    [Column(Storage = "_KAZ_RaportBO", DbType = "TinyInt")]
    public byte? KAZ_RaportBO
    {
        get => _KAZ_RaportBO;
        set
        {
            if (_KAZ_RaportBO != value)
            {
                SendPropertyChanging();
                _KAZ_RaportBO = value;
                SendPropertyChanged("KAZ_RaportBO");
            }
        }
    }

    /// <summary>
    /// Three Int columns with no Lp member, unlike the four-member groups above.
    /// </summary>
    [Column(Storage = "_KAZ_ZewnetrznyId", DbType = "Int")]
    public int? KAZ_ZewnetrznyId
    {
        get => _KAZ_ZewnetrznyId;
        set
        {
            if (_KAZ_ZewnetrznyId != value)
            {
                SendPropertyChanging();
                _KAZ_ZewnetrznyId = value;
                SendPropertyChanged("KAZ_ZewnetrznyId");
            }
        }
    }

    [Column(Storage = "_KAZ_ZewnetrznySys", DbType = "Int")]
    public int? KAZ_ZewnetrznySys
    {
        get => _KAZ_ZewnetrznySys;
        set
        {
            if (_KAZ_ZewnetrznySys != value)
            {
                SendPropertyChanging();
                _KAZ_ZewnetrznySys = value;
                SendPropertyChanged("KAZ_ZewnetrznySys");
            }
        }
    }

    [Column(Storage = "_KAZ_ZewnetrznyTyp", DbType = "Int")]
    public int? KAZ_ZewnetrznyTyp
    {
        get => _KAZ_ZewnetrznyTyp;
        set
        {
            if (_KAZ_ZewnetrznyTyp != value)
            {
                SendPropertyChanging();
                _KAZ_ZewnetrznyTyp = value;
                SendPropertyChanged("KAZ_ZewnetrznyTyp");
            }
        }
    }

    /// <summary>
    /// Start of a run of related properties sharing a prefix: a TinyInt, three Int columns, a
    /// VarChar(50) and another TinyInt. Each one is set and notified independently.
    /// </summary>
    [Column(Storage = "_KAZ_Lokata", DbType = "TinyInt")]
    public byte? KAZ_Lokata
    {
        get => _KAZ_Lokata;
        set
        {
            if (_KAZ_Lokata != value)
            {
                SendPropertyChanging();
                _KAZ_Lokata = value;
                SendPropertyChanged("KAZ_Lokata");
            }
        }
    }

    [Column(Storage = "_KAZ_LokataTermin", DbType = "Int")]
    public int? KAZ_LokataTermin
    {
        get => _KAZ_LokataTermin;
        set
        {
            if (_KAZ_LokataTermin != value)
            {
                SendPropertyChanging();
                _KAZ_LokataTermin = value;
                SendPropertyChanged("KAZ_LokataTermin");
            }
        }
    }

    [Column(Storage = "_KAZ_LokataTypId", DbType = "Int")]
    public int? KAZ_LokataTypId
    {
        get => _KAZ_LokataTypId;
        set
        {
            if (_KAZ_LokataTypId != value)
            {
                SendPropertyChanging();
                _KAZ_LokataTypId = value;
                SendPropertyChanged("KAZ_LokataTypId");
            }
        }
    }

    [Column(Storage = "_KAZ_LokataOtwNumer", DbType = "Int")]
    public int? KAZ_LokataOtwNumer
    {
        get => _KAZ_LokataOtwNumer;
        set
        {
            if (_KAZ_LokataOtwNumer != value)
            {
                SendPropertyChanging();
                _KAZ_LokataOtwNumer = value;
                SendPropertyChanged("KAZ_LokataOtwNumer");
            }
        }
    }

    /// <summary>
    /// Same VarChar(50) width as KAZ_NrRachunku; the two properties are not linked in code.
    /// </summary>
    [Column(Storage = "_KAZ_LokataNrRachunku", DbType = "VarChar(50)")]
    public string KAZ_LokataNrRachunku
    {
        get => _KAZ_LokataNrRachunku;
        set
        {
            if (_KAZ_LokataNrRachunku != value)
            {
                SendPropertyChanging();
                _KAZ_LokataNrRachunku = value;
                SendPropertyChanged("KAZ_LokataNrRachunku");
            }
        }
    }

    [Column(Storage = "_KAZ_LokataNRB", DbType = "TinyInt")]
    public byte? KAZ_LokataNRB
    {
        get => _KAZ_LokataNRB;
        set
        {
            if (_KAZ_LokataNRB != value)
            {
                SendPropertyChanging();
                _KAZ_LokataNRB = value;
                SendPropertyChanged("KAZ_LokataNRB");
            }
        }
    }

    [Column(Storage = "_KAZ_ZWyciagu", DbType = "TinyInt")]
    public byte? KAZ_ZWyciagu
    {
        get => _KAZ_ZWyciagu;
        set
        {
            if (_KAZ_ZWyciagu != value)
            {
                SendPropertyChanging();
                _KAZ_ZWyciagu = value;
                SendPropertyChanged("KAZ_ZWyciagu");
            }
        }
    }

    /// <summary>
    /// TinyInt byte?. The next property is a VarChar(254) text column with a related name, but
    /// nothing ties their values together.
    /// </summary>
    [Column(Storage = "_KAZ_CDC", DbType = "TinyInt")]
    public byte? KAZ_CDC
    {
        get => _KAZ_CDC;
        set
        {
            if (_KAZ_CDC != value)
            {
                SendPropertyChanging();
                _KAZ_CDC = value;
                SendPropertyChanged("KAZ_CDC");
            }
        }
    }

    [Column(Storage = "_KAZ_TrescCDC", DbType = "VarChar(254)")]
    public string KAZ_TrescCDC
    {
        get => _KAZ_TrescCDC;
        set
        {
            if (_KAZ_TrescCDC != value)
            {
                SendPropertyChanging();
                _KAZ_TrescCDC = value;
                SendPropertyChanged("KAZ_TrescCDC");
            }
        }
    }

    [Column(Storage = "_KAZ_WirtualnyEQ", DbType = "VarChar(20)")]
    public string KAZ_WirtualnyEQ
    {
        get => _KAZ_WirtualnyEQ;
        set
        {
            if (_KAZ_WirtualnyEQ != value)
            {
                SendPropertyChanging();
                _KAZ_WirtualnyEQ = value;
                SendPropertyChanged("KAZ_WirtualnyEQ");
            }
        }
    }

    /// <summary>
    /// Int column held as int?; the same change-notification pattern as every other property.
    /// </summary>
    [Column(Storage = "_KAZ_SplitPNumer", DbType = "Int")]
    public int? KAZ_SplitPNumer
    {
        get => _KAZ_SplitPNumer;
        set
        {
            if (_KAZ_SplitPNumer != value)
            {
                SendPropertyChanging();
                _KAZ_SplitPNumer = value;
                SendPropertyChanged("KAZ_SplitPNumer");
            }
        }
    }

    [Column(Storage = "_KAZ_BankKodOperacji", DbType = "VarChar(20)")]
    public string KAZ_BankKodOperacji
    {
        get => _KAZ_BankKodOperacji;
        set
        {
            if (_KAZ_BankKodOperacji != value)
            {
                SendPropertyChanging();
                _KAZ_BankKodOperacji = value;
                SendPropertyChanged("KAZ_BankKodOperacji");
            }
        }
    }

    /// <summary>
    /// Last mapped column. Its setter follows the same compare, notify-before, write, notify-after
    /// sequence as every other property.
    /// </summary>
    [Column(Storage = "_KAZ_GUID", DbType = "VarChar(40)")]
    public string KAZ_GUID
    {
        get => _KAZ_GUID;
        set
        {
            if (_KAZ_GUID != value)
            {
                SendPropertyChanging();
                _KAZ_GUID = value;
                SendPropertyChanged("KAZ_GUID");
            }
        }
    }

    /// <summary>
    /// Null until someone subscribes. A DataContext that tracks this entity attaches here, which is
    /// how it learns of edits before they happen.
    /// </summary>
    public event PropertyChangingEventHandler? PropertyChanging;

    /// <summary>
    /// Raised after each actual value change. UI bindings typically listen here, while the change
    /// tracker relies on PropertyChanging.
    /// </summary>
    public event PropertyChangedEventHandler? PropertyChanged;

    /// <summary>
    /// Virtual so a subclass can add behaviour. An override that stops raising the event leaves a
    /// tracking DataContext without original values, so later edits may not be detected.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
        // The null-conditional call reads the delegate once. A handler removed on another thread
        // between the check and the call can't cause a NullReferenceException.
        PropertyChanging?.Invoke(this, emptyChangingEventArgs);
    }

    /// <summary>
    /// Called by every setter after the field is updated. Unlike the changing event, it allocates
    /// new args each time so the specific property name reaches handlers.
    /// </summary>
    protected virtual void SendPropertyChanged(string propertyName)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
