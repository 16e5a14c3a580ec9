package com.nttdocomo.ui;

import com.nttdocomo.opt.ui.Graphics2;

public class Image
{
    private int width;
    private int height;

    private Image(int width, int height)
    {
        this.width = width;
        this.height = height;
    }

    public static Image createImage(int width, int height)
    {
        return new Image(width, height);
    }

    public Graphics getGraphics()
    {
        return new Graphics2();
    }
}
