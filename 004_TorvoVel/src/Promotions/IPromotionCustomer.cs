/*
 * Promotion target given by customer code, with optional customer group id.
 */
namespace TorvoVel.Promotions
{
    public interface IPromotionCustomer
    {
            string CustomerCode{get;set;}
            int? ForeignId{get;set;}
            int? CustomerGroupId{get;set;}
    }
}
