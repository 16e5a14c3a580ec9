package javax.microedition.io;

import com.nttdocomo.io.HttpConnection;

public class Connector
{
    public static Connection open(String name)
    {
        return new HttpConnection(name);
    }
}
