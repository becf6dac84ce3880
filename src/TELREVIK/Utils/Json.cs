/*
 * Turns JSON text into plain .NET values and back. Deserialize walks the text with one position
 * passed by reference through _ParseValue, _ParseString, _Word, _Expect and _SkipSpace; each moves
 * it past what it consumed, and the first unexpected character throws FormatException. Serialize
 * recurses through _Write, which picks the output form from the value's runtime type. No state is
 * kept between calls, so each call stands alone.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace TELREVIK.Utils
{
    /// Minimal JSON: objects become Dictionary&lt;string,object&gt;, arrays List&lt;object&gt;, numbers long or double.
    public static class Json
    {
        /// <summary>
        /// A null input gives null rather than an error, while an empty or all-whitespace string
        /// throws because _ParseValue finds no value.
        /// </summary>
        public static object Deserialize(string json)
        {
            if (json == null) return null;
            int pos = 0;
            object value = _ParseValue(json, ref pos);
            // Only whitespace may follow the value: "[1] x" parses [1], stops at position 4 and
            // throws there.
            _SkipSpace(json, ref pos);
            if (pos != json.Length) throw new FormatException("unexpected text after JSON value at " + pos);
            return value;
        }

        public static string Serialize(object obj)
        {
            var sb = new StringBuilder();
            _Write(sb, obj);
            return sb.ToString();
        }

        /// <summary>
        /// The order of the type tests matters. A string is also IEnumerable, so "ab" would be
        /// written as ["a","b"] if that test came later. A dictionary would be written as an array
        /// if IEnumerable were tested first, and a bool would print True through IConvertible.
        /// </summary>
        private static void _Write(StringBuilder sb, object obj)
        {
            if (obj == null) {
                sb.Append("null");
            } else if (obj is string || obj is char) {
                sb.Append('"');
                foreach (char c in obj.ToString()) {
                    switch (c) {
                        case '"': sb.Append("\\\""); break;
                        case '\\': sb.Append("\\\\"); break;
                        case '\n': sb.Append("\\n"); break;
                        case '\r': sb.Append("\\r"); break;
                        case '\t': sb.Append("\\t"); break;
                        default:
                            if (c < ' ') sb.Append("\\u").Append(((int) c).ToString("x4"));
                            else sb.Append(c);
                            break;
                    }
                }
                sb.Append('"');
            } else if (obj is bool) {
                sb.Append((bool) obj ? "true" : "false");
            } else if (obj is IDictionary) {
                sb.Append('{');
                bool first = true;
                foreach (DictionaryEntry entry in (IDictionary) obj) {
                    if (!first) sb.Append(',');
                    first = false;
                    // Keys go through ToString and are quoted, so an int key 5 is written as "5".
                    _Write(sb, entry.Key.ToString());
                    sb.Append(':');
                    _Write(sb, entry.Value);
                }
                sb.Append('}');
            } else if (obj is IEnumerable) {
                sb.Append('[');
                bool first = true;
                foreach (object item in (IEnumerable) obj) {
                    if (!first) sb.Append(',');
                    first = false;
                    _Write(sb, item);
                }
                sb.Append(']');
            } else if (obj is float || obj is double || obj is decimal) {
                // Floating values go through double with round-trip format and invariant culture,
                // so 2.5 is written as 2.5 even where the thread's culture would write 2,5.
                sb.Append(Convert.ToDouble(obj).ToString("R", CultureInfo.InvariantCulture));
            } else if (obj is IConvertible) {
                // Other convertibles, such as int or long, are written in invariant culture, so 42
                // becomes 42.
                sb.Append(Convert.ToString(obj, CultureInfo.InvariantCulture));
            } else {
                // Anything else is written as the quoted string its ToString returns.
                _Write(sb, obj.ToString());
            }
        }

        private static void _SkipSpace(string s, ref int pos)
        {
            while (pos < s.Length && char.IsWhiteSpace(s[pos])) pos++;
        }

        private static object _ParseValue(string s, ref int pos)
        {
            _SkipSpace(s, ref pos);
            if (pos >= s.Length) throw new FormatException("unexpected end of JSON");
            char c = s[pos];
            if (c == '{') {
                var dict = new Dictionary<string, object>();
                pos++;
                _SkipSpace(s, ref pos);
                // An empty object such as "{ }" returns at once; otherwise members are read until
                // a closing brace follows a value.
                if (pos < s.Length && s[pos] == '}') { pos++; return dict; }
                while (true) {
                    _SkipSpace(s, ref pos);
                    string key = _ParseString(s, ref pos);
                    _SkipSpace(s, ref pos);
                    _Expect(s, ref pos, ':');
                    // A repeated key keeps its last value: {"a":1,"a":2} gives a = 2 as a long.
                    dict[key] = _ParseValue(s, ref pos);
                    _SkipSpace(s, ref pos);
                    // A comma loops to the next member, and anything else must be the closing
                    // brace. A trailing comma, as in {"a":1,}, fails in _ParseString, which
                    // expects a quote.
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    _Expect(s, ref pos, '}');
                    return dict;
                }
            }
            if (c == '[') {
                var list = new List<object>();
                pos++;
                _SkipSpace(s, ref pos);
                if (pos < s.Length && s[pos] == ']') { pos++; return list; }
                while (true) {
                    list.Add(_ParseValue(s, ref pos));
                    _SkipSpace(s, ref pos);
                    if (pos < s.Length && s[pos] == ',') { pos++; continue; }
                    _Expect(s, ref pos, ']');
                    return list;
                }
            }
            if (c == '"') return _ParseString(s, ref pos);
            // Words are matched ordinally and by case, so True is no boolean: it falls through to
            // the number scan, which reads nothing and throws.
            if (_Word(s, ref pos, "true")) return true;
            if (_Word(s, ref pos, "false")) return false;
            if (_Word(s, ref pos, "null")) return null;
            int start = pos;
            while (pos < s.Length && "+-0123456789.eE".IndexOf(s[pos]) >= 0) pos++;
            string number = s.Substring(start, pos - start);
            long l;
            if (long.TryParse(number, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) return l;
            double d;
            if (double.TryParse(number, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            throw new FormatException("invalid JSON value at " + start);
        }

        private static bool _Word(string s, ref int pos, string word)
        {
            // At most word.Length characters are compared, so a shorter tail near the end of the
            // text simply does not match.
            if (string.CompareOrdinal(s, pos, word, 0, word.Length) != 0) return false;
            pos += word.Length;
            return true;
        }

        private static void _Expect(string s, ref int pos, char c)
        {
            // Throws when the text has ended or holds another character; on a match it steps past
            // that character.
            if (pos >= s.Length || s[pos] != c) throw new FormatException("expected '" + c + "' in JSON at " + pos);
            pos++;
        }

        private static string _ParseString(string s, ref int pos)
        {
            _Expect(s, ref pos, '"');
            var sb = new StringBuilder();
            while (pos < s.Length) {
                char c = s[pos++];
                // An unescaped quote ends the string, while running out of text leaves the loop
                // and reaches the throw below.
                if (c == '"') return sb.ToString();
                if (c != '\\') { sb.Append(c); continue; }
                if (pos >= s.Length) break;
                char e = s[pos++];
                switch (e) {
                    case 'n': sb.Append('\n'); break;
                    case 'r': sb.Append('\r'); break;
                    case 't': sb.Append('\t'); break;
                    case 'b': sb.Append('\b'); break;
                    case 'f': sb.Append('\f'); break;
                    case 'u':
                        sb.Append((char) int.Parse(s.Substring(pos, 4), NumberStyles.HexNumber));
                        pos += 4;
                        break;
                    // Any other escaped character stands for itself, which covers \", \\ and \/.
                    default: sb.Append(e); break;
                }
            }
            throw new FormatException("unterminated JSON string");
        }
    }
}
