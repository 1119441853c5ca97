/*
 * Maps rows of CDN.KntOsoby for LINQ to SQL. Each Column attribute binds a property to the column
 * of the same name and states its SQL type. The four IsPrimaryKey columns together form the key
 * the DataContext uses to track a loaded row and to find it again on update or delete.
 */
using System.Data.Linq.Mapping;

namespace SolleVik.Database
{
    /// <summary>
    /// Entity for CDN.KntOsoby, the contact persons of a customer. A row is identified by the
    /// customer's type, company and number together with its ordinal (KnS_KntLp).
    /// </summary>
    [Table(Name = "CDN.KntOsoby")]
    public class KntOsoby
    {
        /// <summary>
        /// First of the four key columns. A row is matched only on all four together, so each of
        /// them must be set before an insert.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short KnS_KntTyp { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KnS_KntFirma { get; set; }

        [Column(DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int KnS_KntNumer { get; set; }

        /// <summary>
        /// Last part of the composite key. Two rows with the same type, company and number differ
        /// only in this value, so it must not repeat within one customer.
        /// </summary>
        [Column(DbType = "SmallInt NOT NULL", IsPrimaryKey = true)]
        public short KnS_KntLp { get; set; }

        /// <summary>
        /// The column allows NULL, so the property is short?. A null is written as NULL, not as 0.
        /// </summary>
        [Column(DbType = "SmallInt")]
        public short? KnS_Pozycja { get; set; }

        [Column(DbType = "VarChar(40)")]
        public string KnS_Nazwa { get; set; }

        [Column(DbType = "VarChar(40)")]
        public string KnS_Stanowisko { get; set; }

        [Column(DbType = "VarChar(40)")]
        public string KnS_Dzial { get; set; }

        [Column(DbType = "VarChar(20)")]
        public string KnS_Tytul { get; set; }

        [Column(DbType = "VarChar(30)")]
        public string KnS_Telefon { get; set; }

        [Column(DbType = "VarChar(30)")]
        public string KnS_TelefonK { get; set; }

        [Column(DbType = "VarChar(30)")]
        public string KnS_Fax { get; set; }

        [Column(DbType = "VarChar(255)")]
        public string KnS_EMail { get; set; }

        [Column(DbType = "VarChar(1024)")]
        public string KnS_Notatki { get; set; }

        [Column(DbType = "VarChar(40)")]
        public string KnS_HasloChk { get; set; }

        [Column(DbType = "VarChar(40)")]
        public string KnS_HasloOsoby { get; set; }

        /// <summary>
        /// TinyInt maps to byte?, so the value ranges from 0 to 255, with null for a missing value.
        /// </summary>
        [Column(DbType = "TinyInt")]
        public byte? KnS_Upowazniona { get; set; }

        [Column(DbType = "TinyInt")]
        public byte? KnS_UpowaznionaZam { get; set; }

        [Column(DbType = "TinyInt")]
        public byte? KnS_UpoDoK { get; set; }

        [Column(DbType = "TinyInt")]
        public byte? KnS_RolaDecyzyjna { get; set; }

        [Column(DbType = "TinyInt")]
        public byte? KnS_Archiwalny { get; set; }

        [Column(DbType = "Int")]
        public int? KnS_CzasModyfikacji { get; set; }
    }
}
