/*
 * Name and description of an article in one language, tied to the article identification, with
 * both a language code and a language name.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleTranslation : IArticleIdentification
	{
			System.String Name{get; set; }
			System.String Dscription{get; set; }
			System.String LanguageCode{get; set; }
			System.String LanguageName{get; set; }

	}
}
