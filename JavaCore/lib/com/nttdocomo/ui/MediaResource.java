package com.nttdocomo.ui;

public interface MediaResource
{
    void use();

    void unuse();

    void dispose();
}
