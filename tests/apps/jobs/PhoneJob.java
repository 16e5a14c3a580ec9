import com.nttdocomo.ui.IApplication;
import com.nttdocomo.util.Phone;

public class PhoneJob extends IApplication
{
    public void start()
    {
        Phone.call("0123");
        Show.text("Phone", Phone.getProperty(1));
    }
}
