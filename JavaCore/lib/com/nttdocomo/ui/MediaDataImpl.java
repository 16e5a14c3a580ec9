package com.nttdocomo.ui;

/**
 * The natives read fields 0 to 2 and call use(), unuse(), dispose() as table slots 9 to 11;
 * below DoJa 3.0 use() is a native that loads the data and hands it to slot 12.
 */
abstract class MediaDataImpl implements MediaResource
{
    String location;
    int used;
    int disposed;

    MediaDataImpl(String location)
    {
        this.location = location;
    }

    public void use()
    {
        used = 1;
    }

    public void unuse()
    {
        used = 0;
    }

    public void dispose()
    {
        disposed = 1;
    }
}
