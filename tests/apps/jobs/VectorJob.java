import com.nttdocomo.ui.IApplication;
import java.util.Vector;

public class VectorJob extends IApplication
{
    public void start()
    {
        String a = "a", b = "b", c = "c";
        Vector v = new Vector();
        v.addElement(a);
        v.addElement(b);
        v.addElement(c);
        Show.ints("Vector", new int[] { v.size(), v.indexOf(b, 0), v.indexOf(b, 2), v.indexOf(c),
            v.contains("d") ? 1 : 0, v.contains(a) ? 1 : 0, v.elementAt(2) == c ? 1 : 0,
            v.indexOf(new String(new byte[] { 'c' })), v.contains(new String(new byte[] { 'a' })) ? 1 : 0 });
    }
}
