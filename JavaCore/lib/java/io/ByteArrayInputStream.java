package java.io;

public class ByteArrayInputStream extends InputStream
{
    protected byte[] buf;
    protected int pos;

    public ByteArrayInputStream(byte[] buf)
    {
        this.buf = buf;
    }

    public int read()
    {
        if (pos >= buf.length)
        {
            return -1;
        }
        return buf[pos++] & 0xFF;
    }
}
