/*
 * Enumerates workflow system types with explicit values, from Core at 0 through ComarchOptimaSpaw
 * at 14, each number used once.
 */
namespace EvraNix.Install
{
    public enum WorkflowSystemType
    {
        Core = 0,
        ComarchXL = 1,
        ComarchXLFenvelin = 2,
        ComarchOptima = 3,
        ShopErpIntegrationxSales = 4,
        AlpolxSale = 5,
        Wms = 6,
        WmsIntegration = 7,
        WmsYes = 8,
        WmsFenvelin = 9,
        WmsGalnevex = 10,
        WmsWelnolix = 11,
        WmsRalrario = 12,
        WelbelioXsaleRec = 13,
        ComarchOptimaSpaw = 14,
    }
}
