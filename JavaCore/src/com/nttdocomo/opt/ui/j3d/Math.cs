/*
 * Registers four integer math natives that pop int arguments, compute with System.Math in double
 * precision and push a truncated int result. Sin, cos and atan2 map their outputs onto a 0 to 4096
 * range through the PAI and PAI_2 constants, while square root returns the plain integer part.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.opt.ui.j3d
{
    public class Math
    {
        /// <summary>
        /// Rounded pi, shared with PAI_2 by the sin, cos and atan2 range mapping.
        /// </summary>
        public const double PAI = 3.14159265359;
        public const double PAI_2 = PAI*2;// 6.28318530718;

        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            // Math
            native_methods.Add("com/nttdocomo/opt/ui/j3d/Math.MatSqrt(I)I", new MatSqrt());
            native_methods.Add("com/nttdocomo/opt/ui/j3d/Math.MatSin(I)I", new MatSin());
            native_methods.Add("com/nttdocomo/opt/ui/j3d/Math.MatCos(I)I", new MatCos());
            native_methods.Add("com/nttdocomo/opt/ui/j3d/Math.MatAtan2(II)I", new MatAtan2());
        }

        sealed class MatSqrt : Method
        {
            public MatSqrt()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                double r;
                int value = env.DataStack.PopInt();
                // The int widens to double, and the cast below truncates toward zero, so 10 gives
                // 3.16 and then 3.
                r = System.Math.Sqrt(value);
                int ret = (int)r;
                env.DataStack.Push(ret);
            }
        }
        sealed class MatSin : Method
        {
            public MatSin()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int angle = env.DataStack.PopInt();
                // The popped int goes straight to Sin as radians, and the result is offset by PAI
                // and divided by PAI_2: angle 0 gives (0 + π) / 2π = 0.5, pushed as 2048.
                double r = (System.Math.Sin(angle) + PAI) / PAI_2;
                int ret = (int)(r*4096);
                env.DataStack.Push(ret);
            }
        }
        sealed class MatCos : Method
        {
            public MatCos()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int angle = env.DataStack.PopInt();
                // Same mapping as MatSin: angle 0 gives cos 1, and (1 + π) / 2π ≈ 0.659 is pushed
                // as 2699.
                double r = (System.Math.Cos(angle) + PAI) / PAI_2;
                int ret = (int)(r * 4096);
                env.DataStack.Push(ret);
            }
        }
        sealed class MatAtan2 : Method
        {
            public MatAtan2()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 2;
            }
            public override void Execute(Environment env)
            {
                // The last argument is popped first, so x is the second Java argument and y the
                // first, matching atan2(y, x).
                int x = env.DataStack.PopInt();
                int y = env.DataStack.PopInt();

                double arg1 = ((float)x / 4096) * PAI_2;
                double arg2 = ((float)y / 4096) * PAI_2;
                double r = System.Math.Atan2(arg2, arg1);
                // Atan2's result in (-π, π] is shifted and scaled onto 0 to 4096: inputs x = 4096,
                // y = 0 give atan2(0, 2π) = 0, pushed as 2048.
                int ret = (int)(((r + PAI) / PAI_2) * 4096);
                env.DataStack.Push(ret);
            }
        }
    }
}
