import com.nttdocomo.ui.Dialog;

/** Shows a dialog whose text is numbers, written with the app's own code. */
class Show
{
    static void ints(String title, int[] values)
    {
        byte[] buf = new byte[values.length * 12];
        int n = 0;
        for (int i = 0; i < values.length; i++)
        {
            if (i > 0)
            {
                buf[n++] = ' ';
            }
            int v = values[i];
            if (v < 0)
            {
                buf[n++] = '-';
                v = -v;
            }
            byte[] digits = new byte[11];
            int d = 0;
            do
            {
                digits[d++] = (byte) ('0' + v % 10);
                v /= 10;
            } while (v > 0);
            while (d > 0)
            {
                buf[n++] = digits[--d];
            }
        }
        byte[] text = new byte[n];
        for (int i = 0; i < n; i++)
        {
            text[i] = buf[i];
        }
        text(title, new String(text));
    }

    static void text(String title, String text)
    {
        Dialog d = new Dialog(Dialog.DIALOG_INFO, title);
        d.setText(text);
        d.show();
    }
}
