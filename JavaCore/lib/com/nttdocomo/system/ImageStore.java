package com.nttdocomo.system;

import com.nttdocomo.ui.MediaImage;

/**
 * The natives read and write fields 0 and 1.
 */
public class ImageStore
{
    private MediaImage image;
    private int id;

    private ImageStore()
    {
    }

    public static int addEntry(MediaImage image)
    {
        return addEntry0(image);
    }

    public static ImageStore getEntry(int id)
    {
        return getEntry0(id);
    }

    public MediaImage getImage()
    {
        return image;
    }

    public int getId()
    {
        return id;
    }

    public byte[] getData()
    {
        return getImageData(id);
    }

    private static native int addEntry0(MediaImage image);

    private static native byte[] getImageData(int id);

    private static native ImageStore getEntry0(int id);
}
