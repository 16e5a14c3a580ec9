import com.nttdocomo.ui.Dialog;
import com.nttdocomo.ui.IApplication;
import com.nttdocomo.ui.Image;
import game.factor.HinaFactor;
import game.factor.T;

/** Fills T's tables, calls HinaFactor.setImage, and shows the image check and both tables. */
public class A1 extends IApplication
{
    public void start()
    {
        // Shift_JIS bytes, one char a byte: hashes 4335132, 4687216, 4698 and 4459.
        T.s = new String[] { " ", sjis(0x8F, 0x49, 0x97, 0xB9), sjis(0x96, 0xDF, 0x82, 0xE9), "abc" };
        T.t = new String[] { sjis(0x94, 0x6E), "dog", sjis(0x89, 0xD4) };
        HinaFactor h = new HinaFactor();
        Image image = Image.createImage(1, 1);
        h.setImage(image);
        show("image", h.q == image ? "set" : "unset");
        for (int i = 0; i < T.s.length; i++)
        {
            show("s", T.s[i]);
        }
        for (int i = 0; i < T.t.length; i++)
        {
            show("t", T.t[i]);
        }
    }

    static String sjis(int a, int b)
    {
        return new String(new byte[] { (byte) a, (byte) b });
    }

    static String sjis(int a, int b, int c, int d)
    {
        return new String(new byte[] { (byte) a, (byte) b, (byte) c, (byte) d });
    }

    static void show(String title, String text)
    {
        Dialog d = new Dialog(Dialog.DIALOG_INFO, title);
        d.setText(text);
        d.show();
    }
}
