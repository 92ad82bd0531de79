/*
 * Declares the contract for a table of text records and fields. The table can be loaded from a
 * string, a file or a header list. Callers step through records until IsEof, read and write fields
 * by number or by name, save the table to a file and clear it. The current record number, current
 * field number, counts and last error message are exposed as read-only properties.
 */
using System.Collections.Specialized;

namespace ZenbeNor
{
    interface IDataImport
    {
        int iCurRecordNo { get; }
        int iCurFieldNo { get; }
        int iFieldCounts { get; }
        int iRecordCounts { get; }
        string sErrMessage { get; }

        bool LoadFFString(string InputFFSHead, string InputFFString, string sFormat, bool IsClearStruct);
        bool IsEof();
        int LoadString(string InputString, int FeildCount, int RecordCount);
        int LoadFile(string InputFileName, int FeildCount, int RecordCount);
        string GetFields(int FieldNo, int RowNo);
        string GetField(int FieldNo);
        string GetFieldName(int FieldNo);
        string GetFieldByName(string FieldName);
        string GetFieldByNames(string FieldName, int Row);
        void SetFields(int FieldNo, int RowNo, string Value);
        void SetFieldByName(string FieldName, string Value);
        void SetFieldByNames(string FieldName, string Value, int Row);

        int LoadFile(string FileName, string FileHead, int FieldCount, int RecordCount);
        int LoadHead(StringCollection FileHeadList, int FieldCount);
        int SaveToFile(string FileName, bool IsAppend);

        void Clear(bool IfClearHead);
    }
}
