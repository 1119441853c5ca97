/*
 * Plain public-field holder for two object id/type pairs and two text values.
 */
namespace RalroZa.Custom_Objects
{
	public class FileTask
	{
		public int? ObjectId;
		public int? ObjectTypeId;
		public int? Object2Id;
		public int? ObjectType2Id;
		public string ObjectText;
		public string ObjectText2;
	}
}
