/*
 * Search criteria for attribute classes, extending the shared filter specification. Scalar
 * criteria pair with IsSpecified flags, and the list criteria take sets of ids, foreign ids or
 * codes.
 */
namespace TorvoVel.Attribute
{
	using System;
	using TorvoVel.Enums;
	using TorvoVel.Main;
	using System.Collections.Generic;
	using System.ComponentModel.DataAnnotations;
	
    public partial interface IAttributeClassFilter:TorvoVel.Infrastructure.DataFilter.IDataFilterSpecification
	{
			System.Int32 Id{get; set; }
			System.Boolean IdIsSpecified{get; set; }
			System.Int32 ForeignId{get; set; }
			System.Boolean ForeignIdIsSpecified{get; set; }
			System.Int32 ClassTypeId{get; set; }
			System.Boolean ClassTypeIdIsSpecified{get; set; }

			Boolean IdInIsSpecified{get; set; }
			IEnumerable<System.Int32> IdIn{get; set; }
			System.String Code{get; set; }
			Boolean CodeIsSpecified{get; set; }
			/// <summary>
			/// This flag drops the In suffix used by IdInIsSpecified and CodeInIsSpecified.
			/// </summary>
			Boolean ForeignIdsIsSpecified{get; set; }
			IEnumerable<System.Int32> ForeignIds{get; set; }
			Boolean CodeInIsSpecified{get; set; }
			IEnumerable<System.String> CodeIn{get; set; }
			/// <summary>
			/// SourceId and AutoOnDocumentTypeId are nullable, yet each still carries its own flag.
			/// </summary>
			System.Nullable<int> SourceId { get; set; }
			bool SourceIdIsSpecified { get; set; }
			System.Nullable<System.Int32> AutoOnDocumentTypeId{get; set; }
			Boolean AutoOnDocumentTypeIdIsSpecified{get; set; }
	}
}
