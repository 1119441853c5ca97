/*
 * Defines a transit record and a response wrapper that pairs it with a numeric id, both as data
 * contracts. Nullable members are written as nil when empty, while the non-nullable DateTime,
 * decimal, int, short and byte members are always written and keep their defaults when never set.
 */
using System;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    /// <summary>
    /// Non-nullable DateTime members left unset serialize as DateTime.MinValue, which a receiver
    /// cannot tell apart from a deliberately set value.
    /// </summary>
    [DataContract]
    public class Transit
    {
        [DataMember]
        public int? IdPrzejazdu { get; set; }
        [DataMember]
        public int NrPrzejazdu { get; set; }
        [DataMember]
        public short RokPrzejazdu { get; set; }
        [DataMember]
        public DateTime DataWyjazdu { get; set; }
        [DataMember]
        public DateTime DataPrzyjazdu { get; set; }
        [DataMember]
        public decimal Odleglosc { get; set; }
        [DataMember]
        public int IdSamochodu { get; set; }
        [DataMember]
        public string NrRejestracyjny { get; set; }
        [DataMember]
        public string Marka { get; set; }
        [DataMember]
        public string Model { get; set; }
        [DataMember]
        public int? IdPracownikaOptima { get; set; }
        [DataMember]
        public string Pracownik { get; set; }
        [DataMember]
        public int? IdRodzPrzejazdu { get; set; }
        [DataMember]
        public string RodzajPrzejazdu { get; set; }
        [DataMember]
        public int? IdTypuPrzejazdu { get; set; }
        [DataMember]
        public string TypPrzejazdu { get; set; }
        [DataMember]
        public int IdOperatora { get; set; }
        [DataMember]
        public string Operator { get; set; }
        [DataMember]
        public DateTime DataZapisu { get; set; }
        /// <summary>
        /// Typed as byte, so it serializes as an unsigned byte from 0 to 255 rather than as a
        /// boolean.
        /// </summary>
        [DataMember]
        public byte Potwierdzony { get; set; }
        [DataMember]
        public int? IdOperatoraZ { get; set; }
        [DataMember]
        public string OperatorZ { get; set; }
        [DataMember]
        public DateTime? DataPotwierdzenia { get; set; }
        [DataMember]
        public string WyjazdZ { get; set; }
        [DataMember]
        public string PrzyjazdDo { get; set; }
        [DataMember]
        public decimal LicznikPocz { get; set; }
        [DataMember]
        public decimal LicznikKon { get; set; }
        [DataMember]
        public string Opis { get; set; }
    }
    [DataContract]
    public class TransitResponse
    {
        /// <summary>
        /// Transit is a reference member without IsRequired, so a response can carry only
        /// ResponseId with Transit null.
        /// </summary>
        [DataMember]
        public Transit Transit { get; set; }
        [DataMember]
        public int ResponseId { get; set; }
    }
}
