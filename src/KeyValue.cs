/*
 * A matched rule: Key holds the rule's keywords, Value the reply to send.
 */
namespace LanteNix
{
    public class KeyValue
    {
        public string Key { get; set; }

        public string Value { get; set; }
    }
}
