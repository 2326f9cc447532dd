/*
 * Defines four status values with implicit integer values 0 to 3, so the default value of the type
 * is NONE.
 */
namespace ComponentPart.Services.Helper
{
    public enum ENUM_ITUNES_STATUS
    {
        NONE,
        FILE_NOT_EXIST,
        LOW,
        NORMAL
    };
}
