/*
 * Holds a customer code plus optional foreign and customer group ids for one promotion entry.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Promotions
{
    public class PromotionCustomer : IPromotionCustomer
    {
        public string CustomerCode { get; set; }
        public int? ForeignId { get; set; }
        public int? CustomerGroupId { get; set; }
    }
}
