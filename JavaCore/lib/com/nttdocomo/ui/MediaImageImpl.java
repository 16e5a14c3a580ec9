package com.nttdocomo.ui;

/**
 * setData must stay the first method (table slot 12), and data and storeNo fields 4 and 6.
 */
class MediaImageImpl extends MediaDataImpl implements MediaImage
{
    int width;
    byte[] data;
    int height;
    int storeNo;

    MediaImageImpl(String location, byte[] data, int storeNo)
    {
        super(location);
        this.data = data;
        this.storeNo = storeNo;
    }

    /** The loaded bytes; null when use() read nothing, which keeps the data already there. */
    void setData(byte[] data)
    {
        if (data != null)
        {
            this.data = data;
        }
    }
}
