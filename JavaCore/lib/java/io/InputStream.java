package java.io;

public abstract class InputStream
{
    public InputStream()
    {
    }

    public abstract int read();
}
