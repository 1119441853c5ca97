/*
 * Holds settings for printing through an external program or printer: program paths and arguments,
 * a printer name with matching flags, a query text, layout options for a Dx mode, and the last
 * printer used. Each property except Id compares the incoming value with the stored one. Only when
 * they differ does it report Modified to the base business object, with the property's name,
 * before storing the value. Writing the same value again therefore leaves the tracked state alone.
 */
using System.Configuration;
using TorvoVel.Main.Implementation;
using System.Xml.Serialization;
using TorvoVel.Main;
using TorvoVel.Enums;

namespace TorvoVel.Configuration.Implementation
{
  public class ExternalPrinterConfiguration : WelbelioBusinessObject,
    IExternalPrinterConfiguration
  {
    private int _id;
    /// <summary>
    /// Id is not tracked: changing it never calls SetEntityState.
    /// </summary>
    public int Id { get => _id; set => this._id = value; }

    private string _externalName;
    /// <summary>
    /// Strings are compared by value, so assigning an equal string from another instance does not
    /// mark the object as Modified; going from null to an empty string does.
    /// </summary>
    public string ExternalName { get => _externalName; set { if (_externalName != value) SetEntityState(EntityStateType.Modified, "ExternalName"); _externalName = value; } }

    private string _acroRd32FilePath;
    public string AcroRd32FilePath { get => _acroRd32FilePath; set { if (_acroRd32FilePath != value) SetEntityState(EntityStateType.Modified, "AcroRd32FilePath"); _acroRd32FilePath = value; } }

    private string _acroRd32Parameters;
    public string AcroRd32Parameters { get => _acroRd32Parameters; set { if (_acroRd32Parameters != value) SetEntityState(EntityStateType.Modified, "AcroRd32Parameters"); _acroRd32Parameters = value; } }

    private string _printerFilePath;
    public string PrinterFilePath { get => _printerFilePath; set { if (_printerFilePath != value) SetEntityState(EntityStateType.Modified, "PrinterFilePath"); _printerFilePath = value; } }

    private string _printerName;
    public string PrinterName { get => _printerName; set { if (_printerName != value) SetEntityState(EntityStateType.Modified, "PrinterName"); _printerName = value; } }

    private bool _printerNameStartWith;
    /// <summary>
    /// For bools only a flip reports Modified; setting true twice reports it once.
    /// </summary>
    public bool PrinterNameStartWith { get => _printerNameStartWith; set { if (_printerNameStartWith != value) SetEntityState(EntityStateType.Modified, "PrinterNameStartWith"); _printerNameStartWith = value; } }

    private bool _printToMode;
    public bool PrintToMode { get => _printToMode; set { if (_printToMode != value) SetEntityState(EntityStateType.Modified, "PrintToMode"); _printToMode = value; } }

    private bool _sqlThrowExceptionWhenPrinterNotFound;
    public bool SqlThrowExceptionWhenPrinterNotFound { get => _sqlThrowExceptionWhenPrinterNotFound; set { if (_sqlThrowExceptionWhenPrinterNotFound != value) SetEntityState(EntityStateType.Modified, "SqlThrowExceptionWhenPrinterNotFound"); _sqlThrowExceptionWhenPrinterNotFound = value; } }

    private string _printFilesQuery;
    public string PrintFilesQuery { get => _printFilesQuery; set { if (_printFilesQuery != value) SetEntityState(EntityStateType.Modified, "PrintFilesQuery"); _printFilesQuery = value; } }

    private bool _dxMode;
    public bool DxMode { get => _dxMode; set { if (_dxMode != value) SetEntityState(EntityStateType.Modified, "DxMode"); _dxMode = value; } }

    private string _dxPageOrientation;
    public string DxPageOrientation { get => _dxPageOrientation; set { if (_dxPageOrientation != value) SetEntityState(EntityStateType.Modified, "DxPageOrientation"); _dxPageOrientation = value; } }

    private string _dxScaleMode;
    public string DxScaleMode { get => _dxScaleMode; set { if (_dxScaleMode != value) SetEntityState(EntityStateType.Modified, "DxScaleMode"); _dxScaleMode = value; } }

    private decimal _dxScale;
    /// <summary>
    /// Decimal equality ignores trailing zeros, so replacing 1.0 with 1.00 counts as unchanged and
    /// reports nothing, though the stored value is still replaced.
    /// </summary>
    public decimal DxScale { get => _dxScale; set { if (_dxScale != value) SetEntityState(EntityStateType.Modified, "DxScale"); _dxScale = value; } }

    private int _dxMargins;
    public int DxMargins { get => _dxMargins; set { if (_dxMargins != value) SetEntityState(EntityStateType.Modified, "DxMargins"); _dxMargins = value; } }

    private string _lastPrinterName;
    public string LastPrinterName { get => _lastPrinterName; set { if (_lastPrinterName != value) SetEntityState(EntityStateType.Modified, "LastPrinterName"); _lastPrinterName = value; } }

    private bool _userInteractionMode;
    public bool UserInteractionMode { get => _userInteractionMode; set { if (_userInteractionMode != value) SetEntityState(EntityStateType.Modified, "UserInteractionMode"); _userInteractionMode = value; } }
    private bool _isDynamicPrinterSelection;
    public bool IsDynamicPrinterSelection
    {
      get
      {
        return _isDynamicPrinterSelection;
      }

      set
      {
        // Same pattern written out in full: the state is reported before the field changes, and
        // the assignment runs whether or not the value differs.
        if (_isDynamicPrinterSelection != value)
          SetEntityState(EntityStateType.Modified, "IsDynamicPrinterSelection");
        _isDynamicPrinterSelection = value;
      }
    }
  }
}
