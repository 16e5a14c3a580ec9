package com.nttdocomo.opt.ui.j3d;

public class Vector3D
{
    public int x;
    public int y;
    public int z;

    public Vector3D()
    {
    }

    public Vector3D(int x, int y, int z)
    {
        this.x = x;
        this.y = y;
        this.z = z;
    }

    /** this = this x v */
    public void cross(Vector3D v)
    {
        int[] r = toArray();
        VecCross(r, v.toArray());
        set(r);
    }

    /** this = a x b */
    public void cross(Vector3D a, Vector3D b)
    {
        int[] r = new int[3];
        VecCross2(r, a.toArray(), b.toArray());
        set(r);
    }

    public int dot(Vector3D v)
    {
        return VecDot(toArray(), v.toArray());
    }

    public void normalize()
    {
        int[] r = toArray();
        VecNormalize(r);
        set(r);
    }

    private int[] toArray()
    {
        int[] r = new int[3];
        r[0] = x;
        r[1] = y;
        r[2] = z;
        return r;
    }

    private void set(int[] r)
    {
        x = r[0];
        y = r[1];
        z = r[2];
    }

    private static native void VecCross(int[] v1, int[] v2);

    private static native void VecCross2(int[] res, int[] v1, int[] v2);

    private static native int VecDot(int[] v1, int[] v2);

    private static native void VecNormalize(int[] v);
}
