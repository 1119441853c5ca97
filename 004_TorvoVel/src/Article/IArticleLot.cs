/*
 * An article lot with nullable id, article id, creation, expiration and production dates, serial
 * and lot numbers, and a UDI string; null marks a value that was not recorded.
 */
using System;

namespace TorvoVel.Article
{
    public interface IArticleLot
    {
        int? Id { get; set; }

        int? ArticleId { get; set; }

        DateTime? CreateDate { get; set; }

        DateTime? ExpirationDate { get; set; }
        string SerialNumber { get; set; }
        string LotNumber { get; set; }

        DateTime? ProductionDate { get; set; }

        string Udi { get; set; }
    }
}
