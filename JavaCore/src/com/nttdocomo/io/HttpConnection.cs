/*
 * Supplies the native body of HttpConnection.connect0, which turns an app's POST into a call of
 * the VM's ProxyHttpPost hook. DefineNativeMethod adds it under its full signature to the table
 * the VM builds. When the app calls it, Execute pops the body and the URL, splits the body into a
 * query table and pushes the hook's byte array as the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

namespace JavaCore.com.nttdocomo.io
{
    class HttpConnection
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            // Dictionary.Add throws if another native already took this key.
            native_methods.Add("com/nttdocomo/io/HttpConnection.connect0(Ljava/lang/String;[B)[B", new connect0());
        }

        sealed class connect0 : Method
        {
            public connect0()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                // The method is static, so it takes two slots: the URL string and the byte array.
                this.parameters_size = this.parameters_real_size = 2;
            }
            /// <summary>
            /// Hands the URL and the body's name=value pairs, split on '&amp;' and the first '=',
            /// to the VM's proxy callback, and pushes the bytes it answers.
            /// </summary>
            public override void Execute(Environment env)
            {
                // Arguments come off the stack in reverse order, so the body, the last one, is
                // popped first.
                byte[] body = env.DataStack.PopUnsignedByteArray();
                JavaObject url = env.DataStack.Pop() as JavaObject;
                Hashtable query = new Hashtable();
                // For example, "a=1&b=c=d&x" gives a→"1" and b→"c=d", and "x", having no '=', is
                // dropped.
                foreach (string pair in Encoding.GetEncoding("shift_jis").GetString(body).Split('&'))
                {
                    int idx = pair.IndexOf('=');
                    if (idx >= 0)
                    {
                        query[pair.Substring(0, idx)] = pair.Substring(idx + 1);
                    }
                }
                // fields[0] holds the string's chars, as JavaObject's string constructor sets
                // them.
                env.DataStack.Push(env.vm.ProxyHttpPost(env, new string(url.fields[0].GetCharArray()), query));
            }
        }
    }
}
