/*
 * Provides 3-component integer vector math in fixed point, where 4096 stands for 1.0. For DoJa k30
 * and later it also registers four natives built on that math. Each native pops Java int array
 * references from the data stack. The cross and normalize natives write their results into those
 * arrays in place, so the Java caller sees the change, while the dot native pushes an int.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.opt.ui.j3d
{
    class Vector3D
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            // Below k30 none of the four descriptors are added to the table.
            if (doja >= VM.TDojaVersion.k30)
            {
                native_methods.Add("com/nttdocomo/opt/ui/j3d/Vector3D.VecCross([I[I)V", new VecCross());
                native_methods.Add("com/nttdocomo/opt/ui/j3d/Vector3D.VecCross2([I[I[I)V", new VecCross2());
                native_methods.Add("com/nttdocomo/opt/ui/j3d/Vector3D.VecDot([I[I)I", new VecDot());
                native_methods.Add("com/nttdocomo/opt/ui/j3d/Vector3D.VecNormalize([I)V", new VecNormalize());
            }
        }

        /// <summary>
        /// r may be the same array as a or b, since each component reads only its own index.
        /// </summary>
        public static void Sub(int[] r, int[] a, int[] b)
        {
            r[0] = a[0] - b[0];
            r[1] = a[1] - b[1];
            r[2] = a[2] - b[2];
        }

        /// <summary>
        /// Result is rescaled by 4096 after the multiply, so with 4096 = 1.0 the cross of
        /// (4096,0,0) and (0,4096,0) gives (0,0,4096). r must not alias a or b: r[0] is written
        /// before r[1] and r[2] read a[0] and b[0].
        /// </summary>
        public static void Cross(int[] r, int[] a, int[] b)
        {
            r[0] = (a[1] * b[2] - a[2] * b[1]) / 4096;
            r[1] = (a[2] * b[0] - a[0] * b[2]) / 4096;
            r[2] = (a[0] * b[1] - a[1] * b[0]) / 4096;
        }

        /// <summary>
        /// The products are 32-bit ints, so components above 46340 in magnitude overflow before the
        /// division; (4096,0,0)·(4096,0,0) gives 16777216 / 4096 = 4096.
        /// </summary>
        public static int Dot(int[] a, int[] b)
        {
            return (a[0] * b[0] + a[1] * b[1] + a[2] * b[2]) / 4096;
        }
        public static void Normalize(int[] r)
        {
            // s is 4096 divided by the length, so (3,4,0) has length 5, s = 819.2, and after
            // truncation becomes (2457,3276,0); the squared sum is int arithmetic with the same
            // overflow limit as Dot.
            float s = 1f / (float)System.Math.Sqrt(r[0] * r[0] + r[1] * r[1] + r[2] * r[2]) * 4096f;

            r[0] = (int)(r[0] * s);
            r[1] = (int)(r[1] * s);
            r[2] = (int)(r[2] * s);
        }

        sealed class VecCross : Method
        {
            public VecCross()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 2;
            }
            public override void Execute(Environment env)
            {
                // Arguments come off in reverse, so the second Java array pops first.
                int[] v2 = env.DataStack.PopIntArray();
                int[] v1 = env.DataStack.PopIntArray();
                // The cross product goes to a temporary array and is then copied into v1, so v1
                // ends up holding v1 × v2 and v2 is unchanged.
                int[] r = new int[3];
                Vector3D.Cross(r, v1, v2);
                v1[0] = r[0];
                v1[1] = r[1];
                v1[2] = r[2];
            }
        }
        sealed class VecCross2 : Method
        {
            public VecCross2()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 3;
            }
            public override void Execute(Environment env)
            {
                int[] v2 = env.DataStack.PopIntArray();
                int[] v1 = env.DataStack.PopIntArray();
                int[] res = env.DataStack.PopIntArray();

                // The result lands in res, the first Java argument, which must be a different
                // array from v1 and v2 because of Cross's aliasing rule.
                Vector3D.Cross(res, v1, v2);

            }
        }
        sealed class VecDot : Method
        {
            public VecDot()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 2;
            }
            public override void Execute(Environment env)
            {
                int[] v2 = env.DataStack.PopIntArray();
                int[] v1 = env.DataStack.PopIntArray();
                // Dot's fixed-point result becomes the method's int return value.
                env.DataStack.Push(Vector3D.Dot(v1, v2));
            }
        }
        sealed class VecNormalize : Method
        {
            public VecNormalize()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int[] vec = env.DataStack.PopIntArray();
                // Normalizes the Java array in place; nothing is pushed.
                Vector3D.Normalize(vec);
            }
        }
    }
}
