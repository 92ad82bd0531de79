/*
 * Keeps a two-level code dictionary in one hashtable whose keys join a numeric group ID and a
 * sub-code with a hyphen, as in "3-A", each mapped to a text. It is filled either from an XML
 * file, where each parent node gives the group ID and its children give the sub-code and text, or
 * from a '|'-separated text file. InsertNode builds keys the same way. Lookups by key go straight
 * to the table. Lookups by text and the per-group listings scan every entry and split each key on
 * '-' again.
 */
using PublicClass;
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Xml;

namespace ZenbeNor
{
    public class csDictQuery
    {
        /// <summary>
        /// Keys are "ID-SubID" strings and values are texts; every reader relies on the part before
        /// the first '-' being the group ID.
        /// </summary>
        private Hashtable mytable = new Hashtable();
        private OperClass.OperXml myXmlObj = new OperClass.OperXml();

        public bool getSubID(out int ID, out string SubID, string Value)
        {
            try
            {
                string[] tempV;
                foreach (DictionaryEntry myDE in mytable)
                {
                    if ((string)myDE.Value == Value)
                    {
                        // Split keeps only the text between the first and second hyphen as SubID,
                        // so a sub-code that itself contains '-' comes back cut short.
                        tempV = ((string)(myDE.Key)).Split('-');
                        // A key whose first part is not a number makes Convert throw, and the
                        // catch then reports ID -1; a text not found at all reports ID 0, and both
                        // cases return false. Example: entry "12-A" -> "North" gives ID 12 and
                        // SubID "A" for Value "North".
                        ID = Convert.ToInt32(tempV[0]);
                        SubID = tempV[1];
                        return true;
                    }
                }
                ID = 0;
                SubID = "";
                return false;
            }
            catch (Exception exc)
            {
                Logger.LogError("getSubID", exc.ToString());
                ID = -1;
                SubID = "";
                return false;
            }
        }

        public string GetSubID(int ID, string Value)
        {
            try
            {
                string[] tempV;
                foreach (DictionaryEntry myDE in mytable)
                {
                    if ((string)myDE.Value == Value)
                    {
                        tempV = ((string)myDE.Key).Split('-');
                        // An entry qualifies only if its text matches and its group equals ID, so
                        // the same text can be looked up separately in different groups.
                        if (ID == Convert.ToInt32(tempV[0]))
                        {
                            ID = Convert.ToInt32(tempV[0]);
                            return tempV[1];
                        }
                    }
                }
                return "";
            }
            catch (Exception exc)
            {
                Logger.LogError("GetSubID", exc.ToString()); ;
                return "";
            }
        }

        public string GetValue(int ID, string SubID)
        {
            try
            {
                // Only SubID is trimmed, so GetValue(3, " B ") looks up "3-B". A key not in the
                // table returns null, not "", and a null SubID throws inside the try and returns
                // "".
                string key = ID.ToString() + "-" + SubID.Trim();
                string result = (string)mytable[key];
                return result;
            }
            catch (Exception exc)
            {
                Logger.LogError("GetValue", exc.ToString()); ;
                return "";
            }
        }

        public StringCollection GetAllValue(int ID)
        {
            StringCollection sc = new StringCollection();
            string tKey = "";
            string tValue = "";
            string[] tempV = null;
            try
            {
                foreach (DictionaryEntry myDE in mytable)
                {
                    tKey = myDE.Key.ToString();
                    tValue = myDE.Value.ToString();
                    tempV = tKey.Split('-');
                    // The group is compared as text, so a stored key "03-A" is not found for ID 3.
                    if (tempV[0] == ID.ToString())
                    {
                        string s;
                        // Example: entry "3-A" -> "North" adds "A-North". Items follow hashtable
                        // enumeration order, not insertion order.
                        s = tempV[1] + "-" + tValue;
                        sc.Add(s);
                    }
                }
                return sc;
            }
            catch (Exception exc)
            {
                Logger.LogError("GetAllValue", exc.ToString());
                sc = null;
                // Any failure, such as a key with no '-', discards the partial list and returns
                // null rather than an empty collection.
                return null;
            }
        }

        public StringCollection GetAllPureValue(int ID)
        {
            StringCollection sc = new StringCollection();
            string tKey = "";
            string tValue = "";
            string[] tempV = null;
            try
            {
                foreach (DictionaryEntry myDE in mytable)
                {
                    tKey = myDE.Key.ToString();
                    tValue = myDE.Value.ToString();
                    tempV = tKey.Split('-');
                    if (tempV[0] == ID.ToString())
                    {
                        string s;
                        // This is the same scan as GetAllValue but keeps only the text, so
                        // duplicate texts within one group appear more than once.
                        s = tValue;
                        sc.Add(s);
                    }
                }
                return sc;
            }
            catch (Exception exc)
            {
                Logger.LogError("GetAllPureValue", exc.ToString());
                sc = null;
                return null;
            }
        }
        public bool InsertNode(string ID, string SubId, string Value)
        {
            string tKey = ID + "-" + SubId;
            // A key already present makes Add throw. The text loader passes that exception on,
            // while the XML loader calls Add itself and catches it.
            mytable.Add(tKey, Value);
            return true;
        }

        //根据Xml文件输入插入节点的值
        public bool initialDict(string FileName)
        {
            if (!System.IO.File.Exists(FileName))
            {
                return false;
            }
            else
            {
                try
                {
                    myXmlObj.ImportXml(FileName);
                    XmlNodeList xl = myXmlObj.GetNodeList("/ap");
                    foreach (XmlNode n in xl)
                    {
                        XmlNodeList xl2 = n.ChildNodes;
                        foreach (XmlNode m in xl2)
                        {
                            string ID;
                            string SubID;
                            string Value;
                            string tKey;
                            // The group ID comes from the parent's "value" attribute and is read
                            // again for each child. A child that is not an element, such as a
                            // comment, fails the cast and ends loading.
                            ID = ((XmlElement)n).GetAttribute("value");
                            SubID = ((XmlElement)m).GetAttribute("value");
                            Value = ((XmlElement)m).InnerText;
                            tKey = ID + "-" + SubID;
                            mytable.Add(tKey, Value);
                        }
                    }
                    return true;
                }
                catch (Exception exc)
                {
                    // Entries added before the failure stay in the table even though false is
                    // returned.
                    Logger.LogError("initialDict", exc.ToString());
                    return false;
                }
            }
        }

        public bool initialDict(string FileName, int FieldNum)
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
                    // Every line, blank ones included, needs at least three '|'-separated fields,
                    // taken as ID, sub-code and text. No tag filter applies here, and a short line
                    // throws out of the method.
                    string[] s = tStr.Split('|');

                    InsertNode(s[0], s[1], s[2]);
                }
                return true;
            }
        }
    }
}
