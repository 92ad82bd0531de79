// Stand-in for the Office Excel interop (Microsoft.Office.Interop.Excel), written from the project's callers:
// an Excel "application" without Excel. Workbooks live in memory; Workbooks.Open reads a SpreadsheetML 2003
// XML or CSV file and Workbook.SaveAs writes one (see WorkbookFile.cs). Visible = true opens the saved files
// with the program the system associates with them.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// The application. As with the real interop it is an interface that can be created with
    /// <c>new Application()</c> (the compiler creates an ApplicationClass); no COM object is involved.
    /// </summary>
    [ComImport, Guid("6F1C2B0E-5D43-4C1A-9E07-3B8A2D6C41F5"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        Workbooks Workbooks { get; }

        /// <summary>The application itself.</summary>
        Application Application { get; }

        /// <summary>The sheets of the active (last added or opened) workbook.</summary>
        Sheets Sheets { get; }

        /// <summary>Setting it to true shows the open workbooks that have a file: each file is opened with its
        /// associated program.</summary>
        bool Visible { get; set; }

        /// <summary>Closes every workbook without saving.</summary>
        void Quit();
    }

    /// <summary>The creatable application class.</summary>
    public class ApplicationClass : Application
    {
        private readonly Workbooks m_Workbooks = new Workbooks();
        private bool m_Visible;

        public Workbooks Workbooks
        {
            get { return m_Workbooks; }
        }

        public Application Application
        {
            get { return this; }
        }

        public Sheets Sheets
        {
            get
            {
                Workbook book = m_Workbooks.Active;
                if (book == null) throw new InvalidOperationException("No workbook is open.");
                return book.Worksheets;
            }
        }

        public bool Visible
        {
            get { return m_Visible; }
            set
            {
                m_Visible = value;
                if (!value) return;
                foreach (Workbook book in m_Workbooks.List)
                    if (!string.IsNullOrEmpty(book.FullName))
                        Process.Start(new ProcessStartInfo(book.FullName) { UseShellExecute = true });
            }
        }

        public void Quit()
        {
            m_Workbooks.Close();
        }
    }

    public class Workbooks
    {
        internal readonly List<Workbook> List = new List<Workbook>();

        internal Workbook Active
        {
            get { return List.Count == 0 ? null : List[List.Count - 1]; }
        }

        /// <summary>A new workbook with one empty sheet. The template argument is not used.</summary>
        public Workbook Add(object Template)
        {
            Workbook book = new Workbook(this);
            book.Worksheets.AddSheet("Sheet1");
            List.Add(book);
            return book;
        }

        /// <summary>Reads the workbook from a SpreadsheetML 2003 XML or CSV file; the other arguments are not
        /// used.</summary>
        public Workbook Open(object Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            string path = System.IO.Path.GetFullPath((string)Filename);
            Workbook book = new Workbook(this);
            WorkbookFile.Read(book, path);
            book.FullName = path;
            List.Add(book);
            return book;
        }

        /// <summary>Closes every workbook without saving.</summary>
        public void Close()
        {
            List.Clear();
        }
    }

    public class Workbook
    {
        private readonly Workbooks m_Owner;
        private readonly Sheets m_Sheets;

        internal Workbook(Workbooks owner)
        {
            m_Owner = owner;
            m_Sheets = new Sheets();
        }

        /// <summary>Full path of the file the workbook was opened from or saved to; empty before.</summary>
        public string FullName { get; internal set; } = "";

        public Sheets Worksheets
        {
            get { return m_Sheets; }
        }

        /// <summary>Writes the workbook to Filename: CSV (first sheet) for a .csv name, SpreadsheetML 2003 XML
        /// for any other. The other arguments are not used.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            string path = System.IO.Path.GetFullPath((string)Filename);
            WorkbookFile.Write(this, path);
            FullName = path;
        }

        /// <summary>Closes the workbook; it is saved first when SaveChanges is true (to Filename when given).</summary>
        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                string path = Filename as string;
                if (string.IsNullOrEmpty(path)) path = FullName;
                WorkbookFile.Write(this, System.IO.Path.GetFullPath(path));
            }
            m_Owner.List.Remove(this);
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> List = new List<Worksheet>();

        internal Worksheet AddSheet(string name)
        {
            Worksheet sheet = new Worksheet(name);
            List.Add(sheet);
            return sheet;
        }

        /// <summary>A sheet by its 1-based position.</summary>
        public object this[object Index]
        {
            get { return List[Convert.ToInt32(Index) - 1]; }
        }
    }
}
