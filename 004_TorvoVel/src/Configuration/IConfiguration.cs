/*
 * Holds one configuration entry: a code with three strings and two each of numeric, date and int
 * values, scoped by module and account, plus external and courier ids.
 */
namespace TorvoVel.Configuration
{
    public interface IConfiguration : TorvoVel.Main.IWelbelioBusinessObject
    {
        int? Id { get; set; }

        string Code { get; set; }

        string StringValue { get; set; }

        float? NumericValue { get; set; }

        System.DateTime? DateTimeValue { get; set; }

        int? IntValue { get; set; }

        string StringValue2 { get; set; }

        string StringValue3 { get; set; }

        float? NumericValue2 { get; set; }

        System.DateTime? DateTimeValue2 { get; set; }

        int? IntValue2 { get; set; }

        int? ModuleId { get; set; }

        int? AccountId { get; set; }

        int? ExternalId { get; set; }

        int? CourierTypeId { get; set; }

        int? CourierDeliveryTypeId { get; set; }

        string Description { get; set; }

        string DisplayStringFormat { get; set; }

        /// <summary>
        /// DisplayString has only a getter, so it can't be set through this interface.
        /// </summary>
        string DisplayString { get; } 
    }
}
