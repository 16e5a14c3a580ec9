package java.lang;

public class Object
{
    public Object()
    {
    }

    public final native Class getClass();

    public native int hashCode();

    public boolean equals(Object obj)
    {
        return this == obj;
    }

    public native String toString();

    public final native void notify();

    public final native void notifyAll();

    public final native void wait(long timeout);

    public final native void wait(long timeout, int nanos);

    public final native void wait();
}
