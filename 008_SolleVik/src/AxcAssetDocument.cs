/*
 * Carries a fixed-asset document header and its items for AxcAssetService.AddAssetDocument, which
 * fills in GID.GIDNumer once the header exists.
 */
using System;
using System.Collections.Generic;

namespace SolleVik
{
    public class AxcAssetDocument
    {
        public AxcGID GID { get; set; }
        public DateTime? DocumentDate { get; set; }
        public string ForeignNumber { get; set; }
        public string Description { get; set; }
        public List<AxcAssetDocumentItem> DocumentItems { get; set; }

        public AxcAssetDocument(GIDTypes documentType)
        {
            this.GID = new AxcGID(documentType);
            DocumentItems = new List<AxcAssetDocumentItem>();
        }
    }
}
