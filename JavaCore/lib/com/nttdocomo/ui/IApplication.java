package com.nttdocomo.ui;

public abstract class IApplication
{
    public IApplication()
    {
    }

    public abstract void start();
}
