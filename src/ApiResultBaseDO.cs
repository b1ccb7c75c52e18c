/*
 * Holds a result shape: a message, a list of validation messages, a time string, a result flag
 * defaulting to true and a code defaulting to 200.
 */
using System.Collections.Generic;

namespace SelvaRa
{
    public class ApiResultBaseDO
    {
        public string message { get; set; }
        public System.Collections.Generic.List<string> validated_message { get; set; } 
        public string time { get; set; }
        public bool result { get; set; } = true;

        public int code { get; set; } = 200;
    }
}
