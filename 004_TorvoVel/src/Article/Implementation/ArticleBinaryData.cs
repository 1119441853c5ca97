/*
 * Serializable data carrier that links an article to its binary data items and binary data URLs.
 * The article is identified by id, code, EAN, name and variation values.
 */
using TorvoVel.BinaryData;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    [KnownType(typeof(TorvoVel.BinaryData.BinaryData))]
    public class ArticleBinaryData : IArticleBinaryData
    {
        public int? Id { get; set; }
        public int? BinnaryDataId { get; set; }
        public string ArticleEan { get; set; }
        public string ArticleCode { get; set; }
        public long? ArticleId { get; set; }
        public string ArticleName { get; set; }
        public List<IBinaryData> BinaryDataList { get; set; }
        public List<string> ArticleVariationFieldNameList { get; set; }
        public Dictionary<string, string> ArticleVariationList { get; set; }
        public List<IBinaryDataUrl> BinaryDataUrlList { get; set; }
    }
}
