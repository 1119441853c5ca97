/*
 * Maps one row of the CDN.DaneBinarne table to an object for LINQ to SQL. Each private field holds
 * one column value, and each public property exposes it through a Column attribute that names the
 * backing field and the SQL type; two of the attributes also mark the primary key. Every setter
 * follows the same order: compare the new value with the stored one, and only on a real change
 * raise PropertyChanging, write the field, then raise PropertyChanged with the property's name.
 * Anything that subscribes to the two events, such as a DataContext or a UI binding, learns of
 * edits only through this path, so code that writes the fields directly goes unnoticed.
 */
namespace SolleVik.Database
{
  using System;
  using System.ComponentModel;
  using System.Data;
  using System.Data.Linq;
  using System.Data.Linq.Mapping;
  using System.Linq.Expressions;


  /// <summary>
  /// The Table attribute binds instances to CDN.DaneBinarne. Implementing both notification
  /// interfaces lets a DataContext's change tracker be told of an edit before it happens, rather
  /// than comparing every column against a saved copy of the row.
  /// </summary>
  [Table(Name="CDN.DaneBinarne")]
  public class DaneBinarne : INotifyPropertyChanging, INotifyPropertyChanged
  {
    /// <summary>
    /// One shared args object with an empty property name is reused by every SendPropertyChanging
    /// call on every instance. A PropertyChanging listener therefore learns only that this row is
    /// about to change, not which column.
    /// </summary>
    private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

    /// <summary>
    /// The Column attributes below point at these fields by name through Storage, and LINQ to SQL
    /// reads and writes them directly when loading a row. Loading therefore raises no events, and
    /// renaming a field without its Storage string breaks the mapping.
    /// </summary>
    private int _DAB_ID;

    private System.Nullable<int> _DAB_Tlumaczenie;

    private System.Nullable<int> _DAB_Jezyk;

    private string _DAB_Nazwa;

    private System.Nullable<int> _DAB_TypId;

    private string _DAB_Rozszerzenie;

    private System.Nullable<int> _DAB_Rozmiar;

    /// <summary>
    /// Holds the whole binary payload of the row in memory once loaded; it stays null when the
    /// column is NULL.
    /// </summary>
    private System.Data.Linq.Binary _DAB_Dane;

    private string _DAB_Kod;

    private System.Nullable<int> _DAB_CzasModyfikacji;

    private System.Nullable<int> _DAB_OpeNumer;

    private System.Nullable<int> _DAB_CzasDodania;

    private System.Nullable<int> _DAB_OpeNumerD;

    private System.Nullable<byte> _DAB_Usuwac;

    private System.Nullable<byte> _DAB_Archiwalny;

    private System.Nullable<int> _DAB_Aktywny;

    /// <summary>
    /// A plain int, unlike most of its neighbours, because its column is NOT NULL and forms half of
    /// the primary key.
    /// </summary>
    private int _DAB_CzasArchiwizacji;

    private string _DAB_OpisArchiwizacji;

    private System.Nullable<byte> _DAB_PPPrawa;

    private System.Nullable<byte> _DAB_PKPrawa;

    private System.Nullable<byte> _DAB_eSklep;

    private System.Nullable<byte> _DAB_iMall;

    private System.Nullable<byte> _DAB_MobSpr;

    private System.Nullable<byte> _DAB_BI;

    private System.Nullable<int> _DAB_DBGId;

    private System.Nullable<byte> _DAB_Systemowa;

    private System.Nullable<int> _DAB_ProcID;

    private System.Nullable<int> _DAB_ZewnetrznySys;

    private System.Nullable<int> _DAB_ZewnetrznyId;

    private System.Nullable<decimal> _DAB_GPSSz;

    private System.Nullable<decimal> _DAB_GPSDl;

    private System.Nullable<int> _DAB_GPSDataPobrania;

    private System.Nullable<int> _DAB_GPSGodzinaPobrania;

    private System.Nullable<byte> _DAB_eSklepTypDanych;

    private System.Nullable<int> _DAB_ZewnetrznyTyp;

    private System.Nullable<byte> _DAB_Retail;

    private string _DAB_Opis;

    private string _DAB_URL;

    private System.Nullable<byte> _DAB_WMSZarzadzanie;

    private System.Nullable<byte> _DAB_WMSMagazynier;

