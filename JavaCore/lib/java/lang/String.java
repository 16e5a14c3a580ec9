package java.lang;

import com.sun.cldc.i18n.Helper;

public final class String
{
    private final char[] value;

    public String(byte[] bytes)
    {
        this(bytes, "SJIS");
    }

    public String(byte[] bytes, String enc)
    {
        value = Helper.byteToCharArray(bytes, enc);
    }

    public boolean equals(Object obj)
    {
        if (this == obj)
        {
            return true;
        }
        if (!(obj instanceof String))
        {
            return false;
        }
        char[] other = ((String) obj).value;
        if (other.length != value.length)
        {
            return false;
        }
        for (int i = 0; i < value.length; i++)
        {
            if (value[i] != other[i])
            {
                return false;
            }
        }
        return true;
    }
}
