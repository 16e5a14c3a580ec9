package com.nttdocomo.ui;

public interface MediaImage extends MediaResource
{
}
