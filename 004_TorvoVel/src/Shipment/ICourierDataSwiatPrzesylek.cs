/*
 * Declares this contract's fields in lowercase snake style: weight, three size ints, value,
 * company, address, contact and name strings, a bank account string, an operator number and
 * additions.
 */
namespace TorvoVel.Shipment
{
    public interface ICourierDataSwiatPrzesylek : ICourierData
    {
        double? weight { get; set; }
        int? size_l { get; set; }
        int? size_w { get; set; }
        int? size_d { get; set; }
        int? value { get; set; }
        string company { get; set; }
        string address_line_1 { get; set; }
        string address_line_2 { get; set; }
        string city { get; set; }
        string zip_code { get; set; }
        string country { get; set; }
        string tel { get; set; }
        string email { get; set; }
        string name { get; set; }
        string cod_bank_account { get; set; }
        int? @operator { get; set; }
        string additions { get; set; }
        /// <summary>
        /// Get-only beside the settable additions string. The array form cannot be set through this
        /// contract and comes from the implementation.
        /// </summary>
        string[] GetAdditionsStringArray { get; }
    }
}
