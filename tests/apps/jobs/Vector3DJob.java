import com.nttdocomo.opt.ui.j3d.Vector3D;
import com.nttdocomo.ui.IApplication;

public class Vector3DJob extends IApplication
{
    public void start()
    {
        Vector3D a = new Vector3D(4096, 0, 0);
        Vector3D b = new Vector3D(0, 4096, 0);
        Vector3D c = new Vector3D();
        c.cross(a, b);
        int dot = a.dot(new Vector3D(8192, 5, 7));
        a.cross(b);
        Vector3D n = new Vector3D(3, 4, 0);
        n.normalize();
        Show.ints("Vector3D", new int[] { a.x, a.y, a.z, c.x, c.y, c.z, dot, n.x, n.y, n.z });
    }
}
