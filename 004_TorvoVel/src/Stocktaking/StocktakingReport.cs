/*
 * One row of a stocktaking report, comparing an article's stock with the quantity collected at a
 * location, together with the difference, status, last update and user. The name, document and
 * active-flag values live in [OptionalField] fields, so binary-deserialized data that lacks them
 * leaves null or false. ErrorMessage turns the active flag into a warning text.
 */
using System;
using System.Runtime.Serialization;

namespace TorvoVel.Stocktaking
{
    [Serializable]
    public class StocktakingReport : IStocktakingReport
    {
        #region Fields

        #region Private

        [OptionalField]
        public string _articleName;

        [OptionalField]
        public string _documentNumber;

        [OptionalField]
        private int? _documentId;


        /// <summary>
        /// A missing value deserializes as false, which ErrorMessage then reports as an inactive
        /// article.
        /// </summary>
        [OptionalField]
        private bool _articleIsActive;
        #endregion

        #endregion

        #region Properties

        #region Public

        public string ArticleCode { get; set; }

        public string ArticleEAN { get; set; }

        public int? ArticleId { get; set; }

        public decimal? Difference { get; set; }

        public DateTime? LastUpdateDate { get; set; }

        public string LocalizationEan { get; set; }

        public int? LocalizationId { get; set; }

        public string Status { get; set; }

        public decimal? Stock { get; set; }

        public decimal? StockCollected { get; set; }

        public string User { get; set; }

        public int? UserId { get; set; }

        public string ArticleName { 
            get
            {
                return this._articleName;
            }
            set
            {
                this._articleName = value;
            }
        }

        public string DocumentNumber { get => _documentNumber; set => _documentNumber = value; }

        public int? DocumentId { get => _documentId; set => _documentId = value; }


        public bool ArticleIsActive { get => _articleIsActive; set => _articleIsActive = value; }

        /// <summary>
        /// Returns the inactive-article message whenever ArticleIsActive is false, including on a
        /// new row where nothing has set the flag. Otherwise it returns an empty string and never
        /// null.
        /// </summary>
        public string ErrorMessage
        {
            get
            {
                if (!ArticleIsActive)
                    return "Towar jest nieaktywny";

                return "";
            }
        }
        #endregion

        #endregion
    }
}
