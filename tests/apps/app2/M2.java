import com.nttdocomo.ui.IApplication;
import com.nttdocomo.ui.MediaPresenter;

/** Sends events to o.mediaAction; after each shows the states, the plays and the slot's listener. */
public class M2 extends IApplication
{
    o q = new o();

    public void start()
    {
        q.p = new MediaPresenter[] { new P(), new P(), new P() };
        q.s = new int[3];
        q.l = new boolean[] { false, true, false };
        q.k = new L[] { new L(), new L(), new L() };
        q.c = 1;
        event(1, 1, 5);
        event(1, 3, 6);
        event(1, 2, 7);
        event(0, 1, 4);
        event(0, 3, 8);
        q.c = 2;
        event(2, 1, 9);
    }

    void event(int k, int i, int j)
    {
        q.mediaAction(q.p[k], i, j);
        L l = q.k[k];
        X2.show(X2.text(new int[] { k, i, j }), X2.text(new int[] { q.s[0], q.s[1], q.s[2],
            ((P) q.p[0]).n, ((P) q.p[1]).n, ((P) q.p[2]).n, l.m == q.p[k] ? 1 : 0, l.i, l.j, l.n }));
    }
}

/** Fields: 0 presenters, 2 states, 3 loop flags, 5 control state, 6 listeners. */
class o
{
    MediaPresenter[] p;
    int u;
    int[] s;
    boolean[] l;
    int w;
    int c;
    L[] k;

    public void mediaAction(MediaPresenter m, int i, int j)
    {
        s[0] = 7;
    }
}

/** play() is the 8th method: table slot 16; it counts the plays. */
class P implements MediaPresenter
{
    int n;

    public void a() { }
    public void b() { }
    public void c() { }
    public void d() { }
    public void e() { }
    public void f() { }
    public void g() { }

    public void play()
    {
        n++;
    }
}

/** event is the 2nd method: table slot 10; it keeps what it was given and counts. */
class L
{
    MediaPresenter m;
    int i, j, n;

    public void a() { }

    public void event(MediaPresenter m, int i, int j)
    {
        this.m = m;
        this.i = i;
        this.j = j;
        n++;
    }
}
