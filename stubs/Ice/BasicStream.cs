// Stand-in for the ZeroC Ice 3.4 runtime for .NET: the byte stream that the generated code writes
// parameters into and reads results from. Little-endian ints, sizes in one byte (or 255 and an
// int), UTF-8 strings, and encapsulations and slices that carry their own length.
using System.Collections.Generic;
using System.Text;

namespace Ice
{
    /// <summary>Stream API types; the generated code names them but never marshals with them.</summary>
    public interface OutputStream { }
    public interface InputStream { }
}

namespace IceInternal
{
    public class BasicStream
    {
        private byte[] buf_ = new byte[256];
        private int pos_;
        private int size_;
        private readonly Ice.Communicator communicator_;
        private readonly Stack<int> writeEncaps_ = new Stack<int>();
        private readonly Stack<int> readEncapsEnd_ = new Stack<int>();
        private readonly Stack<int> writeSlice_ = new Stack<int>();
        private readonly Stack<int> readSliceEnd_ = new Stack<int>();

        public BasicStream(Ice.Communicator communicator)
        {
            communicator_ = communicator;
        }

        internal BasicStream(Ice.Communicator communicator, byte[] data) : this(communicator)
        {
            buf_ = data;
            size_ = data.Length;
        }

        internal int pos { get { return pos_; } set { pos_ = value; } }
        internal int size { get { return size_; } }
        internal byte[] buffer { get { return buf_; } }

        /// <summary>Drops everything written from position p on, so another reply can follow.</summary>
        internal void truncate(int p)
        {
            pos_ = size_ = p;
            writeEncaps_.Clear();
            writeSlice_.Clear();
        }

        internal byte[] toArray()
        {
            byte[] r = new byte[size_];
            System.Array.Copy(buf_, r, size_);
            return r;
        }

        private void expand(int n)
        {
            if(pos_ + n > buf_.Length)
            {
                System.Array.Resize(ref buf_, System.Math.Max(buf_.Length * 2, pos_ + n));
            }
        }

        private void need(int n)
        {
            int end = readEncapsEnd_.Count > 0 ? readEncapsEnd_.Peek() : size_;
            if(pos_ + n > end)
            {
                throw new Ice.MarshalException("unmarshal out of bounds");
            }
        }

        internal void rewriteInt(int v, int p)
        {
            buf_[p] = (byte)v;
            buf_[p + 1] = (byte)(v >> 8);
            buf_[p + 2] = (byte)(v >> 16);
            buf_[p + 3] = (byte)(v >> 24);
        }

        private void put(byte b)
        {
            expand(1);
            buf_[pos_++] = b;
            if(pos_ > size_)
            {
                size_ = pos_;
            }
        }

        #region Encapsulations and slices

        public void startWriteEncaps()
        {
            writeEncaps_.Push(pos_);
            writeInt(0);
            put(1);
            put(0);
        }

        public void endWriteEncaps()
        {
            int start = writeEncaps_.Pop();
            rewriteInt(pos_ - start, start);
        }

        public void startReadEncaps()
        {
            int start = pos_;
            int sz = readInt();
            if(sz < 6 || start + sz > (readEncapsEnd_.Count > 0 ? readEncapsEnd_.Peek() : size_))
            {
                throw new Ice.MarshalException("invalid encapsulation size");
            }
            // The two encoding bytes are read and ignored in this stub, where Ice checks the major
            // version and rejects an encoding it does not support.
            readByte();
            readByte();
            readEncapsEnd_.Push(start + sz);
        }

        public void endReadEncaps()
        {
            int end = readEncapsEnd_.Pop();
            if(pos_ != end)
            {
                throw new Ice.MarshalException("encapsulation not read to its end");
            }
        }

        public void skipEmptyEncaps()
        {
            startReadEncaps();
            pos_ = readEncapsEnd_.Peek();
            endReadEncaps();
        }

        public bool isEmpty()
        {
            return pos_ >= size_;
        }

        public void startWriteSlice()
        {
            writeSlice_.Push(pos_);
            writeInt(0);
        }

        public void endWriteSlice()
        {
            int start = writeSlice_.Pop();
            rewriteInt(pos_ - start, start);
        }

        public void startReadSlice()
        {
            int start = pos_;
            int sz = readInt();
            if(sz < 4)
            {
                throw new Ice.MarshalException("invalid slice size");
            }
            readSliceEnd_.Push(start + sz);
        }

        public void endReadSlice()
        {
            pos_ = readSliceEnd_.Pop();
        }

        public void writeTypeId(string id)
        {
            writeString(id);
        }

        public string readTypeId()
        {
            return readString();
        }

        #endregion

        #region Sizes and sequences

