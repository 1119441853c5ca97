using TorvoVel.Enums;
using System.Collections.Generic;

using INTEGR = TorvoVel.Connector.Implementation;

namespace TorvoVel.Configuration.Implementation
{
  /// <summary>
  /// Settings for one configured warehouse that decide whether its stock is released in two steps
  /// and how the documents of each step are created.
  /// </summary>
  public class TwoStepReleaseDefinition
  {
    public int ConfiguredWarehouseId { get; set; }

    /// <summary>
    /// Flaga określająca, czy dane zwolnienie towarów ze stanu jest zwolnienie na dwa etapy (True) czy nie (False)
    /// </summary>
    public bool IsTwoStepRelease { get; set; }

    /// <summary>
    /// Id żródła powiązanego z zamówieniem sprzedaży (reservationCustomerOrder)
    /// </summary>
    public int SourceId { get; set; }

    /// <summary>
    /// Nazwa magazynu, do którego trafią towary z I etapu zwolnienia
    /// </summary>
    public string PackingWarehouseCode { get; set; }

    /// <summary>
    /// Flaga określająca, czy w drugim etapie zwolnienia na dwa etaopy, po dokonaniu realizacji dokumentu ZW tworzyć jest rezerwacja towarów (True) czy nie (False) z magazynu packingWarehouse do magazynu wskazanego w Erp jako główny magazyn klienta.
    /// </summary>
    public bool GenerateCompletationReservation { get; set; }
    /// <summary>
    /// Symbol magazynu docelowego dla pozycji zwalnianej na dwa etapy
    /// </summary>
    public string WelbelioWMS_CompletationMagSymbol { get; set; }
    /// <summary>
    /// Wartość parametru Kod magazynu docelowego, dla którego ma nastąpić tworzenie rezerwacji
    /// </summary>
    public List<string> WelbelioWMS_ReleaseWarehouseStockSymbol { get; set; }
    /// <summary>
    /// Typ realizacji dokumentu MP, tworzonego do magazynu pakowania
    /// </summary>
    public int? WMSIntegration_DefaultMPDocumentRealizationType { get; set; }
    /// <summary>
    /// Domyślny typ realizacjii dokumentu MPMM
    /// </summary>
    public int? WMSIntegration_DefaultMPMMDocumentRealizationType { get; set; }
    /// <summary>
    /// Flaga oznaczająca, czy w ramach dwuetapowego zwolnienia możliwa jest częściowa realizacja zamówienia (True) czy nie (False)
    /// </summary>
    public bool AllowPartialOrderFulfilment { get; set; }
    /// <summary>
    /// Flaga określająca czy podczas generowania dokumentu zwolnienia na magazyn główny (MP) magazynu pakowania (packingWarehouse) należy próbować łączyć dokumenty w przypadku istnienia dokumentu o tym samym numerze identyfikacyjnym (ID ver/ ID)
    /// </summary>
    public bool WMSIntegration_GenerateReleaseMPTryMergeMP { get; set; }

    /// <summary>
    /// Wartosc realizacji 
    /// </summary>
    public int RealizationState_MPMM { get; set; }
    /// <summary>
    /// Wartosc realizacji 
    /// </summary>
    public int RealizationState_MP { get; set; }
  }
}
