/*
 * Serializable call result: a success flag, an optional message and its id, and an optional
 * document id and document type.
 */
using System.Runtime.Serialization;

namespace RalvoNex.Custom_Objects
{
    [DataContract]
    public class AResponse
    {
        [DataMember]
        public bool OK { get; set; }
        [DataMember]
        public int? MessageId { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public int? DocumentId { get; set; }
        [DataMember]
        public int? DocumentTypeId { get; set; }
    }
}
