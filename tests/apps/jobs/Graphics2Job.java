import com.nttdocomo.opt.ui.Graphics2;
import com.nttdocomo.ui.IApplication;
import com.nttdocomo.ui.Image;
import com.nttdocomo.ui.MediaManager;

public class Graphics2Job extends IApplication
{
    public void start()
    {
        Image image = Image.createImage(8, 8);
        Graphics2 g = (Graphics2) image.getGraphics();
        g.setRenderMode(1, 2, 3);
        g.drawNthImage(MediaManager.getImage(new byte[] { 1 }), 0, 0, 0);
        g.drawImage(image, 0, 0, 8, 8, 0, 0, 8, 8);
        Show.ints("Graphics2", new int[] { 7 });
    }
}
