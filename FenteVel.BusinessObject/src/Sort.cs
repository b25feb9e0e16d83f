/*
 * Holds one sort instruction, read from or written to JSON under the lowercase keys "field" and
 * "dir".
 */
using System.Text.Json.Serialization;

namespace FenteVel.BusinessObject
{
    public class Sort
    {
        public Sort() { }

        [JsonPropertyName("field")]
        public string Field { get; set; }

        [JsonPropertyName("dir")]
        public string Dir { get; set; }
    }
}
