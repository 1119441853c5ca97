/*
 * Plain auto-properties for one settlement record; Success is a non-nullable bool that reads false
 * when unset, while the amount and both dates are nullable and stay null when unset.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace TorvoVel.Payment.Implementation
{
    public class Settlement : ISettlement
    {
        public decimal? CodAmount { get; set; }
        public string Description { get; set; }
        public string ErrorMsg { get; set; }
        public string KpNo { get; set; }
        public string Recipient { get; set; }
        public string References { get; set; }
        public DateTime? ShippingDate { get; set; }
        public bool Success { get; set; }
        public DateTime? TransferDate { get; set; }
        public string Waybill { get; set; }
    }
}
