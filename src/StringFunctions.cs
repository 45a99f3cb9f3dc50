/*
 * Splits one comma-separated line into fields, keeping commas inside double quotes as part of the
 * field.
 */
using System.Collections.Generic;

namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string data)
        {
            // The list starts with one empty field, so empty input gives [""] and "a," gives ["a",
            // ""].
            List<string> fields = new List<string> { "" };
            bool quoted = false;
            foreach (char c in data)
            {
                if (c == '"')
                {
                    // Quotes only toggle the state and are dropped, so "a""b" yields ab.
                    quoted = !quoted;
                }
                else if (c == ',' && !quoted)
                {
                    fields.Add("");
                }
                else
                {
                    fields[fields.Count - 1] += c;
                }
            }
            return fields;
        }
    }
}
