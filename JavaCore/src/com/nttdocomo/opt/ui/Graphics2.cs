/*
 * Registers native handlers for three Graphics2 methods, each keyed by its class, name and JVM
 * descriptor. setRenderMode0 pops its four int arguments and the receiver off the data stack. It
 * then forwards three of the ints, with the current environment ID, to the VM's graphics object.
 * The two drawing handlers only raise a debug assertion and leave the stack untouched.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.opt.ui
{
    internal class Graphics2
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            // Dictionary.Add throws on a key that is already present, so each descriptor may be
            // registered only once across all such registration calls.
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
            /// Five slots: the receiver plus four ints, popped last-first; the first int, unused,
            /// and the receiver are discarded.
            /// </summary>
            public override void Execute(Environment env)
            {
                int dst = env.DataStack.PopInt();
                int src = env.DataStack.PopInt();
                int mode = env.DataStack.PopInt();
                env.DataStack.PopInt();
                env.DataStack.Pop();
                // The ints reach setRenderMode as mode, src, dst, the reverse of the order they
                // were popped in, which restores the Java call order.
                env.vm.Graphics.setRenderMode(env.ID, mode, src, dst);
            }
        }
        sealed class drawNthImage0 : Method
        {
            public drawNthImage0()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 0;
            }
            public override void Execute(Environment env)
            {
                // Nothing is popped or pushed, so this assertion is the handler's only effect.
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
