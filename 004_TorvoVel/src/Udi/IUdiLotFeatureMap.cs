/*
 * Maps a Udi definition to an article lot feature code under a qualifier, with a read-only
 * DisplayText.
 */
using TorvoVel.Main;

namespace TorvoVel.Udi
{
    public interface IUdiLotFeatureMap: IWelbelioBusinessObject
    {
        int Id { get; set; }

        int UdiDefinitionId { get; set; }

        string ArticleLotFeatureCode { get; set; }

        string Qualifier { get; set; }
        
        string DisplayText { get; }
   }
}
