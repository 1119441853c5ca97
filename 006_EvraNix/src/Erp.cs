/*
 * Enumerates ERP kinds and versions. Each XL and O version value repeats the digits in its name,
 * while xSale1 and Connector use small values, so Connector is 3 in Erp but 2 in ErpVersion.
 */
namespace EvraNix
{
    public enum Erp
    {
        O = 0,
        XL = 1,
        xSale = 2,
        Connector = 3,
    }
    public enum ErpVersion
    {
        XL20163 = 20163,
        XL20171 = 20171,
        XL20190 = 20190,
        XL20191 = 20191,
        XL20193 = 20193,
        XL20201 = 20201,
        XL20202 = 20202,
        XL20220 = 20220,
        XL20221 = 20221,
        XL20231 = 20231,
        /// <summary>
        /// Declared after XL20231, so declaration order is not version order; compare by value.
        /// </summary>
        XL20211 = 20211,
        O201751 = 201751,
        O201651 = 201651,
        O201761 = 201761,
        O201811 = 201811,
        O201861 = 201861,
        O202071 = 202071,
        O202111 = 202111,
        O202151 = 202151,
        xSale1 = 1,
        Connector=2
    }
}
