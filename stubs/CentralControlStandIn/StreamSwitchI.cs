// A stand-in for the central control server, not the real one: the "StreamSwitch" object. It
// switches no streams; it keeps the last publish parameters it was given so that
// Miredex.CCSvr.StreamSwitch can be used for real. There is no generated StreamSwitchDisp_, so
// the dispatch below reads and writes the wire format of StreamSwitchDelM_ itself.
using System;

namespace CentralControlStandIn
{
    public class StreamSwitchI : PlainServant, CentralControl.StreamSwitch
    {
        public StreamSwitchI() : base("::CentralControl::StreamSwitch")
        {
        }

        private readonly object mutex_ = new object();
        // The kept publish parameters; null when none are kept.
        private string[] publish_;

        #region Operations

        public int Ping(int nValue, Ice.Current current__)
        {
            return nValue;
        }

        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName, Ice.Current current__)
        {
            lock(mutex_)
            {
                publish_ = new string[] { strSrcIP ?? "", strSrcStreamName ?? "", strDesIP ?? "", strDesStreamName ?? "" };
            }
            return true;
        }

        /// <summary>Clears the kept parameters when their source and destination hosts match.</summary>
        public bool UnPublish(string strSrcIP, string strDesIP, Ice.Current current__)
        {
            lock(mutex_)
            {
                if(publish_ == null || publish_[0] != (strSrcIP ?? "") || publish_[2] != (strDesIP ?? ""))
                {
                    return false;
                }
                publish_ = null;
                return true;
            }
        }

        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName, Ice.Current current__)
        {
            lock(mutex_)
            {
                string[] p = publish_ ?? new string[] { "", "", "", "" };
                strSrcIP = p[0];
                strSrcStreamName = p[1];
                strDesIP = p[2];
                strDesStreamName = p[3];
                return publish_ != null;
            }
        }

        public int Ping(int nValue)
        {
            return Ping(nValue, defaultCurrent);
        }

        public bool RePublish(string strSrcIP, string strSrcStreamName, string strDesIP, string strDesStreamName)
        {
            return RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, defaultCurrent);
        }

        public bool UnPublish(string strSrcIP, string strDesIP)
        {
            return UnPublish(strSrcIP, strDesIP, defaultCurrent);
        }

        public bool GetPublishParams(out string strSrcIP, out string strSrcStreamName, out string strDesIP, out string strDesStreamName)
        {
            return GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName, defaultCurrent);
        }

        #endregion

        #region Dispatch

        public override Ice.DispatchStatus dispatch__(IceInternal.Incoming inS__, Ice.Current current__)
        {
            IceInternal.BasicStream is__;
            IceInternal.BasicStream os__;
            switch(current__.operation)
            {
                case "Ping":
                {
                    // The only operation the client sends as Normal.
                    checkMode__(Ice.OperationMode.Normal, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    int nValue = is__.readInt();
                    is__.endReadEncaps();
                    inS__.ostr().writeInt(Ping(nValue, current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "RePublish":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    string strSrcIP = is__.readString();
                    string strSrcStreamName = is__.readString();
                    string strDesIP = is__.readString();
                    string strDesStreamName = is__.readString();
                    is__.endReadEncaps();
                    inS__.ostr().writeBool(RePublish(strSrcIP, strSrcStreamName, strDesIP, strDesStreamName, current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "UnPublish":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    is__ = inS__.istr();
                    is__.startReadEncaps();
                    string strSrcIP = is__.readString();
                    string strDesIP = is__.readString();
                    is__.endReadEncaps();
                    inS__.ostr().writeBool(UnPublish(strSrcIP, strDesIP, current__));
                    return Ice.DispatchStatus.DispatchOK;
                }
                case "GetPublishParams":
                {
                    checkMode__(Ice.OperationMode.Idempotent, current__.mode);
                    inS__.istr().skipEmptyEncaps();
                    string strSrcIP, strSrcStreamName, strDesIP, strDesStreamName;
                    bool ret = GetPublishParams(out strSrcIP, out strSrcStreamName, out strDesIP, out strDesStreamName, current__);
                    // The four out strings first, then the result.
                    os__ = inS__.ostr();
                    os__.writeString(strSrcIP);
                    os__.writeString(strSrcStreamName);
                    os__.writeString(strDesIP);
                    os__.writeString(strDesStreamName);
                    os__.writeBool(ret);
                    return Ice.DispatchStatus.DispatchOK;
                }
            }
            return base.dispatch__(inS__, current__);
        }

        #endregion
    }
}
