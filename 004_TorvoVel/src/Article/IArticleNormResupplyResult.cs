/*
 * Result of a resupply run: a nullable status, plus the nullable id and type and the number of a
 * stored document.
 */
namespace TorvoVel.Article
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IArticleNormResupplyResult
	{
		System.Nullable<System.Int32> Status{get; set; }
		System.Nullable<System.Int32> DocumentStorageId{get; set; }
		System.Nullable<TorvoVel.Enums.DocumentStorageTypes> DocumentStorageType{get; set; }
		System.String DocumentNumber{get; set; }

	}
}
