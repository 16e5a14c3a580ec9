package com.nttdocomo.io;

import java.io.ByteArrayInputStream;
import java.io.ByteArrayOutputStream;
import java.io.InputStream;
import java.io.OutputStream;
import javax.microedition.io.Connection;

public class HttpConnection implements Connection
{
    private String url;
    private String requestMethod;
    private ByteArrayOutputStream body;
    private byte[] response;

    public HttpConnection(String url)
    {
        this.url = url;
        this.requestMethod = "GET";
    }

    public void setRequestMethod(String method)
    {
        requestMethod = method;
    }

    public OutputStream openOutputStream()
    {
        body = new ByteArrayOutputStream();
        return body;
    }

    public void connect()
    {
        byte[] data;
        if (body == null)
        {
            data = new byte[0];
        }
        else
        {
            data = body.toByteArray();
        }
        response = connect0(url, data);
    }

    public InputStream openInputStream()
    {
        return new ByteArrayInputStream(response);
    }

    public void close()
    {
    }

    private static native byte[] connect0(String url, byte[] body);
}
