/*
 * Builds a code-to-text lookup from a '|'-separated file, keeping only lines whose first field is
 * "40". It answers lookups by code directly from the hashtable and lookups by text through a scan.
 */
using PublicClass;
using System;
using System.Collections;

namespace ZenbeNor
{
    public class csProvDict
    {
        /// <summary>
        /// Keys are the second field of each kept line and values are the third, both strings.
        /// </summary>
        private Hashtable mytable = new Hashtable();

        public bool InsertNode(string SubId, string Value)
        {
            string tKey = SubId;
            // A repeated code makes Add throw, and initialDict lets that exception escape.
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
                    // An empty line has a single empty field and is skipped, while a kept line
                    // needs three fields. Example: "40|11|Text" stores "11" -> "Text".
                    if (s[0] != "40")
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
                // A missing code returns null; only a null ID reaches the catch and gives "".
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
                    // Matching is by exact, case-sensitive text, and with duplicate texts the key
                    // returned depends on unspecified hashtable order.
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
