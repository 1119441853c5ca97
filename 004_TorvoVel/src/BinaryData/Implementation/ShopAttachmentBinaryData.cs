/*
 * Extends BinaryData with shop attachment ids and two attachment type values. Only the
 * parameterless constructor tags the instance as BinaryDataTypes.Other.
 */
using TorvoVel.Enums;
using System;

namespace TorvoVel.BinaryData.Implementation
{
    public class ShopAttachmentBinaryData : BinaryData, IShopAttachmentBinaryData
    {
        public int? ShopAttachmentId { get; set; }

        public int OfferAttachmentBinaryDataId { get; set; }

        public int? AttachmentType { get; set; }

        public int? AttachmentTypes { get; set; }

        public string ShopAttachmentForeignId { get; set; }

        public ShopAttachmentBinaryData()
        {
            BinaryDataType = BinaryDataTypes.Other;
        }

        /// <summary>
        /// Throws ArgumentNullException for null. It does not chain to the parameterless
        /// constructor, so BinaryDataType keeps the enum's default value. ShopAttachmentForeignId
        /// and the file fields are not copied.
        /// </summary>
        public ShopAttachmentBinaryData(IShopAttachmentBinaryData other)
        {
            if (other == null) throw new ArgumentNullException("other");
            Id = other.Id;
            ShopAttachmentId = other.ShopAttachmentId;
            OfferAttachmentBinaryDataId = other.OfferAttachmentBinaryDataId;
            AttachmentType = other.AttachmentType;
            AttachmentTypes = other.AttachmentTypes;
        }
    }
}
