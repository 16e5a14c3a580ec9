package com.nttdocomo.ui;

/**
 * setData must stay the first method (table slot 12).
 */
class MediaSoundImpl extends MediaDataImpl implements MediaSound
{
    byte[] data;

    MediaSoundImpl(String location)
    {
        super(location);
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
