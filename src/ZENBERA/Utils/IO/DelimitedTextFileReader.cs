/*
 * Reads delimited text by overriding two BaseTextFileReader hooks: Parse splits one line into
 * fields using an optional quote and delimiter character, and ReadHeader turns the first line into
 * uniquely named columns. Both characters are nullable, and a null character never matches, so
 * with no delimiter each line becomes one field.
 */
using System.Collections.Generic;

namespace ZENBERA.Utils.IO
{
    public class DelimitedTextFileReader : BaseTextFileReader
    {
        private char? _quote;
        private char? _delimeter;

        public DelimitedTextFileReader(string filename, char? quote, char? delimeter, bool headers) : this(filename, quote, delimeter, headers, false)
        {

        }

        /// <summary>
        /// Passes false for ignoreLastLine and null for ignorables to the base reader; the shorter
        /// constructor also fixes trialMode to false.
        /// </summary>
        public DelimitedTextFileReader(string filename, char? quote, char? delimeter, bool headers, bool trialMode) : base(filename, headers, trialMode, false, null)
        {
            _quote = quote;
            _delimeter = delimeter;
        }

        /// <summary>
        /// Splits on the delimiter outside quotes; quote characters are dropped and toggle quoted
        /// mode, and a doubled quote inside quotes yields one quote character.
        /// </summary>
        protected override string[] Parse(string line)
        {
            bool quoted = false;
            string field = string.Empty;
            List<string> result = new List<string>();

            for(int i = 0; i < line.Length; i++)
            {
                char c = line[i];
                if(_delimeter != null && c == (char)_delimeter)
                {
                    if(quoted)
                        field += c;
                    else
                    {
                        result.Add(field);
                        field = string.Empty;
                    }
                }
                else if(_quote != null && c == (char)_quote && quoted && i + 1 < line.Length && line[i + 1] == (char)_quote)
                {
                    // For the line "a""b",c with quote " and delimiter , the fields are a"b and c:
                    // the doubled quote is appended once and i++ skips its partner.
                    field += c;
                    i++;
                }
                else if(_quote != null && c == (char)_quote)
                {
                    // A quote that opens after text has already been collected is still honoured,
                    // and only a warning is recorded.
                    if(!quoted && field != string.Empty)
                        AddWarning("Field contents contain quote character mid-field");
                    quoted = !quoted;
                }
                else
                {
                    field += c;
                }
            }

            // Only the last field is trimmed; an empty last field after a delimiter is kept, so
            // "a,b," gives three fields.
            if(field != string.Empty || result.Count > 0)
                result.Add(field.TrimEnd());

            return result.ToArray();
        }

        protected override void ReadHeader()
        {
            // Each header is trimmed and passed through GetUniqueColumnName before it becomes a
            // column; nothing is added when there is no first line.
            if(ReadNextLine())
            {
                string[] headers = ParseLine();
                foreach(string column in headers)
                {
                    Data.Columns.Add(GetUniqueColumnName(column.Trim(), false));
                }
            }
        }
    }
}
