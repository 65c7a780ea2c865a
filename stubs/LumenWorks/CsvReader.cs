// Stand-in for the LumenWorks CSV reader: reads delimited records from a TextReader, with only
// the members that this program calls.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace LumenWorks.Framework.IO.Csv
{
    [Flags]
    public enum ValueTrimmingOptions
    {
        None = 0,
        UnquotedOnly = 1,
        QuotedOnly = 2,
        All = UnquotedOnly | QuotedOnly
    }

    /// <summary>
    /// Reads one record at a time. With hasHeaders the first record is the header and is not
    /// returned; lines that start with the comment character are skipped; a quoted field may hold
    /// the delimiter, line breaks and, escaped, the quote itself.
    /// </summary>
    public class CsvReader : IDisposable
    {
        private readonly TextReader reader;
        private readonly char delimiter, quote, escape, comment;
        private readonly bool hasHeaders;
        private bool headerRead;
        private string[] fields = new string[0];

        public ValueTrimmingOptions ValueTrimmingOptions { get; }

        public CsvReader(TextReader reader, bool hasHeaders)
            : this(reader, hasHeaders, ',', '"', '"', '#', ValueTrimmingOptions.None)
        {
        }

        public CsvReader(TextReader reader, bool hasHeaders, char delimiter, char quote, char escape, char comment, ValueTrimmingOptions trimmingOptions)
        {
            this.reader = reader;
            this.hasHeaders = hasHeaders;
            this.delimiter = delimiter;
            this.quote = quote;
            this.escape = escape;
            this.comment = comment;
            ValueTrimmingOptions = trimmingOptions;
        }

        public int FieldCount => fields.Length;

        public string this[int field] => fields[field];

        public bool ReadNextRecord()
        {
            if (hasHeaders && !headerRead)
            {
                headerRead = true;
                if (ReadRecord() == null)
                    return false;
            }

            var record = ReadRecord();
            if (record == null)
                return false;
            fields = record;
            return true;
        }

        /// <summary>
        /// The fields of the next record that is not a comment or an empty line; null at the end.
        /// </summary>
        private string[] ReadRecord()
        {
            string line;
            do
            {
                line = reader.ReadLine();
                if (line == null)
                    return null;
            }
            while (line.Length == 0 || line[0] == comment);

            var result = new List<string>();
            var value = new StringBuilder();
            bool quoted = false, inQuotes = false;
            for (int i = 0; ; i++)
            {
                if (i == line.Length)
                {
                    if (!inQuotes)
                        break;
                    // A quoted field goes on over the line break.
                    line = reader.ReadLine();
                    if (line == null)
                        break;
                    value.Append('\n');
                    i = -1;
                    continue;
                }

                char c = line[i];
                if (inQuotes)
                {
                    bool next = i + 1 < line.Length && line[i + 1] == quote;
                    if (c == escape && escape != '\0' && next)
                    {
                        value.Append(quote);
                        i++;
                    }
                    else if (c == quote)
                        inQuotes = false;
                    else
                        value.Append(c);
                }
                else if (c == delimiter)
                {
                    result.Add(Trim(value.ToString(), quoted));
                    value.Clear();
                    quoted = false;
                }
                else if (c == quote && value.ToString().Trim().Length == 0)
                {
                    value.Clear();
                    quoted = inQuotes = true;
                }
                else
                    value.Append(c);
            }
            result.Add(Trim(value.ToString(), quoted));
            return result.ToArray();
        }

        private string Trim(string value, bool quoted)
        {
            var option = quoted ? ValueTrimmingOptions.QuotedOnly : ValueTrimmingOptions.UnquotedOnly;
            return (ValueTrimmingOptions & option) != 0 ? value.Trim() : value;
        }

        public void Dispose()
        {
            reader.Dispose();
        }
    }
}
