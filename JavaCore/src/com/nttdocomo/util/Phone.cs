/*
 * Registers handlers for Phone.call and Phone.getProperty0. call pops nothing and only raises a
 * debug assertion. getProperty0 pops its int argument, pushes a new String object as the return
 * value and then raises the same assertion.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.util
{
    class Phone
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            native_methods.Add("com/nttdocomo/util/Phone.call(Ljava/lang/String;)V", new call());
            native_methods.Add("com/nttdocomo/util/Phone.getProperty0(I)Ljava/lang/String;", new getProperty0());
        }

        sealed class call : Method
        {
            public call()
                : base(METHOD_ATTRIBUTE.PUBLIC | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.FINAL | METHOD_ATTRIBUTE.NATIVE)
            {
                // One slot, the String argument; the method is static, so there is no receiver
                // slot.
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            }
        }
        sealed class getProperty0 : Method
        {
            public getProperty0()
                : base(METHOD_ATTRIBUTE.PUBLIC | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int num = env.DataStack.PopInt();
                // The return value is pushed before the assertion, so the caller still gets a
                // String if the assertion does not end execution.
                Object o = new JavaObject(env.vm.StringClass, "");
                env.DataStack.Push(o);
                env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            }
        }
    }
}
