using EvraNix;
using System;
using System.Collections.Generic;

namespace SolleVik
{
  /// <summary>
  /// Dokument noty memoriałowej
  /// </summary>
  public class AxcAccrualNoteDocument
  {

    /// <summary>
    /// Identyfikator noty
    /// </summary>
    public AxcGID Gid { get; set; }

    /// <summary>
    /// Numer dokumentu
    /// </summary>
    public string DocumentNumber { get; set; }

    /// <summary>
    /// Opis noty
    /// </summary>
    public string Description { get; set; }

    /// <summary>
    /// Uwagi do noty
    /// </summary>
    public string Description2 { get; set; }

    /// <summary>
    /// Data wprowadzenia noty do systemu
    /// </summary>
    public DateTime? DateAdded { get; set; }

    /// <summary>
    /// Data dokumentu noty
    /// </summary>
    public DateTime? DocumentDate { get; set; }

    /// <summary>
    /// Data operacji noty
    /// </summary>
    public DateTime? OperationDate { get; set; }

    /// <summary>
    /// Kod kontrahenta
    /// </summary>
    public string CustomerCode { get; set; }

    /// <summary>
    /// Kod kontrahenta płatnika
    /// </summary>
    public string CustomerPayerCode { get; set; }

    /// <summary>
    /// Kod definicji dokumentu
    /// </summary>
    public string DefinitionCode { get; set; }

    /// <summary>
    /// Atrybuty noty
    /// </summary>
    public List<AxcAttribute> Attributes { get; set; }

    /// <summary>
    /// Pozycje noty
    /// </summary>
    public List<AxcAccrualNoteItem> DocumentItems { get; set; }


    /// <summary>
    /// The preset GID type is sent as the note type when the note is created. After creation all
    /// GID parts are replaced by the values the API returns.
    /// </summary>
    public AxcAccrualNoteDocument()
    {
      Gid = new AxcGID((GIDTypes)4144);
      // The lists start empty rather than null. An empty item list passes the service checks, so
      // the note is created and closed with no items.
      Attributes = new List<AxcAttribute>();
      DocumentItems = new List<AxcAccrualNoteItem>();
    }


  }
}
