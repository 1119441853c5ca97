/*
 * Groups a list of attachments under the article code they belong to.
 */
using System.Collections.Generic;

namespace RenbeTec
{
    public class Attachments
    {
        public string ArticleCode { get; set; }

        public List<Attachment> AttachmentList { get; set; }
    }
}
