/*
 * Holds a storage document built on AxcDocument, with its storage type, a warehouse code, an
 * optional document center and a list of storage items; the constructor also writes the storage
 * type into the header GID.
 */
using System.Collections.Generic;

namespace SolleVik
{
    public class AxcDocumentStorage : AxcDocument
    {
        private AxcDocumentStorageTypes _storageType; // Typ dokumentu magazynowego
        private string _warehouseCode;

        /// <summary>
        /// Typ dokumentu magazynowego
        /// </summary>
        public AxcDocumentStorageTypes StorageType
        {
            get { return _storageType; }
            set { _storageType = value; }
        }

        /// <summary>
        /// GID - magazynu (kod)
        /// </summary>
        public string WarehouseCode
        {
            get { return _warehouseCode; }
            set { _warehouseCode = value; }
        }

        #region POLA WŁASNE

        public int? DocumentCenter { get; set; }

        #endregion


        /// <summary>
        /// Kolekcja pozycji
        /// </summary>
        public List<AxcDocumentItemStorage> DocumentItems { get; set; }

        public AxcDocumentStorage(AxcDocumentStorageTypes documentType)
        {
            // The item list is created here, so it is never null right after construction;
            // WarehouseCode and DocumentCenter start unset.
            DocumentItems = new List<AxcDocumentItemStorage>();
            StorageType = documentType;
            // The enum's numeric value is cast to short and used directly as GIDTyp, so each
            // AxcDocumentStorageTypes value has to be a valid GID type number.
            this.Gid = new AxcGID { GIDTyp = (short)documentType };
        }

    }
}
