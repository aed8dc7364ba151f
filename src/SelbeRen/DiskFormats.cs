/*
 * Two parallel enums name the disk image layouts in the same order, and each ends with an UNKNOWN
 * member for an image that none of the others describe.
 */
namespace SelbeRen
{
    public enum DiskFormats
    {
        DISK_FORMAT_FDOS,
        DISK_FORMAT_FLEX,
        DISK_FORMAT_FLEX_IMA,
        DISK_FORMAT_OS9,
        DISK_FORMAT_UNIFLEX,
        DISK_FORMAT_MINIFLEX,
        DISK_FORMAT_CP68,
        DISK_FORMAT_UNKNOWN
    }

    public enum fileformat
    {
        fileformat_FDOS,
        fileformat_FLEX,
        fileformat_FLEX_IMA,
        fileformat_OS9,
        fileformat_UniFLEX,
        fileformat_miniFLEX,
        fileformat_CP68,
        fileformat_UNKNOWN
    }
}
