/*
 * Tests RalroZaService's builder for the article SQL filter, which reads static Settings flags,
 * and its conversion of a DateTime to a Clarion day number.
 */
using System;
using RalroZa;
using Xunit;

namespace Tests.RalroZa
{
    [Collection("RalroZa.Settings")]
    public class ArticleWhereTests
    {
        [Fact]
        public void GetArticleWhereValueByConfig_JoinsTheFlagsThatAreOn()
        {
            // The flags are static, so each one is set explicitly and switched back off at the end
            // for the other tests in the collection.
            RalroZaService service = new RalroZaService();
            Settings.Articles_Esklep_EqualsOne = false;
            Settings.Articles_MobSpr_EqualsOne = false;
            Settings.Articles_PLM_EqualsOne = false;
            Settings.Articles_WCenniku_EqualsOne = false;
            // With no flag on, the result is an empty string and even the keyword is dropped. With
            // flags on, the keyword and the alias prefix lead, and the conditions are joined with
            // "and".
            Assert.Equal("", service.getArticleWhereValueByConfig("and", ""));

            Settings.Articles_Esklep_EqualsOne = true;
            Settings.Articles_WCenniku_EqualsOne = true;
            Assert.Equal(" where t.Twr_ESklep = 1 and t.Twr_WCenniku = 1 ", service.getArticleWhereValueByConfig("where", "t."));
            Settings.Articles_Esklep_EqualsOne = false;
            Settings.Articles_WCenniku_EqualsOne = false;
        }

        [Fact]
        public void ConvertToClarion_KeepsTheDay_AfterMidday()
        {
            // An 18:00 time checks that the hours do not move the result away from the value for
            // that date.
            Assert.Equal(81517, RalroZaService.convertToClarion(new DateTime(2024, 3, 5, 18, 0, 0)));
        }
    }
}
