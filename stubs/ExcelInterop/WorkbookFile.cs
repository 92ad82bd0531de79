// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel), written from the project's callers:
// the file side. A workbook is written as SpreadsheetML 2003 XML (the "XML Spreadsheet 2003" format that Excel
// and LibreOffice open, kept under the name the user chose) or, for a .csv name, as CSV of the first sheet;
// the same two formats are read back. Binary .xls/.xlsx files cannot be read here.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;

namespace Microsoft.Office.Interop.Excel
{
    internal static class WorkbookFile
    {
        private const string SS = "urn:schemas-microsoft-com:office:spreadsheet";

        internal static void Write(Workbook book, string path)
        {
            // The format follows only the name's extension: .csv writes just the values of the
            // first sheet, with no merges, borders, alignment or widths, and any other name, .xls
            // and .xlsx included, gets SpreadsheetML 2003 XML. Excel's SaveAs instead writes the
            // format named by its FileFormat argument.
            if (string.Equals(Path.GetExtension(path), ".csv", StringComparison.OrdinalIgnoreCase))
                WriteCsv(book.Worksheets.List[0], path);
            else
                WriteXml(book, path);
        }

        internal static void Read(Workbook book, string path)
        {
            byte[] bytes = File.ReadAllBytes(path);
            string text = Decode(bytes);
            if (text.TrimStart().StartsWith("<") && text.Contains(SS))
                ReadXml(book, text);
            else if (bytes.Length >= 4 && ((bytes[0] == 0xD0 && bytes[1] == 0xCF) || (bytes[0] == 'P' && bytes[1] == 'K')))
                throw new NotSupportedException("Binary Excel workbooks cannot be read here; save the file as XML Spreadsheet 2003 or CSV: " + path);
            else
                ReadCsv(book.Worksheets.AddSheet(Path.GetFileNameWithoutExtension(path)), text);
        }

        /// <summary>UTF-8 (with or without BOM), else GB2312 as the Chinese Windows code page.</summary>
        private static string Decode(byte[] bytes)
        {
            try
            {
                return new UTF8Encoding(false, true).GetString(bytes).TrimStart('\uFEFF');
            }
            catch (DecoderFallbackException)
            {
                return Encoding.GetEncoding("GB2312").GetString(bytes);
            }
        }

