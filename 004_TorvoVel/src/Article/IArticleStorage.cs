/*
 * Article storage record with an id, code, name and description; Id is a non-nullable int, so its
 * default is 0.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleStorage
	{
			System.String Code{get; set; }
			System.String Description{get; set; }
			System.Int32 Id{get; set; }
			System.String Name{get; set; }



	}
}
