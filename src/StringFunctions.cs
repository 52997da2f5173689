/*
 * Splits one comma-separated line into fields, keeping commas that sit inside double quotes.
 */
using System.Collections.Generic;
using System.Text;
namespace ZalleDor
{
    public static class StringFunctions
    {
        public static List<string> ParseCommaDelimitedData(string line)
        {
            List<string> fields = new List<string>();
            StringBuilder field = new StringBuilder();
            bool inQuotes = false;
            foreach(char c in line)
            {
                if(c == '"')
                {
                    // Quote marks only toggle the quoted state and are dropped, so "Bob, Chicago"
                    // yields Bob, Chicago.
                    inQuotes = !inQuotes;
                }
                else if(c == ',' && !inQuotes)
                {
                    fields.Add(field.ToString());
                    field.Clear();
                }
                else
                {
                    field.Append(c);
                }
            }
            // The last field is added after the loop, so an empty line gives one empty field.
            fields.Add(field.ToString());
            return fields;
        }
    }
}
