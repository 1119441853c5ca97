/*
 * One article or category entry of a promotion: a value with currency, net/gross flag and integer
 * Type, plus optional threshold and limit pairs whose integer type codes are not interpreted here.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace TorvoVel.Promotions
{
    public class PromotionArticle : IPromotionArticle
    {
        public decimal Value { get; set; }
        public TorvoVel.Article.IArticleIdentification Article { get; set; }
        public int? CategoryId { get; set; }
        public string Currency { get; set; }
        public bool NetGrossFlag { get; set; }
        public int Type { get; set; }
        public int? ForeignId { get; set; }
        public decimal? Threshold { get; set; }
        public int? LimitType { get; set; }
        public decimal? LimitValue { get; set; }
        public int? ThresholdType { get; set; }
        public decimal? ThresholdValue { get; set; }
    }
}
