package com.nttdocomo.ui;

public interface MediaPresenter
{
}
