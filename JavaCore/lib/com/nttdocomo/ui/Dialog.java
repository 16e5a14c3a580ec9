package com.nttdocomo.ui;

public class Dialog
{
    public static final int DIALOG_INFO = 0;
    public static final int DIALOG_WARNING = 1;
    public static final int DIALOG_ERROR = 2;
    public static final int DIALOG_YESNO = 3;
    public static final int DIALOG_YESNOCANCEL = 4;

    private int type;
    private String title;
    private String text;

    public Dialog(int type, String title)
    {
        this.type = type;
        this.title = title;
        this.text = "";
    }

    public void setText(String text)
    {
        this.text = text;
    }

    public int show()
    {
        show(title, text, type);
        return getResult();
    }

    static native void show(String title, String text, int type);

    static native int getResult();
}
