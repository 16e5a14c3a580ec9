package com.nttdocomo.ui;

public class MediaManager
{
    private static int storeCount;

    public static MediaImage getImage(String location)
    {
        return new MediaImageImpl(location, null, storeCount++);
    }

    public static MediaImage getImage(byte[] data)
    {
        return new MediaImageImpl(null, data, storeCount++);
    }

    public static MediaSound getSound(String location)
    {
        return new MediaSoundImpl(location);
    }
}
