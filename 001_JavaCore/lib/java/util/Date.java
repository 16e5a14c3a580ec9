package java.util;

public class Date
{
    public Date()
    {
    }
}
