/*
 * Identifies an object by a required integer id and an optional type id.
 */
namespace EvraNix
{
    public class EvraNixObject
    {
        public int ObjectId
        {
            get;set;
        }

        public int? ObjectTypeId
        {
            get; set;
        }

        public EvraNixObject()
        { }
    }
}
