/*
 * Data types for parameters, each with a Polish label through StringValue. Values 1 to 3 are plain
 * scalar kinds: number, text and date. Values from 100 up name lists to pick from, such as users,
 * document types, warehouses, regions and customers.
 */
using System;

namespace TorvoVel.Enums
{
    public enum ParameterDataType
    {
        [StringValue("Brak")]
        Unset = 0,
        [StringValue("Liczba")]
        Integer = 1,
        [StringValue("Tekst")]
        String = 2,
        [StringValue("Data")]
        Date = 3,
        /// <summary>
        /// The list kinds start at 100, leaving a gap after Date at 3. A test such as value &gt;=
        /// 100 separates them from the scalar kinds.
        /// </summary>
        [StringValue("Operator")]
        UserList = 100,
        [StringValue("Typ dokumentu")]
        DocumentTypeList = 101,
        [StringValue("Typ lokalizacji")]
        LocalizationTypeList=102,
        [StringValue("Źródło")]
        SourceList = 103,
        [StringValue("Grupowanie dat")]
        DateGroupList = 104,
        [StringValue("Magazyn")]
        WarehouseList = 105,
        [StringValue("Lokalizacja")]
        WarehouseLocalizationList = 106,
        [StringValue("Region")]
        WarehouseRegionList = 107,
        [StringValue("Kontrahent")]
        CustomerList = 108,
        [StringValue("Klasa atrybutu")]
        AttributeClassList = 109
    }

}
