namespace SolleVik.Attribute
{
    /// <summary>An attribute class assigned to a kind of object: record type and element of its definition.</summary>
    public class AxcAttribuuteClassToObject
    {
        public int IdAtr { get; set; }
        public int GidTyp { get; set; }
        public int Element { get; set; }
    }
}
