using System;

namespace SolleVik
{
	/// <summary>
	/// Obiekt pozycji dokumentu SAD
	/// </summary>
	[Serializable]
	public class AxcDocumentItemSAD
	{
		/// <summary>
		/// Id pozycji
		/// </summary>
		public AxcGID GID { get; set; }

		/// <summary>
		/// Numer pozycji (lp.)
		/// </summary>
		public int? Lp { get; set; }

		/// <summary>
		/// Ilość sztuk w pozycji
		/// </summary>
		public decimal? Quantity { get; set; }

		/// <summary>
		/// Artykuł z pozycji
		/// </summary>
		public AxcArticle Article { get; set; }

		/// <summary>
		/// Cena pozycji
		/// </summary>
		public decimal? Price { get; set; }

		/// <summary>
		/// Kraj pochodzenia
		/// </summary>
		public string CountryOfOrigin { get; set; }

		/// <summary>
		/// Typ korekty, ustawiane, jeżeli dokument dotyczy korekty
		/// </summary>
		public int CorrectionType { get; set; }

		/// <summary>
		/// Numer pozycji (lp.) z dokumentu korygowanego
		/// </summary>
		public int? CorrectedPositionLp { get; set; }

		/// <summary>
		/// Id pozycji dokumentu będącego źródłem dla pozycji dokumentu za pont tej.
		/// </summary>
		public AxcGID SourceGid { get; set; }
	}
}
