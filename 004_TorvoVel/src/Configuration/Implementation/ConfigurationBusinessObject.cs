/*
 * Models one configuration entry that can hold its value in several typed slots (three strings,
 * two ints, two floats, two dates) plus module, account, courier and external ids. Alongside it
 * sit a class of per-slot captions and visibility switches and a small filter class. Most value
 * setters report the change to the base business object through SetEntityState with the property's
 * name. Id, Code, ModuleId, DateTimeValue, DateTimeValue2, ExternalId and the courier ids are
 * plain auto-properties that report nothing. DisplayString builds text from DisplayStringFormat by
 * substituting named placeholders with the current slot values.
 */
using System;
using System.Configuration;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TorvoVel.Main.Implementation;
using System.Xml.Serialization;
using TorvoVel.Main;
using TorvoVel.Enums;

namespace TorvoVel.Configuration.Implementation
{
  public class Configuration : WelbelioBusinessObject,
    IConfiguration
  {
    /// <summary>
    /// Identyfikator konfiguracji
    /// </summary>
    public int? Id { get; set; }

    /// <summary>
    /// Kod konfiguracji
    /// </summary>
    public string Code { get; set; }

    /// <summary>
    /// Opis konfiguracji
    /// </summary>
    private string _description;

    /// <summary>
    /// Data konfiguracji
    /// </summary>
    public DateTime? DateTimeValue { get; set; }

    /// <summary>
    /// Wartość konfiguracji
    /// </summary>
    private string _stringValue;

    /// <summary>
    /// Backs IntValue; the setter reports Modified on every assignment, even when the same value is
    /// written again.
    /// </summary>
    private int? _intValue;

    public int? IntValue
    {
      get { return _intValue; }
      set
      {
        _intValue = value;
        SetEntityState(EntityStateType.Modified, "IntValue");
      }
    }

    /// <summary>
    /// Backs NumericValue, whose property appears further down; NumericValue2 has its own field
    /// _numericValue2.
    /// </summary>
    private float? _numericValue;

    /// <summary>
    /// Wartość liczbowa konfiguracji
    /// </summary>
    public float? NumericValue2
    {
      // Reads _numericValue2, declared further down, so NumericValue and NumericValue2 never share
      // storage.
      get { return _numericValue2; }
      set
      {
        _numericValue2 = value;
        SetEntityState(EntityStateType.Modified, "NumericValue2");
      }
    }

    public DateTime? DateTimeValue2 { get; set; }

    /// <summary>
    /// Wartość konfiguracji
    /// </summary>
    private string _stringValue2;

    /// <summary>
    /// OptionalField lets serialized data that lacks this field still deserialize, leaving it null.
    /// </summary>
    [OptionalField]
    private string _stringValue3;

    private float? _numericValue2;

    private int? _intValue2;

    public int? IntValue2
    {
      get { return _intValue2; }
      set
      {
        _intValue2 = value;
        SetEntityState(EntityStateType.Modified, "IntValue2");
      }
    }

    /// <summary>
    /// Identyfikator modułu
    /// </summary>
    public int? ModuleId { get; set; }

    /// <summary>
    /// Stored in _accountId, declared below StringValue2; each assignment reports Modified under
    /// the name AccountId.
    /// </summary>
    public int? AccountId
    {
      get
      {
        return _accountId;
      }
      set
      {
        _accountId = value;
        SetEntityState(EntityStateType.Modified, "AccountId");
      }
    }

    /// <summary>
    /// Wartość liczbowa konfiguracji
    /// </summary>
    public float? NumericValue
    {
      get { return _numericValue; }
      set
      {
        _numericValue = value;
        SetEntityState(EntityStateType.Modified, "NumericValue");
      }
    }

    public int? ExternalId { get; set; }
    public int? CourierTypeId { get; set; }
    public int? CourierDeliveryTypeId { get; set; }

    /// <summary>
    /// Wartość konfiguracji
    /// </summary>
    public string StringValue
    {
      get { return _stringValue; }
      set
      {
        _stringValue = value;
        SetEntityState(EntityStateType.Modified, "StringValue");
      }
    }


    /// <summary>
    /// Wartość konfiguracji
    /// </summary>
    public string StringValue2
    {
      get { return _stringValue2; }
      set
      {
        _stringValue2 = value;
        SetEntityState(EntityStateType.Modified, "StringValue2");
      }
    }
    private int? _accountId;
    public string DisplayStringFormat { get; set; }

    /// <summary>
    /// Expands DisplayStringFormat through a chain of Replace calls, one per placeholder; unknown
    /// placeholders stay as written. Passing null to Replace removes the placeholder, so a missing
    /// date or number leaves nothing in its place, and a null nullable int prints as an empty
    /// string. With format "{Code}: {IntValueAsOnOff}", Code "X" and IntValue 1 the result is "X:
    /// Włączony"; any other IntValue, null included, gives "X: Wyłączony". NumericValue 2.456 gives
    /// "2.46" for {NumericValue} and "2" for {NumericValueAsInt}, in the current culture. A null
    /// IntValue2 shows {IntValue2AsDocumentType} as "Wszystkie".
    /// </summary>
    public string DisplayString
    {
      get
      {
        // A null, empty or whitespace-only format is returned unchanged rather than expanded.
        if (string.IsNullOrWhiteSpace(DisplayStringFormat))
          return DisplayStringFormat;
        else
          return
            DisplayStringFormat
            .Replace("{Code}", Code)
            .Replace("{DescriptionOrCode}", string.IsNullOrWhiteSpace(Description) ? Code : Description)
            .Replace("{Description}", Description)
            .Replace("{StringValueOrIntValue}", string.IsNullOrWhiteSpace(StringValue) ? IntValue == null ? "" : IntValue.Value.ToString() : StringValue)
            .Replace("{StringValue}", StringValue)
            .Replace("{StringValue2}", StringValue2)
            .Replace("{IntValue}", IntValue.ToString())
            .Replace("{IntValueAsOnOff}", IntValue.GetValueOrDefault() == 1 ? "Włączony" : "Wyłączony")
            .Replace("{DateTimeValueAsLongDate}", DateTimeValue == null ? null : DateTimeValue.GetValueOrDefault().ToLongDateString().ToString())
            .Replace("{DateTimeValue}", DateTimeValue == null ? null : DateTimeValue.GetValueOrDefault().ToString())
            .Replace("{IntValue2}", IntValue2.ToString())
            .Replace("{NumericValue}", NumericValue == null ? null : NumericValue.GetValueOrDefault().ToString("0.##"))
            .Replace("{NumericValueAsInt}", NumericValue == null ? null : NumericValue.GetValueOrDefault().ToString("0"))
            .Replace("{NumericValue2}", NumericValue2 == null ? null : NumericValue2.GetValueOrDefault().ToString("0.##"))
            .Replace("{IntValue2AsDocumentType}", ((TorvoVel.Enums.DocumentStorageTypes?)IntValue2)?.ToString() ?? "Wszystkie")
            .Replace("{AccountId}", AccountId.ToString());
      }
    }

    public string Description
    {
      get
      {
        return _description;
      }
      set
      {
        _description = value;
        SetEntityState(EntityStateType.Modified, "Description");
      }
    }

    /// <summary>
    /// Unlike the other tracked setters, this one returns early when the new value equals the
    /// current one, so only a real change reports Modified.
    /// </summary>
    public string StringValue3 { get => _stringValue3; set { if (value == _stringValue3) return; _stringValue3 = value; SetEntityState(EntityStateType.Modified, "StringValue3"); } }

    /// <summary>
    /// Identifies the entry by Code only, e.g. Code "ABC" gives Configuration 'ABC'.
    /// </summary>
    public override string ToString()
    {
      return string.Format("Configuration '{0}'", Code);
    }
  }

