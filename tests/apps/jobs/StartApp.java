import com.nttdocomo.ui.IApplication;

public class StartApp extends IApplication
{
    public void start()
    {
        Show.text("Hello", "i-appli");
    }
}
