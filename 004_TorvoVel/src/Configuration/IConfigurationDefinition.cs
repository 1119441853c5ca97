/*
 * Describes how one configuration code is edited: a caption and visibility flag for each value
 * field of a configuration entry, and which combo box, checked list or boolean editor stands in
 * for a plain field. Further flags set multiline strings, encoding on save, whole-number-only
 * numerics and an IntValue2 range.
 */
using System.Collections.Generic;

namespace TorvoVel.Configuration
{
    public interface IConfigurationDefinition
    {
        string Code { get; set; }

        string Description { get; set; }

        /// <summary>
        /// Each _Caption string goes with the same-named IConfiguration field, e.g.
        /// IntValue2_Caption with IntValue2.
        /// </summary>
        string StringValue_Caption { get; set; }

        string NumericValue_Caption { get; set; }

        string DateTimeValue_Caption { get; set; }

        string IntValue_Caption { get; set; }

        string StringValue2_Caption { get; set; }

        string NumericValue2_Caption { get; set; }

        string DateTimeValue2_Caption { get; set; }

        string IntValue2_Caption { get; set; }

        string ModuleId_Caption { get; set; }

        string AccountId_Caption { get; set; }

        string ExternalId_Caption { get; set; }

        string CourierTypeId_Caption { get; set; }

        string CourierDeliveryTypeId_Caption { get; set; }

        /// <summary>
        /// The _Visible flags follow the captions; NumericValue2Boolean_Visible has no caption of
        /// its own.
        /// </summary>
        bool StringValue_Visible { get; set; }

        bool NumericValue_Visible { get; set; }

        bool DateTimeValue_Visible { get; set; }

        bool IntValue_Visible { get; set; }

        bool StringValue2_Visible { get; set; }

        bool NumericValue2_Visible { get; set; }

        bool NumericValue2Boolean_Visible { get; set; }

        bool DateTimeValue2_Visible { get; set; }

        bool IntValue2_Visible { get; set; }

        bool ModuleId_Visible { get; set; }

        bool AccountId_Visible { get; set; }

        bool ExternalId_Visible { get; set; }

        bool CourierTypeId_Visible { get; set; }

        bool CourierDeliveryTypeId_Visible { get; set; }

        bool StringValue_Multiline { get; set; }

        bool StringValue2_Multiline { get; set; }

        string Configuration_DisplayStringFormat { get; set; }

        bool IntValueBoolean_Visible { get; set; }

        bool IntValue2ComboBox_AttributeClass_Visible { get; set; }

        bool IntValue2ComboBox_AppView_Visible { get; set; }

        bool AccountIdComboBox_Visible { get; set; }

        bool IntValue2ComboBox_DocumentType_Visible { get; set; }

        bool IntValue2ComboBox_Custom_Visible { get; set; }

        /// <summary>
        /// Each entry pairs a string key with an int value, so ("A", 1) and ("B", 2) give two
        /// choices.
        /// </summary>
        List<KeyValuePair<string, int>> IntValue2ComboBox_Custom_Values { get; set; }

        bool IntValueComboBox_DocumentType_Visible { get; set; }

        bool IntValueComboBox_Custom_Visible { get; set; }

        List<KeyValuePair<string, int>> IntValueComboBox_Custom_Values { get; set; }

        bool IntValueComboBox_Localization_Visible { get; set; }

        bool IntValueComboBox_PrintDefinition_Visible { get; set; }

        /// <summary>
        /// This flag covers StringValue only; none exists for the other strings.
        /// </summary>
        bool StringValue_EncodeOnSave { get; set; }

        bool IntValueComboBox_Articles_Visible { get; set; }

        bool IntValueComboBox_ApplyDisplayAsStringValue { get; set; }

        /// <summary>
        /// The two DisallowDecimal flags cover the float fields NumericValue and NumericValue2.
        /// </summary>
        bool NumericValue_DisallowDecimal { get; set; }

        bool NumericValue2_DisallowDecimal { get; set; }

        bool CheckedList_Visible { get; set; }

        bool CheckedList_Sources_Visible { get; set; }

        string StringValue3List_Caption { get; set; }

        bool StringValue3SearchType_Visible { get; set; }

        bool IntValue2ComboBox_Source_Visible { get; set; }

        /// <summary>
        /// Both bounds are nullable, so either may be null on its own.
        /// </summary>
        int? IntValue2_MinValue { get; set; }

        int? IntValue2_MaxValue { get; set; }

        bool IntValue2ComboBox_ApplyDisplayAsStringValue { get; set; }
    }
}
