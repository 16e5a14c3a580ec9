import com.nttdocomo.io.HttpConnection;
import com.nttdocomo.ui.IApplication;
import java.io.InputStream;
import java.io.OutputStream;
import javax.microedition.io.Connector;

public class HttpJob extends IApplication
{
    public void start()
    {
        HttpConnection post = (HttpConnection) Connector.open("http://example/score");
        post.setRequestMethod("POST");
        OutputStream out = post.openOutputStream();
        out.write(new byte[] { 'a', '=', '1', '&', 'b', '=', '2' });
        post.connect();
        InputStream in = post.openInputStream();
        int answer = in.read();
        post.close();
        HttpConnection get = (HttpConnection) Connector.open("http://example/empty");
        get.connect();
        Show.ints("HTTP", new int[] { answer, get.openInputStream().read() });
    }
}
