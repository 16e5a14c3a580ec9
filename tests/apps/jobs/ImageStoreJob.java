import com.nttdocomo.system.ImageStore;
import com.nttdocomo.ui.IApplication;
import com.nttdocomo.ui.MediaImage;
import com.nttdocomo.ui.MediaManager;

public class ImageStoreJob extends IApplication
{
    public void start()
    {
        MediaManager.getImage(new byte[] { 9 });
        MediaImage image = MediaManager.getImage(new byte[] { 5, 6, 7 });
        int id = ImageStore.addEntry(image);
        ImageStore entry = ImageStore.getEntry(id);
        byte[] data = entry.getData();
        Show.ints("ImageStore", new int[] { id, entry.getId(), entry.getImage() == image ? 1 : 0, data.length, data[0], data[2],
            ImageStore.getEntry(id + 1) == null ? 1 : 0, ImageStore.getEntry(-1) == null ? 1 : 0 });
    }
}
