import com.nttdocomo.ui.IApplication;

/** The VM's rules: virtual dispatch, fields super-first, class init before first use, unregistered natives. */
public class RulesJob extends IApplication
{
    public void start()
    {
        int before = Counter.log;
        int value = Counter.value;
        Base b = new Derived();
        Show.ints("Rules", new int[] { before, value, Counter.log, b.two(), new Object().hashCode() });
    }
}

class Counter
{
    static int log = 1;
    static int value = compute();

    static int compute()
    {
        log = log * 10 + 2;
        return 42;
    }
}

class Base
{
    int a;
    int b;

    int one()
    {
        return 1;
    }

    int two()
    {
        return 2;
    }
}

class Derived extends Base
{
    int c;

    int three()
    {
        return 3;
    }

    int two()
    {
        return 20;
    }
}
