using cdn_api;
using System;
using System.Collections.Generic;
using TorvoVel;

namespace SolleVik
{
	/// <summary>
	/// Obiekt nagłówka dokumentu SAD
	/// </summary>
	[Serializable]
	public class AxcDocumentSAD
	{
		/// <summary>
		/// Identyfikatory dokumentu SAD
		/// </summary>
		public AxcGID Gid { get; set; }

		/// <summary>
		/// Identyfikatory dokumentu SAD, z którego powstał dokument SAD
		/// </summary>
		public AxcGID SourceGid { get; set; }

		/// <summary>
		/// Nazwa formy płatności
		/// </summary>
		public string PaymentFormName { get; set; }

		/// <summary>
		/// Numer seryjny dokumentu SAD
		/// </summary>
		public string Serial { get; set; }

		/// <summary>
		/// Symbol rejestru w Module Podatki dla dokumentu SAD
		/// </summary>
		public string VATRegistrySymbol { get; set; }

		/// <summary>
		/// Data złożenia dokumentu SAD
		/// </summary>
		public DateTime? DateOfFiling { get; set; }

		/// <summary>
		/// Data wystawienia dokumentu SAD
		/// </summary>
		public DateTime? DateOfIssue { get; set; }

		/// <summary>
		/// Data powstania obowiązku podatkowego dla pierwszej stawki dokumentu SAD
		/// </summary>
		public DateTime? VatDate { get; set; }

		/// <summary>
		/// Waluta dokumentu SAD
		/// </summary>
		public string Currency { get; set; }

		/// <summary>
		/// Numer kursu waluty dokumentu SAD
		/// </summary>
		public int? ExchangeRateNo { get; set; }

		/// <summary>
		/// Licznik kursu waluty dokumentu SAD
		/// </summary>
		public decimal? ExchangeRateNominator { get; set; }

		/// <summary>
		/// Mianownik kursu waluty dokumentu SAD
		/// </summary>
		public decimal? ExchangeRateDenominator { get; set; }

		/// <summary>
		/// Numer dokumentu SAD
		/// </summary>
		public string SADNumber { get; set; }

		/// <summary>
		/// Termin płatności dokumentu SAD
		/// </summary>
		public int? PaymentTermDays { get; set; }

		/// <summary>
		/// Kod Kraju definiowany przez Intrastat dla dokumentu SAD
		/// </summary>
		public string DestinationCountryCode { get; set; }

		/// <summary>
		/// Atrybuty dokumentu SAD
		/// </summary>
		public List<AxcAttribute> Attributes { get; set; }


		/// <summary>
		/// Tworzenie instancji nowego dokumentu SAD
		/// </summary>
		/// <param name="documentType"></param>
		public AxcDocumentSAD(GIDTypes documentType)
		{
			// Collections and Gid start non-null so callers can add entries at once.
			// RelatedDocuments and CorrectedDocument stay null.
			Attributes = new List<AxcAttribute>();
			DocumentItems = new List<AxcDocumentItemSAD>();
			// Gid is built from the document type passed in, so the type is fixed when the object
			// is created.
			Gid = new AxcGID(documentType);
			DocumentFees = new List<AxcDocumentSADFee>();
		}


		/// <summary>
		/// Kod Incoterm'u dokumentu SAD
		/// </summary>
		public string IncotermsSymbol { get; set; }

		/// <summary>
		/// Miejsce Incoterm'u	 dokumentu SAD
		/// </summary>
		public string IncotermsPlace { get; set; }

		/// <summary>
		/// Kod odbiorcy dokumentu SAD
		/// </summary>
		public string CustomerCode { get; set; }

		/// <summary>
		/// Indeks powiązań dokumentu SAD
		/// </summary>
		public List<AxcGID> RelatedDocuments { get; set; }

		/// <summary>
		/// Typ normy ekspozycyjnej dokumentu SAD
		/// </summary>
		public int? ExpoNorm { get; set; }

		/// <summary>
		/// Normowany kod sposobu dostawy dokumentu SAD
		/// </summary>
		public string DeliveryFormCode { get; set; }

		/// <summary>
		/// Typ płatności dokumentu SAD
		/// </summary>
		public int? PaymentType { get; set; }

		/// <summary>
		/// Czy dokument SAD dotyczy korekty
		/// </summary>
		public bool Correction { get; set; }

		/// <summary>
		/// Identyfikatory dokumentu SAD korygowanego
		/// </summary>
		public AxcGID CorrectedDocument { get; set; }

		/// <summary>
		/// Pozycje dokumentu SAD
		/// </summary>
		public List<AxcDocumentItemSAD> DocumentItems { get; set; }

		/// <summary>
		/// Opłaty dokumentu SAD
		/// </summary>
		public List<AxcDocumentSADFee> DocumentFees { get; set; }

		/// <summary>
		/// Dodatkowy, uzupełntiający kod odprawy dokumentu SAD
		/// </summary>
		public string CustomsClearanceCode { get; set; }
	}
}
