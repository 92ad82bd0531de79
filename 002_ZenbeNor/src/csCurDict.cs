/*
 * Holds a one-level lookup from code to text, filled from a '|'-separated text file in which only
 * lines tagged "41" count. GetValue looks a code up directly in the hashtable, while GetSubID
 * finds the code for a text by scanning every entry.
 */
using System;
using System.Collections;
using PublicClass;

namespace ZenbeNor
{
    public class csCurDict
    {
        /// <summary>
        /// Maps the second field of each kept line to its third; both are strings, so the string
        /// casts in the lookups hold.
        /// </summary>
        private Hashtable mytable = new Hashtable();

        public bool InsertNode(string SubId, string Value)
        {
            string tKey = SubId;
            // Hashtable.Add throws on a repeated key, and initialDict does not catch it, so a
            // duplicate code stops loading partway.
            mytable.Add(tKey, Value);
            return true;
        }

        public bool initialDict(string FileName)
        {
            if (!System.IO.File.Exists(FileName))
            {
                return false;
            }
            else
            {
                string[] str = System.IO.File.ReadAllLines(FileName, System.Text.Encoding.Default);
                for (int i = 0; i < str.Length; i++)
                {
                    string tStr = str[i];
                    string[] s = tStr.Split('|');
                    // A blank line splits into one empty field and is skipped here, while a line
                    // tagged "41" must have at least three fields or the indexing below throws.
                    // Example: "41|01|Foo" stores "01" -> "Foo".
                    if (s[0] != "41")
                    {
                        //跳过去
                        continue;
                    }
                    InsertNode(s[1], s[2]);
                }
                return true;
            }
        }

        public string GetValue(string ID)
        {
            try
            {
                // A missing key yields null from the indexer rather than an exception; only a null
                // ID throws, and the catch turns that into an empty string.
                string result = (string)mytable[ID];
                return result;
            }
            catch (Exception exc)
            {
                Logger.LogError("GetValue", exc.ToString()); ;
                return "";
            }
        }

        public string GetSubID(string Value)
        {
            try
            {
                foreach (DictionaryEntry myDE in mytable)
                {
                    // When several codes share a text, the first one met in hashtable enumeration
                    // order wins, and that order is unspecified.
                    if ((string)myDE.Value == Value)
                    {
                        return myDE.Key.ToString();
                    }
                }
                return "";
            }
            catch (Exception exc)
            {
                Logger.LogError("GetSubID", exc.ToString());
                return "";
            }
        }
    }
}
