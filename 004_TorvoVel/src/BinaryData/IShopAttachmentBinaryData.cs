/*
 * Extends binary data with shop attachment details: attachment ids, two type values and a string
 * foreign id.
 */
namespace TorvoVel.BinaryData
{
    public interface IShopAttachmentBinaryData : TorvoVel.BinaryData.IBinaryData
    {
        int? ShopAttachmentId { get; set; }

        int OfferAttachmentBinaryDataId { get; set; }
        
        int? AttachmentType { get; set; }

        int? AttachmentTypes { get; set; }       

        string ShopAttachmentForeignId { get; set; }
    }
}
