/*
 * Eight input-mode values, numbered from AV as 0 to DVID as 7.
 */
namespace GARDENIA
{
    public enum VinMode
    {
        AV,
        SVIDEO,
        YUV,
        RGB,
        HDSDI,
        HDMI,
        DVII,
        DVID
    }

}
