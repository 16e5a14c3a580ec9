package com.sun.cldc.i18n;

public class Helper
{
    /**
     * Converts bytes to chars by the encoding's internal name; ISO8859_1, one char a byte, is the
     * only converter, so any other name gives null.
     */
    public static char[] byteToCharArray(byte[] buffer, String enc)
    {
        String name = internalNameForEncoding(enc);
        if (!name.equals("ISO8859_1"))
        {
            return null;
        }
        char[] chars = new char[buffer.length];
        for (int i = 0; i < buffer.length; i++)
        {
            chars[i] = (char) (buffer[i] & 0xFF);
        }
        return chars;
    }

    private static native String internalNameForEncoding(String encodingName);
}
