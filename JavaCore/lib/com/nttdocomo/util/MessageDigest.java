package com.nttdocomo.util;

public class MessageDigest
{
    private MessageDigest()
    {
    }

    /**
     * MD5 is the only algorithm; any other name gives null.
     */
    public static MessageDigest getInstance(String algorithm)
    {
        if (!algorithm.equals("MD5"))
        {
            return null;
        }
        return new MessageDigest();
    }

    public byte[] digest(byte[] data)
    {
        return digestMD5(data);
    }

    private static native byte[] digestMD5(byte[] data);
}
