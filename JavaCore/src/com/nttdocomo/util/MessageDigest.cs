/*
 * Registers digestMD5, which pops a Java byte array, hashes it with the .NET MD5 provider and
 * pushes the 16-byte digest as the method's return value.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

namespace JavaCore.com.nttdocomo.util
{
    class MessageDigest
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            native_methods.Add("com/nttdocomo/util/MessageDigest.digestMD5([B)[B", new digestMD5());
        }

        sealed class digestMD5 : Method
        {
            public digestMD5()
                : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {

                // The array is the only stack slot, matching parameters_size 1 for this static
                // method.
                byte[] buffer = env.DataStack.PopUnsignedByteArray();
                {
                    MD5 md5 = new MD5CryptoServiceProvider();
                    // ComputeHash returns 16 bytes for any input length, including an empty array.
                    byte[] buf = md5.ComputeHash(buffer);
                    env.DataStack.Push(buf);
                }
                env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            }
        }
    }
}