        public void writeSize(int v)
        {
            if(v < 255)
            {
                put((byte)v);
            }
            else
            {
                put(255);
                writeInt(v);
            }
        }

        public int readSize()
        {
            int b = readByte();
            if(b != 255)
            {
                return b;
            }
            int v = readInt();
            if(v < 0)
            {
                throw new Ice.MarshalException("negative size");
            }
            return v;
        }

        /// <summary>Refuses a count whose smallest encoding is longer than what is left to read.</summary>
        public void startSeq(int numElements, int minSize)
        {
            need(numElements * minSize);
        }

        /// <summary>
        /// In this stub endElement and endSeq do nothing; in Ice they keep the bookkeeping for
        /// nested sequences that its startSeq size check relies on, while here startSeq checks only
        /// the count times the minimum size against the end of the current encapsulation or stream.
        /// </summary>
        public void endElement()
        {
        }

        public void endSeq(int sz)
        {
        }

        #endregion

        #region Primitive types

        public void writeByte(byte v)
        {
            put(v);
        }

        /// <summary>An enumerator, checked against the enumeration's count.</summary>
        public void writeByte(byte v, int limit)
        {
            if(v >= limit)
            {
                throw new Ice.MarshalException("enumerator out of range");
            }
            put(v);
        }

        public byte readByte()
        {
            need(1);
            return buf_[pos_++];
        }

        public byte readByte(int limit)
        {
            byte v = readByte();
            if(v >= limit)
            {
                throw new Ice.MarshalException("enumerator out of range");
            }
            return v;
        }

        internal void writeBytes(byte[] v)
        {
            foreach(byte x in v)
            {
                put(x);
            }
        }

        public void writeBool(bool v)
        {
            put(v ? (byte)1 : (byte)0);
        }

        public bool readBool()
        {
            return readByte() != 0;
        }

        public void writeInt(int v)
        {
            expand(4);
            rewriteInt(v, pos_);
            pos_ += 4;
            if(pos_ > size_)
            {
                size_ = pos_;
            }
        }

        public int readInt()
        {
            need(4);
            int v = buf_[pos_] | buf_[pos_ + 1] << 8 | buf_[pos_ + 2] << 16 | buf_[pos_ + 3] << 24;
            pos_ += 4;
            return v;
        }

        /// <summary>A null string goes out as the empty string, as in Ice.</summary>
        public void writeString(string v)
        {
            byte[] b = Encoding.UTF8.GetBytes(v ?? "");
            writeSize(b.Length);
            foreach(byte x in b)
            {
                put(x);
            }
        }

        public string readString()
        {
            int n = readSize();
            need(n);
            string s = Encoding.UTF8.GetString(buf_, pos_, n);
            pos_ += n;
            return s;
        }

        public void writeByteSeq(byte[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            if(v != null)
            {
                foreach(byte x in v)
                {
                    put(x);
                }
            }
        }

        public byte[] readByteSeq()
        {
            int n = readSize();
            need(n);
            byte[] r = new byte[n];
            System.Array.Copy(buf_, pos_, r, 0, n);
            pos_ += n;
            return r;
        }

        public void writeStringSeq(string[] v)
        {
            writeSize(v == null ? 0 : v.Length);
            if(v != null)
            {
                foreach(string s in v)
                {
                    writeString(s);
                }
            }
        }

        public string[] readStringSeq()
        {
            int n = readSize();
            startSeq(n, 1);
            string[] r = new string[n];
            for(int i = 0; i < n; i++)
            {
                r[i] = readString();
            }
            return r;
        }

        #endregion

        #region Proxies

        /// <summary>Identity, facet and endpoint; a null proxy is an empty identity name.</summary>
        public void writeProxy(Ice.ObjectPrx v)
        {
            // This layout differs from Ice's: Ice writes the facet as a string sequence, then the
            // mode, the secure flag and the endpoints, each endpoint in its own encapsulation.
            // This stub writes the facet as a bare string, then host, port and timeout, so only
            // readProxy here can read it back.
            if(v == null)
            {
                writeString("");
                writeString("");
                return;
            }
            Reference r = ((Ice.ObjectPrxHelperBase)v).reference__();
            writeString(r.identity.name);
            writeString(r.identity.category);
            writeString(r.facet);
            writeString(r.host);
            writeInt(r.port);
            writeInt(r.timeout);
        }

        public Ice.ObjectPrx readProxy()
        {
            string name = readString();
            string category = readString();
            if(name.Length == 0)
            {
                return null;
            }
            Reference r = new Reference(communicator_, new Ice.Identity(name, category), readString(), readString(), readInt());
            r = r.changeTimeout(readInt());
            Ice.ObjectPrxHelperBase p = new Ice.ObjectPrxHelperBase();
            p.setup__(r);
            return p;
        }

        #endregion
    }
}