    /// <summary>
    /// Leaves every field at its default: the nullable columns and strings null, DAB_Dane null, and
    /// both key fields 0 until set or generated.
    /// </summary>
    public DaneBinarne()
    {
    }

    /// <summary>
    /// Identity column that the database fills in. With AutoSync.OnInsert, the generated value is
    /// read back into _DAB_ID after the insert is submitted, so a new object shows 0 here until
    /// then.
    /// </summary>
    [Column(Storage="_DAB_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
    public int DAB_ID
    {
      get
      {
        return this._DAB_ID;
      }
      set
      {
        // Assigning the value already stored, for example 5 over 5, raises neither event, so the
        // row is not reported as changed.
        if ((this._DAB_ID != value))
        {
          this.SendPropertyChanging();
          this._DAB_ID = value;
          this.SendPropertyChanged("DAB_ID");
        }
      }
    }

    [Column(Storage="_DAB_Tlumaczenie", DbType="Int")]
    public System.Nullable<int> DAB_Tlumaczenie
    {
      get
      {
        return this._DAB_Tlumaczenie;
      }
      set
      {
        // Lifted comparison on Nullable<int>: null to null counts as equal and fires nothing. Null
        // to 0 counts as different, so setting 0 on a row loaded with NULL raises both events and
        // the column is written.
        if ((this._DAB_Tlumaczenie != value))
        {
          this.SendPropertyChanging();
          this._DAB_Tlumaczenie = value;
          this.SendPropertyChanged("DAB_Tlumaczenie");
        }
      }
    }

    [Column(Storage="_DAB_Jezyk", DbType="Int")]
    public System.Nullable<int> DAB_Jezyk
    {
      get
      {
        return this._DAB_Jezyk;
      }
      set
      {
        if ((this._DAB_Jezyk != value))
        {
          this.SendPropertyChanging();
          this._DAB_Jezyk = value;
          this.SendPropertyChanged("DAB_Jezyk");
        }
      }
    }

    /// <summary>
    /// VarChar(99) is a non-Unicode column, so a longer string fails on write, and characters
    /// outside the database code page are not stored as typed.
    /// </summary>
    [Column(Storage="_DAB_Nazwa", DbType="VarChar(99)")]
    public string DAB_Nazwa
    {
      get
      {
        return this._DAB_Nazwa;
      }
      set
      {
        // String != compares contents ordinally, so assigning a new string instance with the same
        // characters raises no events; case differences do count as a change.
        if ((this._DAB_Nazwa != value))
        {
          this.SendPropertyChanging();
          this._DAB_Nazwa = value;
          this.SendPropertyChanged("DAB_Nazwa");
        }
      }
    }

    [Column(Storage="_DAB_TypId", DbType="Int")]
    public System.Nullable<int> DAB_TypId
    {
      get
      {
        return this._DAB_TypId;
      }
      set
      {
        if ((this._DAB_TypId != value))
        {
          this.SendPropertyChanging();
          this._DAB_TypId = value;
          this.SendPropertyChanged("DAB_TypId");
        }
      }
    }

    /// <summary>
    /// At most 31 characters fit this column.
    /// </summary>
    [Column(Storage="_DAB_Rozszerzenie", DbType="VarChar(31)")]
    public string DAB_Rozszerzenie
    {
      get
      {
        return this._DAB_Rozszerzenie;
      }
      set
      {
        if ((this._DAB_Rozszerzenie != value))
        {
          this.SendPropertyChanging();
          this._DAB_Rozszerzenie = value;
          this.SendPropertyChanged("DAB_Rozszerzenie");
        }
      }
    }

    [Column(Storage="_DAB_Rozmiar", DbType="Int")]
    public System.Nullable<int> DAB_Rozmiar
    {
      get
      {
        return this._DAB_Rozmiar;
      }
      set
      {
        if ((this._DAB_Rozmiar != value))
        {
          this.SendPropertyChanging();
          this._DAB_Rozmiar = value;
          this.SendPropertyChanged("DAB_Rozmiar");
        }
      }
    }

    /// <summary>
    /// UpdateCheck.Never keeps this Image column out of the optimistic-concurrency check on update
    /// and delete, since SQL Server cannot compare image values in a WHERE clause. A concurrent
    /// change to the payload alone is therefore not detected.
    /// </summary>
    [Column(Storage="_DAB_Dane", DbType="Image", UpdateCheck=UpdateCheck.Never)]
    public System.Data.Linq.Binary DAB_Dane
    {
      get
      {
        return this._DAB_Dane;
      }
      set
      {
        // Binary overloads != to compare the byte contents, so assigning a new Binary holding the
        // same bytes counts as no change.
        if ((this._DAB_Dane != value))
        {
          this.SendPropertyChanging();
          this._DAB_Dane = value;
          this.SendPropertyChanged("DAB_Dane");
        }
      }
    }

    [Column(Storage="_DAB_Kod", DbType="VarChar(99)")]
    public string DAB_Kod
    {
      get
      {
        return this._DAB_Kod;
      }
      set
      {
        if ((this._DAB_Kod != value))
        {
          this.SendPropertyChanging();
          this._DAB_Kod = value;
          this.SendPropertyChanged("DAB_Kod");
        }
      }
    }

    [Column(Storage="_DAB_CzasModyfikacji", DbType="Int")]
    public System.Nullable<int> DAB_CzasModyfikacji
    {
      get
      {
        return this._DAB_CzasModyfikacji;
      }
      set
      {
        if ((this._DAB_CzasModyfikacji != value))
        {
          this.SendPropertyChanging();
          this._DAB_CzasModyfikacji = value;
          this.SendPropertyChanged("DAB_CzasModyfikacji");
        }
      }
    }

    [Column(Storage="_DAB_OpeNumer", DbType="Int")]
    public System.Nullable<int> DAB_OpeNumer
    {
      get
      {
        return this._DAB_OpeNumer;
      }
      set
      {
        if ((this._DAB_OpeNumer != value))
        {
          this.SendPropertyChanging();
          this._DAB_OpeNumer = value;
          this.SendPropertyChanged("DAB_OpeNumer");
        }
      }
    }

    [Column(Storage="_DAB_CzasDodania", DbType="Int")]
    public System.Nullable<int> DAB_CzasDodania
    {
      get
      {
        return this._DAB_CzasDodania;
      }
      set
      {
        if ((this._DAB_CzasDodania != value))
        {
          this.SendPropertyChanging();
          this._DAB_CzasDodania = value;
          this.SendPropertyChanged("DAB_CzasDodania");
        }
      }
    }

    [Column(Storage="_DAB_OpeNumerD", DbType="Int")]
    public System.Nullable<int> DAB_OpeNumerD
    {
      get
      {
        return this._DAB_OpeNumerD;
      }
      set
      {
        if ((this._DAB_OpeNumerD != value))
        {
          this.SendPropertyChanging();
          this._DAB_OpeNumerD = value;
          this.SendPropertyChanged("DAB_OpeNumerD");
        }
      }
    }

    /// <summary>
    /// TinyInt maps to byte, so only 0 to 255 or null can be stored here.
    /// </summary>
    [Column(Storage="_DAB_Usuwac", DbType="TinyInt")]
    public System.Nullable<byte> DAB_Usuwac
    {
      get
      {
        return this._DAB_Usuwac;
      }
      set
      {
        if ((this._DAB_Usuwac != value))
        {
          this.SendPropertyChanging();
          this._DAB_Usuwac = value;
          this.SendPropertyChanged("DAB_Usuwac");
        }
      }
    }

    [Column(Storage="_DAB_Archiwalny", DbType="TinyInt")]
    public System.Nullable<byte> DAB_Archiwalny
    {
      get
      {
        return this._DAB_Archiwalny;
      }
      set
      {
        if ((this._DAB_Archiwalny != value))
        {
          this.SendPropertyChanging();
          this._DAB_Archiwalny = value;
          this.SendPropertyChanged("DAB_Archiwalny");
        }
      }
    }

    [Column(Storage="_DAB_Aktywny", DbType="Int")]
    public System.Nullable<int> DAB_Aktywny
    {
      get
      {
        return this._DAB_Aktywny;
      }
      set
      {
        if ((this._DAB_Aktywny != value))
        {
          this.SendPropertyChanging();
          this._DAB_Aktywny = value;
          this.SendPropertyChanged("DAB_Aktywny");
        }
      }
    }

    /// <summary>
    /// The second primary key column: together with DAB_ID it identifies the row. It is not
    /// database-generated, so whatever value is set before insert, including the default 0, goes
    /// into the key as is.
    /// </summary>
    [Column(Storage="_DAB_CzasArchiwizacji", DbType="Int NOT NULL", IsPrimaryKey=true)]
    public int DAB_CzasArchiwizacji
    {
      get
      {
        return this._DAB_CzasArchiwizacji;
      }
      set
      {
        if ((this._DAB_CzasArchiwizacji != value))
        {
          this.SendPropertyChanging();
          this._DAB_CzasArchiwizacji = value;
          this.SendPropertyChanged("DAB_CzasArchiwizacji");
        }
      }
    }

    /// <summary>
    /// VarChar(100), one character more than the name and code columns.
    /// </summary>
    [Column(Storage="_DAB_OpisArchiwizacji", DbType="VarChar(100)")]
    public string DAB_OpisArchiwizacji
    {
      get
      {
        return this._DAB_OpisArchiwizacji;
      }
      set
      {
        if ((this._DAB_OpisArchiwizacji != value))
        {
          this.SendPropertyChanging();
          this._DAB_OpisArchiwizacji = value;
          this.SendPropertyChanged("DAB_OpisArchiwizacji");
        }
      }
    }

    [Column(Storage="_DAB_PPPrawa", DbType="TinyInt")]
    public System.Nullable<byte> DAB_PPPrawa
    {
      get
      {
        return this._DAB_PPPrawa;
      }
      set
      {
        if ((this._DAB_PPPrawa != value))
        {
          this.SendPropertyChanging();
          this._DAB_PPPrawa = value;
          this.SendPropertyChanged("DAB_PPPrawa");
        }
      }
    }

    [Column(Storage="_DAB_PKPrawa", DbType="TinyInt")]
    public System.Nullable<byte> DAB_PKPrawa
    {
      get
      {
        return this._DAB_PKPrawa;
      }
      set
      {
        if ((this._DAB_PKPrawa != value))
        {
          this.SendPropertyChanging();
          this._DAB_PKPrawa = value;
          this.SendPropertyChanged("DAB_PKPrawa");
        }
      }
    }

    [Column(Storage="_DAB_eSklep", DbType="TinyInt")]
    public System.Nullable<byte> DAB_eSklep
    {
      get
      {
        return this._DAB_eSklep;
      }
      set
      {
        if ((this._DAB_eSklep != value))
        {
          this.SendPropertyChanging();
          this._DAB_eSklep = value;
          this.SendPropertyChanged("DAB_eSklep");
        }
      }
    }

    [Column(Storage="_DAB_iMall", DbType="TinyInt")]
    public System.Nullable<byte> DAB_iMall
    {
      get
      {
        return this._DAB_iMall;
      }
      set
      {
        if ((this._DAB_iMall != value))
        {
          this.SendPropertyChanging();
          this._DAB_iMall = value;
          this.SendPropertyChanged("DAB_iMall");
        }
      }
    }

    [Column(Storage="_DAB_MobSpr", DbType="TinyInt")]
    public System.Nullable<byte> DAB_MobSpr
    {
      get
      {
        return this._DAB_MobSpr;
      }
      set
      {
        if ((this._DAB_MobSpr != value))
        {
          this.SendPropertyChanging();
          this._DAB_MobSpr = value;
          this.SendPropertyChanged("DAB_MobSpr");
        }
      }
    }

    [Column(Storage="_DAB_BI", DbType="TinyInt")]
    public System.Nullable<byte> DAB_BI
    {
      get
      {
        return this._DAB_BI;
      }
      set
      {
        if ((this._DAB_BI != value))
        {
          this.SendPropertyChanging();
          this._DAB_BI = value;
          this.SendPropertyChanged("DAB_BI");
        }
      }
    }

    /// <summary>
    /// An int column; this type only stores it.
    /// </summary>
    [Column(Storage="_DAB_DBGId", DbType="Int")]
    public System.Nullable<int> DAB_DBGId
    {
      get
      {
        return this._DAB_DBGId;
      }
      set
      {
        if ((this._DAB_DBGId != value))
        {
          this.SendPropertyChanging();
          this._DAB_DBGId = value;
          this.SendPropertyChanged("DAB_DBGId");
        }
      }
    }

    [Column(Storage="_DAB_Systemowa", DbType="TinyInt")]
    public System.Nullable<byte> DAB_Systemowa
    {
      get
      {
        return this._DAB_Systemowa;
      }
      set
      {
        if ((this._DAB_Systemowa != value))
        {
          this.SendPropertyChanging();
          this._DAB_Systemowa = value;
          this.SendPropertyChanged("DAB_Systemowa");
        }
      }
    }

    [Column(Storage="_DAB_ProcID", DbType="Int")]
    public System.Nullable<int> DAB_ProcID
    {
      get
      {
        return this._DAB_ProcID;
      }
      set
      {
        if ((this._DAB_ProcID != value))
        {
          this.SendPropertyChanging();
          this._DAB_ProcID = value;
          this.SendPropertyChanged("DAB_ProcID");
        }
      }
    }

    [Column(Storage="_DAB_ZewnetrznySys", DbType="Int")]
    public System.Nullable<int> DAB_ZewnetrznySys
    {
      get
      {
        return this._DAB_ZewnetrznySys;
      }
      set
      {
        if ((this._DAB_ZewnetrznySys != value))
        {
          this.SendPropertyChanging();
          this._DAB_ZewnetrznySys = value;
          this.SendPropertyChanged("DAB_ZewnetrznySys");
        }
      }
    }

    [Column(Storage="_DAB_ZewnetrznyId", DbType="Int")]
    public System.Nullable<int> DAB_ZewnetrznyId
    {
      get
      {
        return this._DAB_ZewnetrznyId;
      }
      set
      {
        if ((this._DAB_ZewnetrznyId != value))
        {
          this.SendPropertyChanging();
          this._DAB_ZewnetrznyId = value;
          this.SendPropertyChanged("DAB_ZewnetrznyId");
        }
      }
    }

    /// <summary>
    /// Decimal(9,6) keeps six digits after the point and three before it. A value such as 52.229675
    /// fits; anything of 1000 or more in magnitude overflows on write, and extra fractional digits
    /// are rounded by the server.
    /// </summary>
    [Column(Storage="_DAB_GPSSz", DbType="Decimal(9,6)")]
    public System.Nullable<decimal> DAB_GPSSz
    {
      get
      {
        return this._DAB_GPSSz;
      }
      set
      {
        if ((this._DAB_GPSSz != value))
        {
          this.SendPropertyChanging();
          this._DAB_GPSSz = value;
          this.SendPropertyChanged("DAB_GPSSz");
        }
      }
    }

    /// <summary>
    /// Same precision rules as DAB_GPSSz.
    /// </summary>
    [Column(Storage="_DAB_GPSDl", DbType="Decimal(9,6)")]
    public System.Nullable<decimal> DAB_GPSDl
    {
      get
      {
        return this._DAB_GPSDl;
      }
      set
      {
        if ((this._DAB_GPSDl != value))
        {
          this.SendPropertyChanging();
          this._DAB_GPSDl = value;
          this.SendPropertyChanged("DAB_GPSDl");
        }
      }
    }

    /// <summary>
    /// Held as an int and not as DateTime; nothing in this type converts it.
    /// </summary>
    [Column(Storage="_DAB_GPSDataPobrania", DbType="Int")]
    public System.Nullable<int> DAB_GPSDataPobrania
    {
      get
      {
        return this._DAB_GPSDataPobrania;
      }
      set
      {
        if ((this._DAB_GPSDataPobrania != value))
        {
          this.SendPropertyChanging();
          this._DAB_GPSDataPobrania = value;
          this.SendPropertyChanged("DAB_GPSDataPobrania");
        }
      }
    }

    [Column(Storage="_DAB_GPSGodzinaPobrania", DbType="Int")]
    public System.Nullable<int> DAB_GPSGodzinaPobrania
    {
      get
      {
        return this._DAB_GPSGodzinaPobrania;
      }
      set
      {
        if ((this._DAB_GPSGodzinaPobrania != value))
        {
          this.SendPropertyChanging();
          this._DAB_GPSGodzinaPobrania = value;
          this.SendPropertyChanged("DAB_GPSGodzinaPobrania");
        }
      }
    }

    [Column(Storage="_DAB_eSklepTypDanych", DbType="TinyInt")]
    public System.Nullable<byte> DAB_eSklepTypDanych
    {
      get
      {
        return this._DAB_eSklepTypDanych;
      }
      set
      {
        if ((this._DAB_eSklepTypDanych != value))
        {
          this.SendPropertyChanging();
          this._DAB_eSklepTypDanych = value;
          this.SendPropertyChanged("DAB_eSklepTypDanych");
        }
      }
    }

    [Column(Storage="_DAB_ZewnetrznyTyp", DbType="Int")]
    public System.Nullable<int> DAB_ZewnetrznyTyp
    {
      get
      {
        return this._DAB_ZewnetrznyTyp;
      }
      set
      {
        if ((this._DAB_ZewnetrznyTyp != value))
        {
          this.SendPropertyChanging();
          this._DAB_ZewnetrznyTyp = value;
          this.SendPropertyChanged("DAB_ZewnetrznyTyp");
        }
      }
    }

    [Column(Storage="_DAB_Retail", DbType="TinyInt")]
    public System.Nullable<byte> DAB_Retail
    {
      get
      {
        return this._DAB_Retail;
      }
      set
      {
        if ((this._DAB_Retail != value))
        {
          this.SendPropertyChanging();
          this._DAB_Retail = value;
          this.SendPropertyChanged("DAB_Retail");
        }
      }
    }

    /// <summary>
    /// The widest text column here, at up to 1024 non-Unicode characters.
    /// </summary>
    [Column(Storage="_DAB_Opis", DbType="VarChar(1024)")]
    public string DAB_Opis
    {
      get
      {
        return this._DAB_Opis;
      }
      set
      {
        if ((this._DAB_Opis != value))
        {
          this.SendPropertyChanging();
          this._DAB_Opis = value;
          this.SendPropertyChanged("DAB_Opis");
        }
      }
    }

    /// <summary>
    /// Stored as text up to 255 characters; the value is not parsed or checked here.
    /// </summary>
    [Column(Storage="_DAB_URL", DbType="VarChar(255)")]
    public string DAB_URL
    {
      get
      {
        return this._DAB_URL;
      }
      set
      {
        if ((this._DAB_URL != value))
        {
          this.SendPropertyChanging();
          this._DAB_URL = value;
          this.SendPropertyChanged("DAB_URL");
        }
      }
    }

    [Column(Storage="_DAB_WMSZarzadzanie", DbType="TinyInt")]
    public System.Nullable<byte> DAB_WMSZarzadzanie
    {
      get
      {
        return this._DAB_WMSZarzadzanie;
      }
      set
      {
        if ((this._DAB_WMSZarzadzanie != value))
        {
          this.SendPropertyChanging();
          this._DAB_WMSZarzadzanie = value;
          this.SendPropertyChanged("DAB_WMSZarzadzanie");
        }
      }
    }

    /// <summary>
    /// Last mapped column, following the same TinyInt rules and setter order as the others.
    /// </summary>
    [Column(Storage="_DAB_WMSMagazynier", DbType="TinyInt")]
    public System.Nullable<byte> DAB_WMSMagazynier
    {
      get
      {
        return this._DAB_WMSMagazynier;
      }
      set
      {
        if ((this._DAB_WMSMagazynier != value))
        {
          this.SendPropertyChanging();
          this._DAB_WMSMagazynier = value;
          this.SendPropertyChanged("DAB_WMSMagazynier");
        }
      }
    }

    /// <summary>
    /// Raised just before a field changes, always with empty property-name args.
    /// </summary>
    public event PropertyChangingEventHandler PropertyChanging;

    /// <summary>
    /// Raised just after a field changes, carrying the literal name of the property that changed.
    /// </summary>
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// Called by every setter before the field is written, so a subscriber that records the row's
    /// original state still sees the old value. A derived class may override it to add its own
    /// work.
    /// </summary>
    protected virtual void SendPropertyChanging()
    {
      // With no subscribers this does nothing, which is the normal case for an object created
      // outside a DataContext.
      if ((this.PropertyChanging != null))
      {
        this.PropertyChanging(this, emptyChangingEventArgs);
      }
    }

    /// <summary>
    /// Called by every setter after the field is written, so handlers reading the property get the
    /// new value. The name passed in must match the property's name for bindings to refresh the
    /// right member.
    /// </summary>
    protected virtual void SendPropertyChanged(String propertyName)
    {
      if ((this.PropertyChanged != null))
      {
        // A new args object is built per call because, unlike the changing event, each carries its
        // own property name.
        this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
      }
    }
  }
}
