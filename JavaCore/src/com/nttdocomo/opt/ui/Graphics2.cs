using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.opt.ui
{
    internal class Graphics2
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            native_methods.Add("com/nttdocomo/opt/ui/Graphics2.drawNthImage0(Lcom/nttdocomo/ui/MediaImage;III)V", new drawNthImage0());
            native_methods.Add("com/nttdocomo/opt/ui/Graphics2.drawImage0(Lcom/nttdocomo/ui/Image;IIIIIIII)V", new drawImage0());
            native_methods.Add("com/nttdocomo/opt/ui/Graphics2.setRenderMode0(IIII)V", new setRenderMode0());
        }

        sealed class setRenderMode0 : Method
        {
            public setRenderMode0()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 5;
            }
            /// <summary>
            /// Five slots: the receiver plus four ints, popped last-first; v5, the first int, and
            /// the receiver are discarded.
            /// </summary>
            public override void Execute(Environment env)
            {
                int v1 = env.DataStack.PopInt();
                int v2 = env.DataStack.PopInt();
                int v3 = env.DataStack.PopInt();
                int v5 = env.DataStack.PopInt();
                JavaObject img = env.DataStack.Pop() as JavaObject;
                env.vm.Graphics.setRenderMode(env.ID, v3, v2, v1);
            }
        }
        sealed class drawNthImage0 : Method
        {
            public drawNthImage0()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                // Parameter count 0 means nothing is popped before the assertion, so the caller's
                // arguments stay on the stack.
                this.parameters_size = this.parameters_real_size = 0;
            }
            public override void Execute(Environment env)
            {
                env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            }
        }
        sealed class drawImage0 : Method
        {
            public drawImage0()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 0;
            }
            public override void Execute(Environment env)
            {
                env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            }
        }
    }
}
