package com.nttdocomo.util;

public class Phone
{
    public static final native void call(String callTo);

    public static String getProperty(int key)
    {
        return getProperty0(key);
    }

    public static native String getProperty0(int key);
}