        #region SpreadsheetML 2003
        private static void WriteXml(Workbook book, string path)
        {
            XmlWriterSettings settings = new XmlWriterSettings();
            settings.Indent = true;
            settings.Encoding = new UTF8Encoding(false);
            // One style per distinct alignment/border combination.
            List<string> styles = new List<string>();
            using (XmlWriter w = XmlWriter.Create(path, settings))
            {
                w.WriteStartDocument();
                w.WriteProcessingInstruction("mso-application", "progid=\"Excel.Sheet\"");
                w.WriteStartElement("", "Workbook", SS);
                w.WriteAttributeString("xmlns", "ss", null, SS);
                foreach (Worksheet sheet in book.Worksheets.List)
                    foreach (KeyValuePair<long, CellData> kv in sheet.Data)
                    {
                        string key = StyleKey(sheet, kv.Value, Worksheet.RowOf(kv.Key), Worksheet.ColOf(kv.Key));
                        if (key != null && !styles.Contains(key)) styles.Add(key);
                    }
                w.WriteStartElement("", "Styles", SS);
                for (int i = 0; i < styles.Count; i++)
                {
                    string[] parts = styles[i].Split('|');
                    w.WriteStartElement("", "Style", SS);
                    w.WriteAttributeString("ss", "ID", SS, "s" + (i + 1));
                    if (parts[0].Length > 0)
                    {
                        w.WriteStartElement("", "Alignment", SS);
                        w.WriteAttributeString("ss", "Horizontal", SS, parts[0]);
                        w.WriteEndElement();
                    }
                    int flags = int.Parse(parts[1], CultureInfo.InvariantCulture);
                    if (flags != 0)
                    {
                        w.WriteStartElement("", "Borders", SS);
                        string[] names = { "Left", "Top", "Right", "Bottom" };
                        for (int b = 0; b < 4; b++)
                        {
                            if ((flags & (1 << b)) == 0) continue;
                            w.WriteStartElement("", "Border", SS);
                            w.WriteAttributeString("ss", "Position", SS, names[b]);
                            w.WriteAttributeString("ss", "LineStyle", SS, "Continuous");
                            w.WriteAttributeString("ss", "Weight", SS, "1");
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    w.WriteEndElement();
                }
                w.WriteEndElement();

                foreach (Worksheet sheet in book.Worksheets.List)
                {
                    w.WriteStartElement("", "Worksheet", SS);
                    w.WriteAttributeString("ss", "Name", SS, sheet.Name);
                    w.WriteStartElement("", "Table", SS);
                    foreach (KeyValuePair<int, double> col in sheet.ColumnWidths)
                    {
                        w.WriteStartElement("", "Column", SS);
                        w.WriteAttributeString("ss", "Index", SS, col.Key.ToString(CultureInfo.InvariantCulture));
                        // A width in characters, at about 5.25 points per character of the default font.
                        w.WriteAttributeString("ss", "Width", SS, (col.Value * 5.25).ToString("0.##", CultureInfo.InvariantCulture));
                        w.WriteEndElement();
                    }
                    int openRow = 0;
                    foreach (KeyValuePair<long, CellData> kv in sheet.Data)
                    {
                        int r = Worksheet.RowOf(kv.Key), c = Worksheet.ColOf(kv.Key);
                        Area merge;
                        bool inMerge = FindMerge(sheet, r, c, out merge);
                        // Cells covered by a merged area (other than its top-left one) are not written.
                        if (inMerge && (merge.R1 != r || merge.C1 != c)) continue;
                        if (r != openRow)
                        {
                            if (openRow != 0) w.WriteEndElement();
                            w.WriteStartElement("", "Row", SS);
                            w.WriteAttributeString("ss", "Index", SS, r.ToString(CultureInfo.InvariantCulture));
                            openRow = r;
                        }
                        w.WriteStartElement("", "Cell", SS);
                        w.WriteAttributeString("ss", "Index", SS, c.ToString(CultureInfo.InvariantCulture));
                        if (inMerge && merge.C2 > merge.C1)
                            w.WriteAttributeString("ss", "MergeAcross", SS, (merge.C2 - merge.C1).ToString(CultureInfo.InvariantCulture));
                        if (inMerge && merge.R2 > merge.R1)
                            w.WriteAttributeString("ss", "MergeDown", SS, (merge.R2 - merge.R1).ToString(CultureInfo.InvariantCulture));
                        string key = StyleKey(sheet, kv.Value, r, c);
                        if (key != null)
                        {
                            w.WriteAttributeString("ss", "StyleID", SS, "s" + (styles.IndexOf(key) + 1));
                        }
                        if (kv.Value.Value != null)
                        {
                            string type, text;
                            FormatValue(kv.Value.Value, out type, out text);
                            w.WriteStartElement("", "Data", SS);
                            w.WriteAttributeString("ss", "Type", SS, type);
                            w.WriteString(text);
                            w.WriteEndElement();
                        }
                        w.WriteEndElement();
                    }
                    if (openRow != 0) w.WriteEndElement();
                    w.WriteEndElement();
                    w.WriteEndElement();
                }
                w.WriteEndElement();
                w.WriteEndDocument();
            }
        }

        private static bool FindMerge(Worksheet sheet, int r, int c, out Area merge)
        {
            foreach (Area a in sheet.Merges)
                if (r >= a.R1 && r <= a.R2 && c >= a.C1 && c <= a.C2)
                {
                    merge = a;
                    return true;
                }
            merge = new Area();
            return false;
        }

        /// <summary>"align|borderflags" or null for a plain cell. For the top-left cell of a merged area the
        /// borders of the whole area's outer edges count.</summary>
        private static string StyleKey(Worksheet sheet, CellData cell, int r, int c)
        {
            int flags = cell.BorderFlags;
            Area a;
            if (FindMerge(sheet, r, c, out a))
                for (int i = a.R1; i <= a.R2; i++)
                    for (int j = a.C1; j <= a.C2; j++)
                    {
                        CellData other = sheet.Get(i, j, false);
                        if (other == null) continue;
                        if (j == a.C1) flags |= other.BorderFlags & 1;
                        if (i == a.R1) flags |= other.BorderFlags & 2;
                        if (j == a.C2) flags |= other.BorderFlags & 4;
                        if (i == a.R2) flags |= other.BorderFlags & 8;
                    }
            if (cell.HAlign == null && flags == 0) return null;
            return (cell.HAlign ?? "") + "|" + flags.ToString(CultureInfo.InvariantCulture);
        }

        private static void FormatValue(object value, out string type, out string text)
        {
            if (value is bool)
            {
                type = "Boolean"; text = (bool)value ? "1" : "0";
            }
            else if (value is DateTime)
            {
                type = "DateTime"; text = ((DateTime)value).ToString("yyyy-MM-ddTHH:mm:ss.fff", CultureInfo.InvariantCulture);
            }
            else if (value is string || value is char)
            {
                type = "String"; text = value.ToString();
            }
            else if (value is IConvertible)
            {
                type = "Number"; text = Convert.ToDouble(value, CultureInfo.InvariantCulture).ToString("R", CultureInfo.InvariantCulture);
            }
            else
            {
                type = "String"; text = value.ToString();
            }
        }

        private static void ReadXml(Workbook book, string text)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(text);
            XmlNamespaceManager ns = new XmlNamespaceManager(doc.NameTable);
            ns.AddNamespace("ss", SS);
            foreach (XmlElement ws in doc.SelectNodes("/ss:Workbook/ss:Worksheet", ns))
            {
                Worksheet sheet = book.Worksheets.AddSheet(ws.GetAttribute("Name", SS));
                int r = 0;
                foreach (XmlElement row in ws.SelectNodes("ss:Table/ss:Row", ns))
                {
                    r = IndexOr(row, r + 1);
                    int c = 0;
                    foreach (XmlElement cell in row.SelectNodes("ss:Cell", ns))
                    {
                        c = IndexOr(cell, c + 1);
                        int across = IndexOr(cell, "MergeAcross", 0), down = IndexOr(cell, "MergeDown", 0);
                        if (across > 0 || down > 0)
                            sheet.Merges.Add(new Area(r, c, r + down, c + across));
                        XmlElement data = (XmlElement)cell.SelectSingleNode("ss:Data", ns);
                        if (data != null)
                            sheet.Get(r, c, true).Value = ParseValue(data.GetAttribute("Type", SS), data.InnerText);
                        c += across;
                    }
                }
            }
        }

        private static int IndexOr(XmlElement e, int next)
        {
            return IndexOr(e, "Index", next);
        }

        private static int IndexOr(XmlElement e, string name, int dflt)
        {
            string s = e.GetAttribute(name, SS);
            return s.Length == 0 ? dflt : int.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>Numbers (and dates, as serial day numbers) come back as double, as Value2 gives them.</summary>
        private static object ParseValue(string type, string text)
        {
            switch (type)
            {
                case "Number": return double.Parse(text, CultureInfo.InvariantCulture);
                case "Boolean": return text == "1";
                case "DateTime": return DateTime.Parse(text, CultureInfo.InvariantCulture).ToOADate();
                default: return text;
            }
        }
        #endregion

        #region CSV
        private static void WriteCsv(Worksheet sheet, string path)
        {
            StringBuilder sb = new StringBuilder();
            int row = 1, col = 1;
            foreach (KeyValuePair<long, CellData> kv in sheet.Data)
            {
                if (kv.Value.Value == null) continue;
                int r = Worksheet.RowOf(kv.Key), c = Worksheet.ColOf(kv.Key);
                for (; row < r; row++, col = 1) sb.Append("\r\n");
                for (; col < c; col++) sb.Append(',');
                string type, text;
                FormatValue(kv.Value.Value, out type, out text);
                if (text.IndexOfAny(new char[] { ',', '"', '\r', '\n' }) >= 0)
                    text = "\"" + text.Replace("\"", "\"\"") + "\"";
                sb.Append(text);
            }
            sb.Append("\r\n");
            // UTF-8 with a byte order mark, so Excel recognises the encoding.
            File.WriteAllText(path, sb.ToString(), new UTF8Encoding(true));
        }

        /// <summary>
        /// Every non-empty field is stored as a string, so Value2 later gives text such as "12" for
        /// it. Excel, opening the same CSV, would turn numeric fields into numbers and give a
        /// double.
        /// </summary>
        private static void ReadCsv(Worksheet sheet, string text)
        {
            int r = 1, c = 1, i = 0;
            StringBuilder field = new StringBuilder();
            bool quoted = false, any = false;
            while (i < text.Length)
            {
                char ch = text[i++];
                if (quoted)
                {
                    if (ch == '"' && i < text.Length && text[i] == '"') { field.Append('"'); i++; }
                    else if (ch == '"') quoted = false;
                    else field.Append(ch);
                    continue;
                }
                if (ch == '"') { quoted = true; any = true; }
                else if (ch == ',') { Put(sheet, r, c++, field, any); any = false; }
                else if (ch == '\r' || ch == '\n')
                {
                    if (ch == '\r' && i < text.Length && text[i] == '\n') i++;
                    Put(sheet, r++, c, field, any);
                    c = 1; any = false;
                }
                else { field.Append(ch); any = true; }
            }
            Put(sheet, r, c, field, any);
        }

        /// <summary>Stores a CSV field as text; empty fields stay empty cells.</summary>
        private static void Put(Worksheet sheet, int r, int c, StringBuilder field, bool any)
        {
            if (any && field.Length > 0)
                sheet.Get(r, c, true).Value = field.ToString();
            field.Length = 0;
        }
        #endregion
    }
}
