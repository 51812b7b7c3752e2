/*
 * Reads fixed-width text by cutting each line at column ranges held in FieldDef objects, which a
 * caller sets through FieldDefs or derives with AutoDetectFieldDefs. Detection scans the file into
 * a SpaceMap, which flags each character position that holds a non-space in any line. Each run of
 * flagged positions becomes a FieldDef with an exclusive End. Parse then applies these ranges in
 * Start order and trims trailing spaces from each piece.
 */
using System.Collections.Generic;
using System.Linq;

namespace ZENBERA.Utils.IO
{
    public class FixedLengthTextFileReader : BaseTextFileReader
    {
        private FieldDef[] _fieldDefs;

        public FieldDef[] FieldDefs
        {
            get
            {
                return _fieldDefs;
            }
            set
            {
                _fieldDefs = value;
            }
        }

        public FixedLengthTextFileReader(string filename, bool headers, bool trialMode, bool ignoreLastLine, string[] ignorables) : base(filename, headers, trialMode, ignoreLastLine, ignorables)
        {

        }

        protected override string[] Parse(string line)
        {
            // A null or empty line yields null rather than an empty array, and without field
            // definitions the whole line is one field.
            if (string.IsNullOrEmpty(line))
                return null;

            if (_fieldDefs == null || _fieldDefs.Length < 1)
                return new string[] { line };

            return SplitLine(line, _fieldDefs);
        }

        protected virtual string[] SplitLine(string line, FieldDef[] fieldDefs)
        {
            List<string> result = new List<string>();

            // Example for the line "AB  CD" (length 6) with ranges (0,2) and (4,10): the first
            // gives AB, and the second is clamped to Min(6, 2) = 2 characters and gives CD. A
            // range that starts past the line end stops the loop, so all later fields are left
            // out.
            foreach(FieldDef field in fieldDefs.OrderBy((item) => { return item.Start; }))
            {
                if(field.Start > line.Length)
                    break;
                // An End of int.MaxValue takes the rest of the line; a range whose End is below
                // Start is skipped without adding a field.
                if(field.End == int.MaxValue)
                    result.Add(line.Substring(field.Start).TrimEnd());
                else if(field.End >= field.Start)
                    result.Add(line.Substring(field.Start, System.Math.Min(field.End - field.Start, line.Length - field.Start)).TrimEnd());
            }

            return result.ToArray();
        }

        protected override void ReadHeader()
        {
            if(ReadNextLine())
            {
                string[] headers = ParseLine();
                foreach(string column in headers)
                {
                    Data.Columns.Add(GetUniqueColumnName(column.Trim(), false));
                }
            }
        }

        public void AutoDetectFieldDefs()
        {
            // Blank or whitespace-only lines stay out of the map, and CloseFile runs in finally
            // even if reading throws. The detected ranges replace any set earlier.
            OpenFile();
            try
            {
                SpaceMap map = new SpaceMap();
                string line;
                do
                {
                    line = ReadLine();
                    if (line != null && !string.IsNullOrEmpty(line.Trim()))
                        map.Update(line);
                }
                while (line != null);

                _fieldDefs = map.GetFieldDefs();
            }
            finally
            {
                CloseFile();
            }
        }
    }

    public class FieldDef
    {
        public FieldDef() { }

        public FieldDef(int start, int end) : this()
        {
            Start = start;
            End = end;
        }

        public int Start { get; set; }

        public int End { get; set; }
    }

    public class SpaceMap : List<bool>
    {
        public SpaceMap() { }

        /// <summary>
        /// Grows the map with false entries up to the line's length, then marks each non-space
        /// position true. Marks are never cleared, so the map is the union over all lines.
        /// </summary>
        public void Update(string line)
        {
            while(Count < line.Length)
            {
                Add(false);
            }

            for(int i = 0; i < line.Length; i++)
            {
                if(line[i] != ' ')
                    this[i] = true;
            }
        }

        public FieldDef[] GetFieldDefs()
        {
            List<FieldDef> result = new List<FieldDef>();
            FieldDef field = null;
            int startFrom = 0;
            do
            {
                field = GetFieldDef(startFrom);
                if(field != null)
                {
                    result.Add(field);
                    // Position End is either an all-space column or lies beyond the map, so the
                    // next search starts after it.
                    startFrom = field.End + 1;
                }
            }
            while(field != null);

            return result.ToArray();
        }

        /// <summary>
        /// Starts at the first used position and extends through used positions, stopping at the
        /// first unused position; End is one past the last
        /// position examined.
        /// </summary>
        private FieldDef GetFieldDef(int startFrom)
        {
            //Skip columns that only ever hold spaces
            while(startFrom < Count && this[startFrom] == false) { startFrom++; }

            if(startFrom >= Count)
                return null;

            FieldDef result = new FieldDef();

            result.Start = startFrom;
            int i = startFrom;
            bool doSearch = true;
            bool nonspaceFound = true;
            // nonspaceFound starts true, so the scan stops at the first all-space position. For
            // the map [T,T,F,T], starting from 0 it stops with i=1 and End=2, and the next call
            // gives Start 3 and End 4.
            while(i < Count - 1 && doSearch != false)
            {
                i = i + 1;
                if(!this[i] && nonspaceFound != false)
                {
                    i--;
                    doSearch = false;
                }
                else if(this[i])
                    nonspaceFound = true;
            }

            result.End = i + 1;

            return result;
        }
    }
}
