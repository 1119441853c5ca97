/*
 * Weight units; unset comes first, so it is the default value of the enum.
 */
namespace TorvoVel.Article.Extensions
{
	public enum WeightUnit
	{
		unset,
		g,
		kg,
		dkg,
		t
	}
}