  /// <summary>
  /// Describes how each Configuration slot is presented: a caption and a visible flag per slot,
  /// plus switches that choose among combo box kinds, multiline text, whole-number input and an
  /// optional display format for Configuration. It holds data only; nothing here reads or applies
  /// the flags.
  /// </summary>
  public class ConfigurationDefinition : IConfigurationDefinition
  {
    public string AccountId_Caption { get; set; }
    public bool AccountId_Visible { get; set; }
    public bool AccountIdComboBox_Visible { get; set; }
    public string Code { get; set; }
    public string Configuration_DisplayStringFormat { get; set; }
    public string CourierDeliveryTypeId_Caption { get; set; }
    public bool CourierDeliveryTypeId_Visible { get; set; }
    public string CourierTypeId_Caption { get; set; }
    public bool CourierTypeId_Visible { get; set; }
    public string DateTimeValue2_Caption { get; set; }
    public bool DateTimeValue2_Visible { get; set; }
    public string DateTimeValue_Caption { get; set; }
    public bool DateTimeValue_Visible { get; set; }
    public string Description { get; set; }
    public string ExternalId_Caption { get; set; }
    public bool ExternalId_Visible { get; set; }
    public string IntValue2_Caption { get; set; }
    public bool IntValue2_Visible { get; set; }

