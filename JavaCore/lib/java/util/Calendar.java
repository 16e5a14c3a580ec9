package java.util;

public class Calendar
{
    public static final int YEAR = 1;
    public static final int MONTH = 2;
    public static final int DATE = 5;

    protected int[] fields;

    protected Calendar()
    {
        fields = new int[17];
    }

    public static Calendar getInstance()
    {
        Calendar calendar = new Calendar();
        calendar.getTime();
        return calendar;
    }

    public final int get(int field)
    {
        return fields[field];
    }

    public final native Date getTime();
}
