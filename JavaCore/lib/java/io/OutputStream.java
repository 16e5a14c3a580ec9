package java.io;

public abstract class OutputStream
{
    public OutputStream()
    {
    }

    public abstract void write(int b);

    public void write(byte[] b)
    {
        for (int i = 0; i < b.length; i++)
        {
            write(b[i]);
        }
    }
}
