package java.util;

public class Vector
{
    protected Object[] elementData;
    protected int elementCount;

    public Vector()
    {
        elementData = new Object[10];
    }

    public native int size();

    public native Object elementAt(int index);

    public int indexOf(Object elem)
    {
        return indexOf(elem, 0);
    }

    public native int indexOf(Object elem, int index);

    public native boolean contains(Object elem);

    public void addElement(Object obj)
    {
        if (elementCount == elementData.length)
        {
            Object[] data = new Object[elementData.length * 2 + 1];
            for (int i = 0; i < elementCount; i++)
            {
                data[i] = elementData[i];
            }
            elementData = data;
        }
        elementData[elementCount] = obj;
        elementCount++;
    }
}
