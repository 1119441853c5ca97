/*
 * Pairs a VAT group with an optional rate value and an optional VatTypes kind, all as plain
 * settable properties.
 */
using System;
using TorvoVel.Enums;

namespace TorvoVel.Vats.Implementation
{
    [Serializable]
    public class VatRate : IVatRate
    {
        public string VatGroup { get; set; }

        public decimal? VatValue { get; set; }

        public VatTypes? VatType { get; set; }
    }
}
