package java.io;

public class ByteArrayOutputStream extends OutputStream
{
    protected byte[] buf;
    protected int count;

    public ByteArrayOutputStream()
    {
        buf = new byte[32];
    }

    public void write(int b)
    {
        if (count == buf.length)
        {
            byte[] data = new byte[buf.length * 2];
            for (int i = 0; i < count; i++)
            {
                data[i] = buf[i];
            }
            buf = data;
        }
        buf[count] = (byte) b;
        count++;
    }

    public byte[] toByteArray()
    {
        byte[] data = new byte[count];
        for (int i = 0; i < count; i++)
        {
            data[i] = buf[i];
        }
        return data;
    }
}
