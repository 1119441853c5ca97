/*
 * Synchronizes promotions: reads them in pages from a date, saves one with a warning output, and
 * deletes any whose foreign ids are unlisted.
 */
using TorvoVel.Main;
using System;
using System.Collections.Generic;

namespace TorvoVel.Promotions
{
    public interface IPromotionService
    {
        /// <summary>
        /// The ref parameters let the callee hand back an updated sync date and paging position.
        /// </summary>
        List<IPromotion> GetPromotionsBySynchronizationDate(ref DateTime? lastSynchDate, int? pages, ref int? lastPage, ref int? countPage, bool getAllArticle = false);
        ISaveResult Save(IPromotion Promotion, out String Warning, int? IntegrationId = null);
        void DeleteAllThatNotIn(List<int> foreignIdList);
    }
}
