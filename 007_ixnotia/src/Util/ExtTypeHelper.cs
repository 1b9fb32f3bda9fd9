/*
 * Classifies a file path by its extension by testing the trimmed, lower-cased path against fixed
 * suffixes. GetExtType maps the match to EExtType, and IsExcelFile accepts either spreadsheet
 * suffix.
 */
using System;

namespace ixnotia.Util
{
    public class ExtTypeHelper
    {
        public static EExtType GetExtType(string path)
        {
            // Unknown stays when nothing matches. The four suffixes never overlap, so at most one
            // check succeeds: " Book.XLSX" becomes "book.xlsx", which ends in ".xlsx" but not
            // ".xls".
            EExtType ret = EExtType.Unknown;
            if (IsXLSX(path)) ret = EExtType.XLSX;
            if (IsXLS(path)) ret = EExtType.XLS;
            if (IsCSV(path)) ret = EExtType.CSV;
            if (IsTXT(path)) ret = EExtType.TXT;
            return ret;
        }
        public static bool IsExcelFile(string path)
        {
            return IsXLS(path) || IsXLSX(path);
        }
        public static bool IsCSV(string path) { return IsCommon(path, ".csv"); }
        public static bool IsXLS(string path) { return IsCommon(path, ".xls"); }
        public static bool IsXLSX(string path) { return IsCommon(path, ".xlsx"); }
        public static bool IsTXT(string path) { return IsCommon(path, ".txt"); }
        public static bool IsCommon(string path, string suffix) { return path.Trim().ToLower().EndsWith(suffix); }
    }
}

namespace ixnotia.Util
{
    public enum EExtType { Unknown, XLSX, XLS, CSV, TXT }
}
