// A stand-in for the central control server, not the real one: the "Record" object. It records
// nothing; it only hands out record ids and keeps each recording's state and remaining time, so
// that Miredex.CCSvr.RecordSvr and the Record proxy can be used for real.
using System;
using System.Collections.Generic;
using System.Diagnostics;

namespace CentralControlStandIn
{
    public class RecordI : CentralControl.RecordDisp_
    {
        private enum State
        {
            Recording,
            Paused,
            Stopped
        }

        private class Recording
        {
            public State state;
            // Remaining milliseconds at the time 'mark' (clock milliseconds); the time only runs
            // down while the state is Recording.
            public long remainMs;
            public long mark;
        }

        private readonly object mutex_ = new object();
        private readonly Dictionary<int, Recording> recordings_ = new Dictionary<int, Recording>();
        private readonly Stopwatch clock_ = Stopwatch.StartNew();
        private int nextId_ = 1;

        private long now()
        {
            return clock_.ElapsedMilliseconds;
        }

        /// <summary>
        /// Brings a recording up to date: takes off the time spent recording since its mark, and
        /// stops it once no time is left. Called with mutex_ held.
        /// </summary>
        private void update(Recording r)
        {
            long t = now();
            if(r.state == State.Recording)
            {
                r.remainMs -= t - r.mark;
                if(r.remainMs <= 0)
                {
                    r.remainMs = 0;
                    r.state = State.Stopped;
                }
            }
            r.mark = t;
        }

        /// <summary>Looks up and updates a recording; null for an unknown id. Called with mutex_ held.</summary>
        private Recording find(int id)
        {
            Recording r;
            if(!recordings_.TryGetValue(id, out r))
            {
                return null;
            }
            update(r);
            return r;
        }

        public override bool RecordStart(string strStreamName, int nSecond, string strParams, out int nRecordID, Ice.Current current__)
        {
            nRecordID = -1;
            if(string.IsNullOrEmpty(strStreamName) || nSecond <= 0)
            {
                return false;
            }
            lock(mutex_)
            {
                Recording r = new Recording();
                r.state = State.Recording;
                r.remainMs = nSecond * 1000L;
                r.mark = now();
                nRecordID = nextId_++;
                recordings_[nRecordID] = r;
            }
            return true;
        }

        public override bool RecordStop(int nRecordID, Ice.Current current__)
        {
            lock(mutex_)
            {
                Recording r = find(nRecordID);
                if(r == null || r.state == State.Stopped)
                {
                    return false;
                }
                r.state = State.Stopped;
                return true;
            }
        }

        public override bool RecordPause(int nRecordID, Ice.Current current__)
        {
            lock(mutex_)
            {
                Recording r = find(nRecordID);
                if(r == null || r.state != State.Recording)
                {
                    return false;
                }
                r.state = State.Paused;
                return true;
            }
        }

        public override bool RecordResume(int nRecordID, Ice.Current current__)
        {
            lock(mutex_)
            {
                Recording r = find(nRecordID);
                if(r == null || r.state != State.Paused)
                {
                    return false;
                }
                r.state = State.Recording;
                return true;
            }
        }

        public override bool RecordAppend(int nRecordID, int nSecond, Ice.Current current__)
        {
            lock(mutex_)
            {
                Recording r = find(nRecordID);
                if(r == null || r.state == State.Stopped || nSecond <= 0)
                {
                    return false;
                }
                r.remainMs += nSecond * 1000L;
                return true;
            }
        }

        public override bool GetRemainTime(int nRecordID, out int nRemainSecond, Ice.Current current__)
        {
            nRemainSecond = 0;
            lock(mutex_)
            {
                Recording r = find(nRecordID);
                if(r == null)
                {
                    return false;
                }
                // Whole seconds, rounded up, so a recording just started for 60 s reports 60.
                nRemainSecond = r.state == State.Stopped ? 0 : (int)Math.Min(int.MaxValue, (r.remainMs + 999) / 1000);
                return true;
            }
        }
    }
}
