/*
 * One promotion entry for an article or category: a decimal value in a currency, with a net/gross
 * flag and an integer type. It has an optional threshold and limit settings, each given as a type
 * plus a value.
 */
using System;
using TorvoVel.Article;

namespace TorvoVel.Promotions
{
    public interface IPromotionArticle
    {
            decimal Value{get;set;}
            IArticleIdentification Article{get;set;}
            int? CategoryId{get;set;}
            string Currency{get;set;}
            bool NetGrossFlag{get;set;}
            int? ForeignId{get;set;}
            int Type{get;set;}
            decimal? Threshold{ get; set; }
            int? LimitType{get;set;}
            decimal? LimitValue{get;set;}
            int? ThresholdType{get;set;}
            decimal? ThresholdValue{get;set;}
    }
}
