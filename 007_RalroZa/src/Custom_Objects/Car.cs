/*
 * Vehicle record carried as a data contract. Every member is nullable or a string, so any field
 * left out deserializes as null and a receiver cannot count on any value being present.
 */
using System;
using System.Runtime.Serialization;

namespace RalroZa.Custom_Objects
{
    [DataContract]
	public class Car
	{
        [DataMember]
		public int? IdSamochodu { get; set; }
		[DataMember]
		public string NrRej { get; set; }
		/// <summary>
		/// IdMarki/Marka and IdSpedytora/Spedytor each carry both an id and a text value; nothing
		/// here keeps a pair consistent.
		/// </summary>
		[DataMember]
		public int? IdMarki { get; set; }
		[DataMember]
		public string Marka { get; set; }
		[DataMember]
		public string Model { get; set; }
		[DataMember]
		public string Kolor { get; set; }
		[DataMember]
		public string Opis { get; set; }
		[DataMember]
		public decimal? Ladownosc { get; set; }
		[DataMember]
		public int? IdSpedytora { get; set; }
		[DataMember]
		public string Spedytor { get; set; }
		[DataMember]
		public int? IdPracownikaOptima { get; set; }
		[DataMember]
		public string Pracownik { get; set; }
		[DataMember]
		public short? RokProdukcji { get; set; }
		[DataMember]
		public DateTime? DataWazBadTech { get; set; }
		[DataMember]
		public string NrPolisy { get; set; }
		[DataMember]
		public DateTime? DataWazPolisy { get; set; }
		[DataMember]
		public decimal? Objetosc { get; set; }
		[DataMember]
		public DateTime? DataModyfikacji { get; set; }
	}
}
