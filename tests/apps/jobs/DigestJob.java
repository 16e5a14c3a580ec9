import com.nttdocomo.ui.IApplication;
import com.nttdocomo.util.MessageDigest;

public class DigestJob extends IApplication
{
    public void start()
    {
        byte[] digest = MessageDigest.getInstance("MD5").digest(new byte[] { 'a', 'b', 'c' });
        byte[] hex = new byte[digest.length * 2];
        byte[] digits = new byte[] { '0', '1', '2', '3', '4', '5', '6', '7', '8', '9', 'a', 'b', 'c', 'd', 'e', 'f' };
        for (int i = 0; i < digest.length; i++)
        {
            hex[i * 2] = digits[(digest[i] >> 4) & 15];
            hex[i * 2 + 1] = digits[digest[i] & 15];
        }
        Show.text("MD5", new String(hex));
    }
}
