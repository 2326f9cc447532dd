/*
 * Lists five column types from Text to BLOB, with implicit values 0 to 4.
 */
namespace ComponentPart.Services.SQLite
{
    public enum ColType
    {
        Text,
        DateTime,
        Integer,
        Decimal,
        BLOB   //二进制
    };
}
