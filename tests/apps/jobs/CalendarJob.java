import com.nttdocomo.ui.IApplication;
import java.util.Calendar;

public class CalendarJob extends IApplication
{
    public void start()
    {
        Calendar cal = Calendar.getInstance();
        Show.ints("Calendar", new int[] { cal.get(Calendar.YEAR), cal.get(Calendar.MONTH), cal.get(Calendar.DATE) });
    }
}
