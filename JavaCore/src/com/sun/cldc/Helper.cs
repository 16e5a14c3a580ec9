/*
 * Registers internalNameForEncoding under the com/sun/cldc/i18n/Helper descriptor. It discards the
 * encoding name it is given and returns a new String "ISO8859_1" on every call.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.sun.cldc
{
    class i18n
    {
        internal class Helper
        {
            internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
            {
                native_methods.Add("com/sun/cldc/i18n/Helper.internalNameForEncoding(Ljava/lang/String;)Ljava/lang/String;", new internalNameForEncoding());
            }

            sealed class internalNameForEncoding : Method
            {
                public internalNameForEncoding()
                    : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC)
                {
                    this.parameters_size = this.parameters_real_size = 1;
                }
                public override void Execute(Environment env)
                {
                    // Drops the String argument; its value has no effect on the result.
                    env.DataStack.Pop();
                    env.DataStack.Push(new JavaObject(env.vm.StringClass, "ISO8859_1"));
                }
            }
        }
    }
}