    public bool IntValue2ComboBox_AttributeClass_Visible { get; set; }
    public bool IntValue2ComboBox_AppView_Visible { get; set; }
    public bool IntValue2ComboBox_DocumentType_Visible { get; set; }
    public bool IntValue2ComboBox_Custom_Visible { get; set; }
    public bool IntValue2ComboBox_Source_Visible { get; set; }
    /// <summary>
    /// Nullable bounds for IntValue2; null means no bound is given on that side.
    /// </summary>
    public int? IntValue2_MinValue { get; set; }
    public int? IntValue2_MaxValue { get; set; }
    public bool IntValue2ComboBox_ApplyDisplayAsStringValue { get; set; }
    /// <summary>
    /// Name and integer pairs for a custom IntValue2 combo box; the list is null until assigned.
    /// </summary>
    public List<KeyValuePair<string, int>> IntValue2ComboBox_Custom_Values { get; set; }

    public string IntValue_Caption { get; set; }
    public bool IntValue_Visible { get; set; }
    public bool IntValueBoolean_Visible { get; set; }
    public bool IntValueComboBox_DocumentType_Visible { get; set; }
    public bool IntValueComboBox_Localization_Visible { get; set; }
    public bool IntValueComboBox_PrintDefinition_Visible { get; set; }
    public bool IntValueComboBox_Articles_Visible { get; set; }
    public bool IntValueComboBox_Custom_Visible { get; set; }
    public bool IntValueComboBox_ApplyDisplayAsStringValue { get; set; }
    public List<KeyValuePair<string, int>> IntValueComboBox_Custom_Values { get; set; }
    public string ModuleId_Caption { get; set; }
    public bool ModuleId_Visible { get; set; }
    public string NumericValue2_Caption { get; set; }
    public bool NumericValue2_Visible { get; set; }
    public bool NumericValue2_DisallowDecimal { get; set; }
    public bool NumericValue2Boolean_Visible { get; set; }
    public bool CheckedList_Visible { get; set; }
    public bool CheckedList_Sources_Visible { get; set; }
    public string NumericValue_Caption { get; set; }
    public bool NumericValue_Visible { get; set; }
    public bool NumericValue_DisallowDecimal { get; set; }
    public string StringValue2_Caption { get; set; }
    public bool StringValue2_Multiline { get; set; }
    public bool StringValue2_Visible { get; set; }
    public string StringValue_Caption { get; set; }
    public bool StringValue_Multiline { get; set; }
    public bool StringValue_Visible { get; set; }
    public bool StringValue_EncodeOnSave { get; set; }
    public string StringValue3List_Caption { get; set; }
    public bool StringValue3SearchType_Visible { get; set; }
  }

  /// <summary>
  /// Filter data: a set of source ids, a FilterObjectSearchType and an optional custom id;
  /// SourceIds is null until assigned.
  /// </summary>
  public class ConfigurationSpecification
  {
    public int[] SourceIds { get; set; }
    public FilterObjectSearchType SearchType { get; set; }
    public int? CustomId { get; set; }
  }
}
