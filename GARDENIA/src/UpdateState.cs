/*
 * Update states numbered 0 to 8; DOWNLOAD, DECOMPRESS and INSTALL each directly precede their FAIL
 * value.
 */
namespace GARDENIA
{
    public enum UpdateState
    {
        NORMAL,
        PARAMFAIL,
        DOWNLOAD,
        DOWNLOADFAIL,
        DECOMPRESS,
        DECOMPRESSFAIL,
        INSTALL,
        INSTALLFAIL,
        FINISHED
    }
}
