// Stand-in for DevExpress.Data.Filtering (not served by any registry): turns the filter criteria text the grid is
// given (e.g. "[Col] Is Null Or [Col] = ''", "([Col] Is Not Null) And ([Col] <> '')", "[Col] Like '%x%'",
// "[Col] In ('a', 'b')", "Not ...", comparisons, Contains/StartsWith/EndsWith/IsNullOrEmpty, Between) into a
// DataView RowFilter expression.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public static class CriteriaToRowFilter
    {
        /// <summary>The RowFilter for a criteria text; throws ArgumentException when the text cannot be read.</summary>
        public static string Translate(string criteria)
        {
            var p = new Parser(Tokenize(criteria));
            string result = p.Or();
            if (p.Pos < p.Tokens.Count) throw new ArgumentException("Unexpected '" + p.Tokens[p.Pos] + "' in filter: " + criteria);
            return result;
        }

        /// <summary>A value written as a criteria (and RowFilter) literal.</summary>
        public static string Literal(object value)
        {
            switch (value)
            {
                case null: case DBNull _: return "Null";
                case string s: return "'" + s.Replace("'", "''") + "'";
                case DateTime d: return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
                case bool b: return b ? "True" : "False";
                case IFormattable f: return f.ToString(null, CultureInfo.InvariantCulture);
                default: return Literal(value.ToString());
            }
        }

        private static List<string> Tokenize(string text)
        {
            var tokens = new List<string>();
            int i = 0;
            while (i < text.Length)
            {
                char c = text[i];
                int start = i;
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '[' || c == '#') { char end = c == '[' ? ']' : '#'; i = text.IndexOf(end, i + 1); if (i < 0) throw new ArgumentException("Unclosed " + c + " in filter: " + text); i++; }
                else if (c == '\'')
                {
                    i++;
                    while (true)
                    {
                        if (i >= text.Length) throw new ArgumentException("Unclosed string in filter: " + text);
                        if (text[i] == '\'') { if (i + 1 < text.Length && text[i + 1] == '\'') i += 2; else { i++; break; } }
                        else i++;
                    }
                }
                else if (char.IsDigit(c) || c == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                {
                    while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                    tokens.Add(text.Substring(start, i - start));
                    while (i < text.Length && "mMfFdDlLuU".IndexOf(text[i]) >= 0) i++;
                    continue;
                }
                else if (char.IsLetter(c) || c == '_') { while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++; }
                else if (i + 1 < text.Length && new[] { "<=", ">=", "<>", "!=", "==", "&&", "||" }.Contains(text.Substring(i, 2))) i += 2;
                else if ("=<>+-*/%(),!".IndexOf(c) >= 0) i++;
                else throw new ArgumentException("Unexpected '" + c + "' in filter: " + text);
                tokens.Add(text.Substring(start, i - start));
            }
            return tokens;
        }

        private sealed class Parser
        {
            public readonly List<string> Tokens;
            public int Pos;
            public Parser(List<string> tokens) { Tokens = tokens; }

            private string Peek(int ahead = 0) => Pos + ahead < Tokens.Count ? Tokens[Pos + ahead] : null;
            private bool Is(string token, int ahead = 0) => string.Equals(Peek(ahead), token, StringComparison.OrdinalIgnoreCase);
            private bool Accept(string token) { if (!Is(token)) return false; Pos++; return true; }
            private void Expect(string token) { if (!Accept(token)) throw new ArgumentException("Expected '" + token + "' in filter at '" + (Peek() ?? "end") + "'."); }

            public string Or()
            {
                string left = And();
                while (Accept("Or") || Accept("||")) left = "(" + left + " OR " + And() + ")";
                return left;
            }

            private string And()
            {
                string left = Not();
                while (Accept("And") || Accept("&&")) left = "(" + left + " AND " + Not() + ")";
                return left;
            }

            private string Not() => Accept("Not") || Accept("!") ? "(NOT " + Not() + ")" : Comparison();

            private string Comparison()
            {
                string left = Additive();
                string op = Peek();
                if (op != null && new[] { "=", "==", "<>", "!=", "<", ">", "<=", ">=" }.Contains(op))
                {
                    Pos++;
                    return "(" + left + " " + (op == "==" ? "=" : op == "!=" ? "<>" : op) + " " + Additive() + ")";
                }
                if (Accept("Is")) { bool isNot = Accept("Not"); Expect("Null"); return "(" + left + (isNot ? " IS NOT NULL)" : " IS NULL)"); }
                bool negate = Is("Not") && (Is("Like", 1) || Is("In", 1) || Is("Between", 1)) && Accept("Not");
                string result;
                if (Accept("Like")) result = "(" + left + " LIKE " + Additive() + ")";
                else if (Accept("In")) result = "(" + left + " IN (" + string.Join(", ", Arguments()) + "))";
                else if (Accept("Between"))
                {
                    var range = Arguments();
                    if (range.Count != 2) throw new ArgumentException("Between takes two values.");
                    result = "(" + left + " >= " + range[0] + " AND " + left + " <= " + range[1] + ")";
                }
                else return left;
                return negate ? "(NOT " + result + ")" : result;
            }

            private string Additive()
            {
                string left = Multiplicative();
                while (Is("+") || Is("-")) left = "(" + left + " " + Tokens[Pos++] + " " + Multiplicative() + ")";
                return left;
            }

            private string Multiplicative()
            {
                string left = Unary();
                while (Is("*") || Is("/") || Is("%")) left = "(" + left + " " + Tokens[Pos++] + " " + Unary() + ")";
                return left;
            }

            private string Unary() => Accept("-") ? "(-" + Unary() + ")" : Accept("+") ? Unary() : Primary();

            private List<string> Arguments()
            {
                var args = new List<string>();
                Expect("(");
                if (!Accept(")"))
                {
                    do args.Add(Or()); while (Accept(","));
                    Expect(")");
                }
                return args;
            }

            private string Primary()
            {
                string t = Peek() ?? throw new ArgumentException("The filter ends too early.");
                if (t == "(") { Pos++; string inner = Or(); Expect(")"); return "(" + inner + ")"; }
                Pos++;
                if (t[0] == '[' || t[0] == '#' || t[0] == '\'' || char.IsDigit(t[0]) || t[0] == '.') return t;
                string word = t.ToLowerInvariant();
                if (word == "null" || word == "true" || word == "false") return word.ToUpperInvariant();
                if (!Is("(")) return "[" + t + "]";
                var a = Arguments();
                switch (word)
                {
                    case "contains": return Like(a, "%", "%");
                    case "startswith": return Like(a, "", "%");
                    case "endswith": return Like(a, "%", "");
                    case "isnullorempty": return "(" + a[0] + " IS NULL OR " + a[0] + " = '')";
                    case "isnull": return a.Count == 1 ? "(" + a[0] + " IS NULL)" : "ISNULL(" + a[0] + ", " + a[1] + ")";
                    case "len": return "LEN(" + a[0] + ")";
                    case "trim": return "TRIM(" + a[0] + ")";
                    case "substring": return "SUBSTRING(" + a[0] + ", (" + a[1] + ") + 1, " + (a.Count > 2 ? a[2] : "LEN(" + a[0] + ")") + ")";
                    case "iif": return "IIF(" + string.Join(", ", a) + ")";
                    case "tostr": return "CONVERT(" + a[0] + ", 'System.String')";
                    // Upper and Lower return their argument unchanged, so no case is changed here,
                    // unlike the Upper and Lower functions of the DevExpress criteria language. A
                    // DataView string comparison follows its table's CaseSensitive setting, which
                    // is false by default.
                    case "upper": case "lower": return a[0];
                    // Any function not listed above throws here, while the DevExpress criteria
                    // language also accepts many others, such as Now and GetYear.
                    default: throw new ArgumentException("The filter function " + t + " is not supported.");
                }
            }

            /// <summary>A LIKE on a string literal, its own wildcard characters escaped.</summary>
            private static string Like(List<string> a, string before, string after)
            {
                string s = a[1];
                // The second argument of Contains, StartsWith and EndsWith must be a quoted string
                // literal here. A column or other expression throws, although DevExpress criteria
                // accept any operand there.
                if (a.Count != 2 || s.Length < 2 || s[0] != '\'') throw new ArgumentException("Contains, StartsWith and EndsWith need a text value.");
                var sb = new StringBuilder();
                foreach (char c in s.Substring(1, s.Length - 2)) sb.Append(c == '*' || c == '%' || c == '[' || c == ']' ? "[" + c + "]" : c.ToString());
                return "(" + a[0] + " LIKE '" + before + sb + after + "')";
            }
        }
    }
}
