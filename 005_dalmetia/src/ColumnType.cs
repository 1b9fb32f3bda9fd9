/*
 * Type names a column's DataType entry may hold; TableConf maps json and unlisted names to string.
 */
namespace dalmetia
{
    public class ColumnType
    {
        public const string TypeString = "string";
        public const string TypeInt32 = "int32";
        public const string TypeBool = "bool";
        public const string TypeJson = "json";
    }
}
