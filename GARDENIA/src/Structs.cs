/*
 * Defines three value structs of settings that compare field by field and write themselves to a
 * stream or read themselves back. Each write__ emits its fields in declaration order, and the
 * matching read__ consumes them in that same order, so the two methods must change together or
 * every later field on the stream shifts. Enum fields travel as single bytes and int fields go
 * through writeInt. Equality and hashing cover every field, so two values that match in all fields
 * are equal and hash alike.
 */
namespace GARDENIA {
using System;

public struct BurninParam
{
    public BurninParam(YorN Enable, YorN AutoAlign, AlignMode XAlign, AlignMode YAlign, int coordinateX, int coordinateY)
    {
        this.Enable = Enable;
        this.AutoAlign = AutoAlign;
        this.XAlign = XAlign;
        this.YAlign = YAlign;
        this.coordinateX = coordinateX;
        this.coordinateY = coordinateY;
    }

    /// <summary>
    /// Folds the fields from left to right as h = 5*h + field hash; for fields hashing to 1, 2 and
    /// 3 the steps give 1, 7 and 38. With six fields the multiply can pass the int range, and it
    /// then wraps under default unchecked arithmetic.
    /// </summary>
    public override int GetHashCode()
    {
        int __h__ = 0;
        __h__ = 5 * __h__ + Enable.GetHashCode();
        __h__ = 5 * __h__ + AutoAlign.GetHashCode();
        __h__ = 5 * __h__ + XAlign.GetHashCode();
        __h__ = 5 * __h__ + YAlign.GetHashCode();
        __h__ = 5 * __h__ + coordinateX.GetHashCode();
        __h__ = 5 * __h__ + coordinateY.GetHashCode();
        return __h__;
    }

    public override bool Equals(object __o)
    {
        // Returns false for null, for a boxed value of another type, or for anything that is not a
        // BurninParam, before the unboxing cast below.
        if(!(__o is BurninParam))
            return false;
        BurninParam __r = (BurninParam)__o;
        if(!Enable.Equals(__r.Enable))
            return false;
        if(!AutoAlign.Equals(__r.AutoAlign))
            return false;
        if(!XAlign.Equals(__r.XAlign))
            return false;
        if(!YAlign.Equals(__r.YAlign))
            return false;
        if(!coordinateX.Equals(__r.coordinateX))
            return false;
        if(!coordinateY.Equals(__r.coordinateY))
            return false;
        return true;
    }

    public static bool operator==(BurninParam lhs__, BurninParam rhs__)
    {
        // Both operands are boxed and compared through the Equals override, so == and Equals
        // always give the same answer.
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(BurninParam lhs__, BurninParam rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    public void write__(IceInternal.BasicStream os__)
    {
        // Each enum is narrowed to one byte; the second argument is the range limit handed to the
        // stream for that enum type, 2 for YorN and 5 for AlignMode.
        os__.writeByte((byte)this.Enable, 2);
        os__.writeByte((byte)this.AutoAlign, 2);
        os__.writeByte((byte)this.XAlign, 5);
        os__.writeByte((byte)this.YAlign, 5);
        os__.writeInt(this.coordinateX);
        os__.writeInt(this.coordinateY);
    }

    public void read__(IceInternal.BasicStream is__)
    {
        // Reads mirror write__ exactly, and the same limits are passed, so each stored byte is
        // decoded against the range it was written with.
        this.Enable = (YorN)is__.readByte(2);
        this.AutoAlign = (YorN)is__.readByte(2);
        this.XAlign = (AlignMode)is__.readByte(5);
        this.YAlign = (AlignMode)is__.readByte(5);
        this.coordinateX = is__.readInt();
        this.coordinateY = is__.readInt();
    }

    public YorN Enable;
    public YorN AutoAlign;
    public AlignMode XAlign;
    public AlignMode YAlign;
    public int coordinateX;
    public int coordinateY;
}

public struct PTZParam
{
    public PTZParam(int PTZProtocol, int RSbaudrate, int RSport)
    {
        this.PTZProtocol = PTZProtocol;
        this.RSbaudrate = RSbaudrate;
        this.RSport = RSport;
    }

    public override int GetHashCode()
    {
        int __h__ = 0;
        __h__ = 5 * __h__ + PTZProtocol.GetHashCode();
        __h__ = 5 * __h__ + RSbaudrate.GetHashCode();
        __h__ = 5 * __h__ + RSport.GetHashCode();
        return __h__;
    }

    public override bool Equals(object __o)
    {
        if(!(__o is PTZParam))
            return false;
        PTZParam __r = (PTZParam)__o;
        if(!PTZProtocol.Equals(__r.PTZProtocol))
            return false;
        if(!RSbaudrate.Equals(__r.RSbaudrate))
            return false;
        if(!RSport.Equals(__r.RSport))
            return false;
        return true;
    }

    public static bool operator==(PTZParam lhs__, PTZParam rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(PTZParam lhs__, PTZParam rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    public void write__(IceInternal.BasicStream os__)
    {
        // The three ints are written in field order, and read__ below must take them off the
        // stream in this same order.
        os__.writeInt(this.PTZProtocol);
        os__.writeInt(this.RSbaudrate);
        os__.writeInt(this.RSport);
    }

    public void read__(IceInternal.BasicStream is__)
    {
        this.PTZProtocol = is__.readInt();
        this.RSbaudrate = is__.readInt();
        this.RSport = is__.readInt();
    }

    public int PTZProtocol;
    public int RSbaudrate;
    public int RSport;
}

public struct PTZFlipCfg
{
    public PTZFlipCfg(YorN PanFliped, YorN TiltFliped, YorN ZoomFliped)
    {
        this.PanFliped = PanFliped;
        this.TiltFliped = TiltFliped;
        this.ZoomFliped = ZoomFliped;
    }

    public override int GetHashCode()
    {
        int __h__ = 0;
        __h__ = 5 * __h__ + PanFliped.GetHashCode();
        __h__ = 5 * __h__ + TiltFliped.GetHashCode();
        __h__ = 5 * __h__ + ZoomFliped.GetHashCode();
        return __h__;
    }

    public override bool Equals(object __o)
    {
        if(!(__o is PTZFlipCfg))
            return false;
        PTZFlipCfg __r = (PTZFlipCfg)__o;
        if(!PanFliped.Equals(__r.PanFliped))
            return false;
        if(!TiltFliped.Equals(__r.TiltFliped))
            return false;
        if(!ZoomFliped.Equals(__r.ZoomFliped))
            return false;
        return true;
    }

    public static bool operator==(PTZFlipCfg lhs__, PTZFlipCfg rhs__)
    {
        return object.Equals(lhs__, rhs__);
    }

    public static bool operator!=(PTZFlipCfg lhs__, PTZFlipCfg rhs__)
    {
        return !object.Equals(lhs__, rhs__);
    }

    public void write__(IceInternal.BasicStream os__)
    {
        // All three flags share the YorN limit of 2, both here and in read__.
        os__.writeByte((byte)this.PanFliped, 2);
        os__.writeByte((byte)this.TiltFliped, 2);
        os__.writeByte((byte)this.ZoomFliped, 2);
    }

    public void read__(IceInternal.BasicStream is__)
    {
        // Reading back in the same Pan, Tilt, Zoom order restores the struct that write__
        // produced.
        this.PanFliped = (YorN)is__.readByte(2);
        this.TiltFliped = (YorN)is__.readByte(2);
        this.ZoomFliped = (YorN)is__.readByte(2);
    }

    public YorN PanFliped;
    public YorN TiltFliped;
    public YorN ZoomFliped;
}

}
