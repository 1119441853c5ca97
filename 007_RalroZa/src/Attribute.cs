namespace RalroZa
{
    /// <summary>
    /// A code and value pair attached to a person.
    /// </summary>
    public class Attribute
    {
        private string _code;

        private string _value;

        /// <summary>
        /// Kod atrybutu
        /// </summary>
        public string Code { get => _code; set => _code = value; }

        /// <summary>
        /// Wartość atrybutu
        /// </summary>
        public string Value { get => _value; set => _value = value; }
    }
}
