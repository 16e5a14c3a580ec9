import com.nttdocomo.opt.ui.j3d.Math;
import com.nttdocomo.ui.IApplication;

public class MathJob extends IApplication
{
    public void start()
    {
        Show.ints("Math", new int[] { Math.sqrt(16), Math.sin(0), Math.cos(0), Math.atan2(0, 1) });
    }
}
