/*
 * Display kinds, a table or one of several chart types, each with a Polish label. Values start at
 * 1, so 0 is no named member.
 */
namespace TorvoVel.Enums
{
    public enum PlotType
    {
         [StringValue("Tabela")]
         Table = 1,
        [StringValue("Wykres słupkowy równoległy")]
        Column =2,
        [StringValue("Wykres słupkowy skumulowany")]
        StackedColumn = 3,
        [StringValue("Mapa cieplna")]
        Heatmap = 4,
        [StringValue("Wykres kołowy")]
        Pie = 5,
        [StringValue("Wykres liniowy")]
        Line =6
    }

}
