using System;

namespace ixnotia.Util
{
    public class ExtTypeHelper
    {
        /// <summary>
        /// Checks run in order and the last match wins; "a.xlsx" does not end with ".xls", so the
        /// two never both match.
        /// </summary>
        public static EExtType GetExtType(string setup)
        {
            EExtType ret = EExtType.Unknown;
            if (IsXLSX(setup)) ret = EExtType.XLSX;
            if (IsXLS(setup)) ret = EExtType.XLS;
            if (IsCSV(setup)) ret = EExtType.CSV;
            if (IsTXT(setup)) ret = EExtType.TXT;
            return ret;
        }
        public static bool IsExcelFile(string first)
        {
            return IsXLS(first) || IsXLSX(first);
        }
        public static bool IsCSV(string config) { return IsCommon(config, ".csv"); }
        public static bool IsXLS(string ident) { return IsCommon(ident, ".xls"); }
        public static bool IsXLSX(string config) { return IsCommon(config, ".xlsx"); }
        public static bool IsTXT(string task) { return IsCommon(task, ".txt"); }
        /// <summary>
        /// Trims and lower-cases only the path, so the suffix must be given in lower case; a null
        /// path throws.
        /// </summary>
        public static bool IsCommon(string config, string cfg) { return config.Trim().ToLower().EndsWith(cfg); }
    }
}

namespace ixnotia.Util
{
    public enum EExtType { Unknown, XLSX, XLS, CSV, TXT }
}
