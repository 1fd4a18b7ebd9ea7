namespace CentralControl
{

    /// <summary>
    /// Marshals GARDENIAString as a raw byte sequence; no text encoding is applied.
    /// </summary>
    public sealed class GARDENIAStringHelper
    {
        public static void write(IceInternal.BasicStream os__, byte[] v__)
        {
            os__.writeByteSeq(v__);
        }

        public static byte[] read(IceInternal.BasicStream is__)
        {
            byte[] v__;
            v__ = is__.readByteSeq();
            return v__;
        }
    }

}
