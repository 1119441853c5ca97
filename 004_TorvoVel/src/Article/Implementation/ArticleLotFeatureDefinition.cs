/*
 * Defines a lot feature for an article: its code, whether it is required and whether it is
 * displayed, plus a Value and a lot id. Setting Code, IsRequired or IsDisplayed first reports
 * Modified through the inherited SetEntityState with that property's name, then stores the value.
 * The other properties are plain auto-properties and report nothing.
 */
using TorvoVel.Main.Implementation;
using System;

namespace TorvoVel.Article.Implementation
{
    [Serializable]
    public class ArticleLotFeatureDefinition : WelbelioBusinessObject, IArticleLotFeatureDefinition
    {
        public int? Id { get; set; }
        public int? ArticleId { get; set; }
        private string _code;
        public string Code
        {
            get
            {
                return _code;
            }
            set
            {
                // Runs even when the new value equals the old one, so any assignment counts as a
                // modification.
                SetEntityState(EntityStateType.Modified, "Code");
                _code = value;
            }
        }

        private bool _isRequired;
        public bool IsRequired
        {
            get
            {
                return _isRequired;
            }
            set
            {
                SetEntityState(EntityStateType.Modified, "IsRequired");
                _isRequired = value;
            }
        }

        private bool _isDisplayed;
        public bool IsDisplayed
        {
            get
            {
                return _isDisplayed;
            }
            set
            {
                SetEntityState(EntityStateType.Modified, "IsDisplayed");
                _isDisplayed = value;
            }
        }
        public string Value { get; set; }
        public int? ArticleLotId { get; set; }
    }
}
