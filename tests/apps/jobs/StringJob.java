import com.nttdocomo.ui.IApplication;

public class StringJob extends IApplication
{
    public void start()
    {
        byte[] bytes = new byte[] { 0x41, (byte) 0xE9 };
        Show.text(new String(bytes), new String(bytes, "ISO8859_1"));
    }
}
