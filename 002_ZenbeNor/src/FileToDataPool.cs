/*
 * Loads text files into importer objects and stores each one in the pool returned by
 * DataPool.Instance under a key chosen by the caller. The plain loaders count a file's lines and
 * pass that count to LoadFile. The fixed-field loader feeds the file to its importer one line at a
 * time. A missing file returns false, except in the overload that first creates an empty file.
 */
using System;
using System.IO;

namespace ZenbeNor
{
    public class FileToDataPool
    {
        /// <summary>
        /// Every instance writes into the pool returned by DataPool.Instance, so keys are shared
        /// between callers.
        /// </summary>
        DataPool.DataPool DataPoolObj = DataPool.DataPool.Instance;

        public bool AddFileObj(String FileName, String Key, string InterFaceField)
        {
            if (!File.Exists(FileName))
            {
                return false;
            }
            csDataImport TmpDataObj = new csDataImport();
            TmpDataObj.LocalFileName = FileName;
            TmpDataObj.InterFaceFieldNames = InterFaceField;
            // The file is read once only to count its lines, then LoadFile reads it again; a
            // 10-line file passes 10.
            int Count = File.ReadAllLines(TmpDataObj.LocalFileName).Length;
            TmpDataObj.LoadFile(FileName, Count);
            DataPoolObj.SetDatabyKey(Key, TmpDataObj);
            return true;
        }

        public bool AddAcctFileObj(String FileName, String Key, string InterFaceField)
        {
            if (!File.Exists(FileName))
            {
                return false;
            }
            csAccountQuery TmpDataObj = new csAccountQuery();
            TmpDataObj.LocalFileName = FileName;
            TmpDataObj.InterFaceFieldNames = InterFaceField;
            int Count = File.ReadAllLines(TmpDataObj.LocalFileName).Length;
            TmpDataObj.LoadFile(FileName, Count);
            DataPoolObj.SetDatabyKey(Key, TmpDataObj);
            return true;
        }

        public bool AddFileObj(String FileName, String Key, string InterFaceField, bool IsCreate)
        {
            if (!File.Exists(FileName))
            {
                // Close releases the handle that File.Create opens, so the delegated call can read
                // the file; an empty file yields a count of 0.
                File.Create(FileName).Close();
            }
            // Delegating means a newly created empty file is still stored under Key and returns
            // true.
            return AddFileObj(FileName, Key, InterFaceField);
        }
        /// <summary>
        /// 載入FFS檔
        /// </summary>
        /// <param name="FFSHEAD">FFS區段資訊，如:1@1]i,3@4]i,7@5]cc</param>
        public bool AddFFFileObj(String FileName, String Key, string InterFaceField, string FFSHEAD)
        {
            if (!File.Exists(FileName))
            {
                return false;
            }
            csDataImport TmpDataObj = new csDataImport();
            TmpDataObj.LocalFileName = FileName;
            // Header names come from InterFaceField via LoadHeadStr; InterFaceFieldNames is not
            // set here.
            TmpDataObj.LoadHeadStr(InterFaceField);
            // Lines are decoded as ASCII, and each one is parsed against the FFSHEAD segment
            // layout.
            string[] FFRead = File.ReadAllLines(FileName, System.Text.Encoding.ASCII);
            foreach (string PutStr in FFRead)
            {
                TmpDataObj.LoadFFString(InterFaceField, PutStr, FFSHEAD, false);
            }
            DataPoolObj.SetDatabyKey(Key, TmpDataObj);
            return true;
        }
    }
}
