/*
 * Marshals query results for the data service. RowHelper writes and reads one row as a string
 * sequence. TableHelper writes a row count, then each row through RowHelper, and reads them back
 * in the same order.
 */
namespace CentralControl
{
    public sealed class RowHelper
    {
        public static void write(IceInternal.BasicStream os__, string[] v__)
        {
            os__.writeStringSeq(v__);
        }

        public static string[] read(IceInternal.BasicStream is__)
        {
            string[] v__;
            v__ = is__.readStringSeq();
            return v__;
        }
    }

    public sealed class TableHelper
    {
        public static void write(IceInternal.BasicStream os__, string[][] v__)
        {
            // A null table is written as size 0, so it reads back as an empty array, not as null.
            if (v__ == null)
            {
                os__.writeSize(0);
            }
            else
            {
                os__.writeSize(v__.Length);
                for (int ix__ = 0; ix__ < v__.Length; ++ix__)
                {
                    global::CentralControl.RowHelper.write(os__, v__[ix__]);
                }
            }
        }

        public static string[][] read(IceInternal.BasicStream is__)
        {
            string[][] v__;
            int szx__ = is__.readSize();
            // A minimum element size of 1 lets the stream reject a count larger than the bytes
            // left.
            is__.startSeq(szx__, 1);
            v__ = new string[szx__][];
            for (int ix__ = 0; ix__ < szx__; ++ix__)
            {
                v__[ix__] = global::CentralControl.RowHelper.read(is__);
                is__.endElement();
            }
            is__.endSeq(szx__);
            return v__;
        }
    }
}
