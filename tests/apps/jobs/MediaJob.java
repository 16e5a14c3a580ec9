import com.nttdocomo.ui.IApplication;
import com.nttdocomo.ui.MediaImage;
import com.nttdocomo.ui.MediaManager;
import com.nttdocomo.ui.MediaSound;

/** DoJa below 3.0: use() loads the media's data; the results stay in the static fields. */
public class MediaJob extends IApplication
{
    static MediaImage scratchpad, resource;
    static MediaSound sound;
    static MediaImage slice;

    public void start()
    {
        scratchpad = MediaManager.getImage("scratchpad:///1;pos=16");
        scratchpad.use();
        resource = MediaManager.getImage("resource:///Show.class");
        resource.use();
        sound = MediaManager.getSound("scratchpad:///0");
        sound.use();
        slice = MediaManager.getImage("scratchpad:///1;pos=16,length=10");
        slice.use();
    }
}

class MediaDisposedJob extends IApplication
{
    public void start()
    {
        MediaImage image = MediaManager.getImage("scratchpad:///0");
        image.dispose();
        image.use();
    }
}

class MediaPastJob extends IApplication
{
    public void start()
    {
        MediaManager.getImage("scratchpad:///0;pos=41").use();
    }
}
