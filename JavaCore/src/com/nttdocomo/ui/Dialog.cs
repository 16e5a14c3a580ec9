/*
 * For DoJa k35 and k51 only, registers show and getResult for Dialog. show pops type, message and
 * title in reverse call order and copies each Java String's character array into a .NET string. It
 * then passes both strings and the type to the VM's RequestDialog. getResult always pushes 0,
 * whatever the dialog did.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.ui
{
    class Dialog
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            // These are exact version matches, so no other version gets these handlers.
            if (doja == VM.TDojaVersion.k35 || doja == VM.TDojaVersion.k51)
            {
                native_methods.Add("com/nttdocomo/ui/Dialog.show(Ljava/lang/String;Ljava/lang/String;I)V", new show());
                native_methods.Add("com/nttdocomo/ui/Dialog.getResult()I", new getResult());
            }
        }

        sealed class show : Method
        {
            public show() : base(METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 3;
            }
            public override void Execute(Environment env)
            {
                int type = env.DataStack.PopInt();
                JavaObject message = env.DataStack.Pop() as JavaObject;
                JavaObject title = env.DataStack.Pop() as JavaObject;
                // A null title or message throws NullReferenceException here, since each String's
                // field 0 is read directly.
                env.vm.RequestDialog(new string(title.fields[0].GetCharArray()), new string(message.fields[0].GetCharArray()), type);
            }
        }
        sealed class getResult : Method
        {
            public getResult() : base(METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 0;
            }
            public override void Execute(Environment env)
            {
                env.DataStack.Push(0);
            }
        }
    }
}
