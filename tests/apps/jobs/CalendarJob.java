import com.nttdocomo.ui.IApplication;
import java.util.Calendar;
import java.util.Date;

public class CalendarJob extends IApplication
{
    static Date time;

    public void start()
    {
        Calendar cal = Calendar.getInstance();
        time = cal.getTime();
        Show.ints("Calendar", new int[] { cal.get(Calendar.YEAR), cal.get(Calendar.MONTH), cal.get(Calendar.DATE) });
    }
}
