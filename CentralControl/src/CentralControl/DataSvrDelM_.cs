/*
 * Turns four data-service calls into request messages and decodes their replies, each following
 * the same sequence: take an outgoing call object from the inherited handler__, write any SQL text
 * into its output stream, invoke it, then read the reply from an encapsulation. The handler__
 * shared by all methods owns these call objects, so each method hands its call back in a finally
 * block whether it returns or throws. A reply flagged as failed reaches the caller as
 * Ice.UnknownUserException. A local error while decoding is rethrown as LocalExceptionWrapper.
 */
namespace CentralControl {
    
    /// <summary>
    /// Marshalling delegate for the data service; every operation is sent as Idempotent, and the
    /// proxy resends the SQL text of all but ExecuteNonQuery after a failure that may already have
    /// reached the server.
    /// </summary>
    public sealed class DataSvrDelM_ : Ice.ObjectDelM_, DataSvrDel_
    {
        public string ExeScalar(string strSql, System.Collections.Generic.Dictionary<string, string> context__)
        {
            // The name string must match the operation the server dispatches on, and the mode
            // travels with the request; the context dictionary is passed through as given.
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("ExeScalar", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeString(strSql);
                }
                catch (Ice.LocalException ex)
                {
                    // A local error while writing the SQL text is handed to the call object's
                    // abort rather than thrown from here.
                    outCall__.abort(ex);
                }
                // invoke sends the request and waits; false means the server answered with a user
                // exception instead of a normal result.
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            // Any user exception, whatever its type, is rethrown as
                            // UnknownUserException carrying its name from ice_name and the
                            // original as inner exception.
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    // The reply is one encapsulation: start and end must bracket the reads, and
                    // values must be read in the order the server wrote them.
                    is__.startReadEncaps();
                    string ret__;
                    ret__ = is__.readString();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    // Only errors raised after invoke, while decoding the reply, reach this
                    // handler, so the request may already have run on the server; they leave
                    // wrapped, with false passed.
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                // Runs on every path, including after a throw, returning the call object to the
                // handler; outCall__ must not be used after this line.
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        /// <summary>
        /// Sent as Idempotent, but the proxy resends it only when it surely did not reach the server.
        /// </summary>
        public int ExecuteNonQuery(string strSql, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("ExecuteNonQuery", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeString(strSql);
                }
                catch (Ice.LocalException ex)
                {
                    outCall__.abort(ex);
                }
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    int ret__;
                    // Same layout as ExeScalar, except the reply holds one int instead of one
                    // string.
                    ret__ = is__.readInt();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        public int Fill(string strSql, out string[][] strResultTable, System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("Fill", Ice.OperationMode.Idempotent, context__);
            try
            {
                try
                {
                    IceInternal.BasicStream os__ = outCall__.ostr();
                    os__.writeString(strSql);
                }
                catch (Ice.LocalException ex)
                {
                    outCall__.abort(ex);
                }
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    int szx__;
                    // readSize gives the row count, and startSeq is told each row takes at least
                    // one byte, so the count is checked against the bytes left before the array is
                    // allocated.
                    szx__ = is__.readSize();
                    is__.startSeq(szx__, 1);
                    // A jagged array with one string[] per row, each decoded by RowHelper.read;
                    // for a reply with 3 rows, strResultTable.Length is 3.
                    strResultTable = new string[szx__][];
                    for (int ix__ = 0; ix__ < szx__; ix__++)
                    {
                        strResultTable[ix__] = RowHelper.read(is__);
                        // endElement runs once per row and endSeq once after the loop, pairing
                        // with startSeq above.
                        is__.endElement();
                    }
                    is__.endSeq(szx__);
                    int ret__;
                    // The int result follows the table in the reply, so it can only be read once
                    // every row has been consumed.
                    ret__ = is__.readInt();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
        
        public bool GetState(System.Collections.Generic.Dictionary<string, string> context__)
        {
            IceInternal.Outgoing outCall__ = this.handler__.getOutgoing("GetState", Ice.OperationMode.Idempotent, context__);
            try
            {
                // GetState sends no parameters, so there is no output-stream block and nothing to
                // abort before invoke.
                bool ok__ = outCall__.invoke();
                try
                {
                    if (!ok__)
                    {
                        try
                        {
                            outCall__.throwUserException();
                        }
                        catch (Ice.UserException ex)
                        {
                            throw new Ice.UnknownUserException(ex.ice_name(), ex);
                        }
                    }
                    IceInternal.BasicStream is__ = outCall__.istr();
                    is__.startReadEncaps();
                    bool ret__;
                    // The reply holds a single bool.
                    ret__ = is__.readBool();
                    is__.endReadEncaps();
                    return ret__;
                }
                catch (Ice.LocalException ex)
                {
                    throw new IceInternal.LocalExceptionWrapper(ex, false);
                }
            }
            finally
            {
                this.handler__.reclaimOutgoing(outCall__);
            }
        }
    }
}
