/*
 * A serializable id, code and value triple whose only behavior is picking a display text.
 */
using TorvoVel.Main;
using System;

namespace TorvoVel.Main.Implementation
{
    [Serializable]
    public class IdAndValue : IIdAndValue
    {
        public int? Id { get; set; }
        public string Code { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            // Picks Value, then Code, then Id, then empty: Value " " and Code "A1" give "A1"; all
            // blank with a null Id gives "".
            return string.IsNullOrWhiteSpace(Value)
                ? string.IsNullOrWhiteSpace(Code) ? Id.HasValue ? Id.Value.ToString() : string.Empty : Code : Value;
        }
    }
}
