using System;
using System.Collections.Generic;

namespace JavaCore.java.util
{
    class Calendar
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            native_methods.Add("java/util/Calendar.getTime()Ljava/util/Date;", new getTime());
        }

        sealed class getTime : Method
        {
            public getTime() : base(METHOD_ATTRIBUTE.PUBLIC | METHOD_ATTRIBUTE.FINAL)
            {
            }
            /// <summary>
            /// Writes year, zero-based month and day into the calendar's field array at indices 1,
            /// 2 and 5; the Date pushed holds the current time, milliseconds since 1970 UTC.
            /// </summary>
            public override void Execute(Environment env)
            {
                JavaObject calendar = env.DataStack.Pop() as JavaObject;
                JavaObject ret = new JavaObject(env.vm.getClass("java/util/Date"));
                ret.fields[0].SetObject(DateTimeOffset.Now.ToUnixTimeMilliseconds());
                
                int[] date = calendar.fields[0].GetIntArray();
                date[1] = DateTime.Now.Year;
                date[2] = DateTime.Now.Month - 1;
                date[5] = DateTime.Now.Day;
                calendar.fields[0].SetIntArray(date);
                env.DataStack.Push(ret);
            }
        }
    }
}
