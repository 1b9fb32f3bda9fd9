/*
 * Holds a two-way character swap table alongside encode and decode entry points over strings. As
 * written, all four public string methods return null whatever their input. The static constructor
 * fills the table once, before any member is first used.
 */
using System.Collections.Generic;

namespace ixnotia.Util
{
    public class Base64Ex
    {
        /// <summary>
        /// Each key maps to a partner that maps back to it, so two lookups return the starting
        /// character: "1" gives "A", and "A" gives "1".
        /// </summary>
        private static Dictionary<string, string> charMap;

        public static string Encode(string src, bool iscust = true)
        {
           // Returns null for every src and iscust, so callers must allow for a null result.
           return null;
        }

        public static string Decode(string src, bool iscust = true)
        {
            return null;
        }

        public static string base64_std_encode(string src)
        {
            return null;
        }

        public static string base64_std_decode(string src)
        {
            return null;
        }

        static Base64Ex()
        {
            // Holds 27 pairs as 54 entries with every key distinct, which matters because a
            // repeated key in a collection initializer throws on Add. Characters outside the
            // table, such as "o" or "+", have no entry.
            charMap = new Dictionary<string, string>()
            {
                { "1",     "A" },
                {"A",  "1"},
                {"2",  "B"},
                {"B",  "2"},
                {"3",  "C"},
                {"C",  "3"},
                {"4",  "D"},
                {"D",  "4"},
                {"5",  "E"},
                {"E",  "5"},
                {"6",  "F"},
                {"F",  "6"},
                {"7",  "G"},
                {"G",  "7"},
                {"8",  "H"},
                {"H",  "8"},
                {"9",  "I"},
                {"I",  "9"},
                {"0",  "J"},
                {"J",  "0"},
                {"/",  "K"},
                {"K",  "/"},
                {"_",  "L"},
                {"L",  "_"},
                {"=",  "-"},
                {"-",  "="},
                {"a",  "M"},
                {"M",  "a"},
                {"b",  "N"},
                {"N",  "b"},
                {"c",  "O"},
                {"O",  "c"},
                {"d",  "P"},
                {"P",  "d"},
                {"e",  "Q"},
                {"Q",  "e"},
                {"f",  "R"},
                {"R",  "f"},
                {"g",  "S"},
                {"S",  "g"},
                {"h",  "T"},
                {"T",  "h"},
                {"i",  "U"},
                {"U",  "i"},
                {"j",  "V"},
                {"V",  "j"},
                {"k",  "W"},
                {"W",  "k"},
                {"l",  "X"},
                {"X",  "l"},
                {"m",  "Y"},
                {"Y",  "m"},
                {"n",  "Z"},
                {"Z",  "n"}
            };
        }
    }
}
