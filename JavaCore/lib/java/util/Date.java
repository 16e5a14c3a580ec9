package java.util;

public class Date
{
    private long time;

    public Date()
    {
    }
}
