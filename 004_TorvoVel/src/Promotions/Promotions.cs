/*
 * Wraps a list of promotions in one object; the list stays null until assigned.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Promotions
{
    public class Promotions : IPromotions
    {
        public List<IPromotion> PromotionList { get; set; }
    }
}
