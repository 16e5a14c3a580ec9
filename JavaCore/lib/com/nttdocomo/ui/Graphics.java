package com.nttdocomo.ui;

public class Graphics
{
}
