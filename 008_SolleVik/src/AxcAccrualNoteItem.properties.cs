using EvraNix;
using System.Collections.Generic;

namespace SolleVik
{
  /// <summary>
  /// Pozycja dokumentu noty memoriałowej
  /// </summary>
  public class AxcAccrualNoteItem
  {
    /// <summary>
    /// By its own description the sign means the note kind: positive for a debit note, negative for
    /// a credit note.
    /// </summary>
    private decimal _amount;

    /// <summary>
    /// Kod symbolu kwoty na nocie
    /// </summary>
    public string SymbolDefinitionCode { get; set; }

    /// <summary>
    /// Opis pozycji
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Kwota (+DN/-CN)
    /// </summary>
    public decimal Amount
    {
      get
      {
        return _amount;
      }
      set
      {
        _amount = value;
      }
    }

    /// <summary>
    /// Atrybuty pozycji noty
    /// </summary>
    public List<AxcAttribute> Attriubutes { get; set; }

    /// <summary>
    /// The attribute list starts empty so callers can add to it without a null check.
    /// </summary>
    public AxcAccrualNoteItem()
    {
      Attriubutes = new List<AxcAttribute>();
    }

  }
}
