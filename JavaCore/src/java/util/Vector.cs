/*
 * Registers natives for four java.util.Vector methods that read the Vector object directly: field
 * 0 is the backing element array and field 1 the element count. size and elementAt only read these
 * fields. indexOf and contains scan the first count elements, matching a null target by reference.
 * Any other target is compared by calling its Java equals through JavaEquals, which re-enters the
 * interpreter once per element.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.java.util
{
    class Vector
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            native_methods.Add("java/util/Vector.size()I", new size());
            native_methods.Add("java/util/Vector.elementAt(I)Ljava/lang/Object;", new elementAt());
            native_methods.Add("java/util/Vector.indexOf(Ljava/lang/Object;I)I", new indexOf());
            native_methods.Add("java/util/Vector.contains(Ljava/lang/Object;)Z", new contains());
        }

        /// <summary>
        /// other.equals(o), run through slot 2 of other's method table, java/lang/Object's equals.
        /// </summary>
        static bool JavaEquals(Environment env, JavaObject other, JavaObject o)
        {
            // The receiver and then the argument are pushed as a call frame; the called equals
            // must leave exactly one int, which is read as a Java boolean.
            env.DataStack.Push(other);
            env.DataStack.Push(o);
            env.ExecuteFromNative(other.jc.methods[2]);
            return env.DataStack.PopInt() != 0;
        }

        sealed class size : Method
        {
            public size() : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                JavaObject vecObj = env.DataStack.Pop() as JavaObject;
                // Returns the count field rather than the backing array's length.
                env.DataStack.Push(vecObj.fields[1].GetInt());
            }
        }
        sealed class elementAt : Method
        {
            public elementAt() : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 2;
            }
            public override void Execute(Environment env)
            {
                int i = env.DataStack.PopInt();
                JavaObject vecObj = env.DataStack.Pop() as JavaObject;
                // An index that is negative or past the end of the backing array throws
                // IndexOutOfRangeException from the .NET array.
                env.DataStack.Push(vecObj.fields[0].GetObjectArray()[i]);
            }
        }
        sealed class indexOf : Method
        {
            public indexOf() : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 3;
            }
            /// <summary>
            /// Comparison is by equals(); a start index beyond count returns -1 and a negative one
            /// throws.
            /// </summary>
            public override void Execute(Environment env)
            {
                // Arguments pop in reverse: start index, target, then the receiver.
                int index = env.DataStack.PopInt();
                JavaObject other = env.DataStack.Pop() as JavaObject;
                JavaObject vecObj = env.DataStack.Pop() as JavaObject;

                JavaObject[] vec = vecObj.fields[0].GetObjectArray() as JavaObject[];
                int count = vecObj.fields[1].GetInt();

                if (other == null)
                {
                    // A null target matches only a null element; for [a, null, b] with index 0 the
                    // result is 1.
                    for (int i = index; i < count; i++) if (vec[i] == null) { env.DataStack.Push(i); return; }
                }
                else
                {
                    // The target's equals is invoked with each element as its argument, so null
                    // elements are passed to equals rather than skipped.
                    for (int i = index; i < count; i++) if (JavaEquals(env, other, vec[i])) { env.DataStack.Push(i); return; }
                }
                env.DataStack.Push(-1);
            }
        }
        sealed class contains : Method
        {
            public contains() : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 2;
            }
            public override void Execute(Environment env)
            {
                JavaObject other = env.DataStack.Pop() as JavaObject;
                JavaObject vecObj = env.DataStack.Pop() as JavaObject;

                JavaObject[] vec = vecObj.fields[0].GetObjectArray() as JavaObject[];
                int count = vecObj.fields[1].GetInt();

                if (other == null)
                {
                    // Runs the same scan as indexOf from index 0, pushing 1 or 0 as the Java
                    // boolean result.
                    for (int i = 0; i < count; i++) if (vec[i] == null) { env.DataStack.Push(1); return; }
                }
                else
                {
                    for (int i = 0; i < count; i++) if (JavaEquals(env, other, vec[i])) { env.DataStack.Push(1); return; }
                }
                env.DataStack.Push(0);
            }
        }
    }
}
