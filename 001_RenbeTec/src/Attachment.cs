/*
 * Holds one named attachment, with its content kept as a string.
 */
namespace RenbeTec
{
    public class Attachment
    {
        public string Name { get; set; }

        public string Content { get; set; }
    }
}
