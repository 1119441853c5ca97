/*
 * A promotion header with optional dates, type, priority and active flag, plus lists of customer
 * and article entries; every scalar is nullable, and neither list is created here, so both start
 * null.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using TorvoVel.Enums;

namespace TorvoVel.Promotions
{
    public class Promotion : IPromotion
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public DateTime? DateStart { get; set; }
        public DateTime? DateEnd { get; set; }
        public PromotionType? PromotionType { get; set; }
        public int? Priority { get; set; }
        public bool? Active { get; set; }
        public int? ForeignId { get; set; }
        public List<IPromotionCustomer> PromotionCustomers { get; set; }
        public List<IPromotionArticle> PromotionArticles { get; set; }
    }
}
