/*
 * An empty class, with no members and no data-contract attributes.
 */
namespace RalroZa.Custom_Objects
{
	public class Courier
	{

	}
}
