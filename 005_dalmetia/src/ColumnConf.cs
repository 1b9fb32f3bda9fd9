/*
 * Holds the JSON key names that TableConf.Create reads from each column setting object to build
 * grid and table columns.
 */
namespace dalmetia
{
    public class ColumnConf
    {
        public const string Caption = "Caption";
        public const string FieldName = "FieldName";
        public const string Width = "Width";
        public const string MaxWidth = "MaxWidth";
        public const string MinWidth = "MinWidth";
        public const string Visible = "Visible";
        public const string Name = "Name";
        /// <summary>
        /// The constant's name differs from its key string, which is "DataType".
        /// </summary>
        public const string DataTypeName = "DataType";
        public const string IsExported = "IsExported";
    }
}
