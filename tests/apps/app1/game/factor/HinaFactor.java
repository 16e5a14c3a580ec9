package game.factor;

import com.nttdocomo.ui.Image;

/** Field 16 (q) takes the image; constant-pool entry 121 is the class T. */
public class HinaFactor
{
    int a, b, c, d, e, f, g, h, i, j, k, l, m, n, o, p;
    public Object q;

    public void setImage(Image image)
    {
    }

    // Pads the constant pool (an Integer, then a String and its Utf8 per literal) to put T at #121.
    Object z()
    {
        int v = 100000;
        Object[] w = {
            "A", "B", "C", "D", "E", "F", "G", "H", "I", "J", "K", "L", "M", "N", "O", "P", "Q", "R", "S", "T", "U", "V", "W", "X", "Y", "Z",
            "a", "b", "c", "d", "e", "f", "g", "h", "i", "j", "k", "l", "m", "n", "o", "p", "q", "r", "s", "t", "u", "v", "w", "x", "y", "z", "0", "1", "2", "3"
        };
        return T.s;
    }
}
