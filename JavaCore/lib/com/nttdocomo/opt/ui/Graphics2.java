package com.nttdocomo.opt.ui;

import com.nttdocomo.ui.Graphics;
import com.nttdocomo.ui.Image;
import com.nttdocomo.ui.MediaImage;

public class Graphics2 extends Graphics
{
    /** The native drops its first int and hands mode, src, dst on to the renderer. */
    public void setRenderMode(int mode, int src, int dst)
    {
        setRenderMode0(0, mode, src, dst);
    }

    public void drawNthImage(MediaImage image, int x, int y, int n)
    {
        drawNthImage0(image, x, y, n);
    }

    public void drawImage(Image image, int dx, int dy, int sx, int sy, int width, int height,
        int mode, int param)
    {
        drawImage0(image, dx, dy, sx, sy, width, height, mode, param);
    }

    private native void setRenderMode0(int unused, int mode, int src, int dst);

    private static native void drawNthImage0(MediaImage image, int x, int y, int n);

    private static native void drawImage0(Image image, int dx, int dy, int sx, int sy,
        int width, int height, int mode, int param);
}
