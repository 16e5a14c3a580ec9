import com.nttdocomo.ui.Dialog;
import com.nttdocomo.ui.IApplication;

/** Calls x.b from ao.c, from here and from ao.a, showing the count and the table after each. */
public class X2 extends IApplication
{
    public void start()
    {
        // Shift_JIS bytes, one char a byte: entry 1 hashes 4335132, a guard key; entry 2 4687216.
        x v = new x();
        v.t = new String[] { "abc", sjis(0x8F, 0x49, 0x97, 0xB9), sjis(0x96, 0xDF, 0x82, 0xE9) };
        ao a = new ao();
        a.v = v;
        a.c();
        show("c", v);
        v.b();
        show("start", v);
        a.a();
        show("a", v);
        // Entry 1 hashes 4687216, no guard key.
        x w = new x();
        w.t = new String[] { "abc", sjis(0x96, 0xDF, 0x82, 0xE9), sjis(0x8F, 0x49, 0x97, 0xB9) };
        a.v = w;
        a.a();
        show("w", w);
    }

    static void show(String title, x v)
    {
        show(title, text(new int[] { v.n }));
        for (int i = 0; i < v.t.length; i++)
        {
            show(title, v.t[i]);
        }
    }

    static String sjis(int a, int b, int c, int d)
    {
        return new String(new byte[] { (byte) a, (byte) b, (byte) c, (byte) d });
    }

    /** The numbers in decimal, separated by spaces. */
    static String text(int[] v)
    {
        byte[] b = new byte[v.length * 11];
        int p = 0;
        for (int k = 0; k < v.length; k++)
        {
            int d = 1;
            while (d * 10 <= v[k])
            {
                d *= 10;
            }
            for (; d > 0; d /= 10)
            {
                b[p++] = (byte) ('0' + v[k] / d % 10);
            }
            b[p++] = ' ';
        }
        byte[] r = new byte[p - 1];
        for (int i = 0; i < r.length; i++)
        {
            r[i] = b[i];
        }
        return new String(r);
    }

    static void show(String title, String text)
    {
        Dialog d = new Dialog(Dialog.DIALOG_INFO, title);
        d.setText(text);
        d.show();
    }
}

class y
{
    int a, b;
}

/** Field 4 (n) is the count, field 6 (t) the table; the override replaces b(). */
class x extends y
{
    int c, d, n;
    Object e;
    String[] t;

    void b()
    {
        n += 100;
    }
}

class ao
{
    x v;

    boolean a()
    {
        v.b();
        return true;
    }

    boolean c()
    {
        v.b();
        return true;
    }
}
