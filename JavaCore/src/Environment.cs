using System;

namespace JavaCore
{
    /// <summary>
    /// The operand stack of an Environment. Every frame's operands live on it, one entry a value
    /// (a long is one entry).
    /// </summary>
    public class DataStack
    {
        object[] stack;
        public int sp;

        public DataStack(int size)
        {
            stack = new object[size];
        }

        public void Push(object o)
        {
            stack[sp++] = o;
        }

        public object Pop()
        {
            object o = stack[--sp];
            stack[sp] = null;
            return o;
        }

        public object Peek(int depth)
        {
            return stack[sp - 1 - depth];
        }

        public int PopInt() { return (int)Pop(); }
        public long PopLong() { return (long)Pop(); }
        public int[] PopIntArray() { return (int[])Pop(); }
        public byte[] PopUnsignedByteArray() { return (byte[])Pop(); }
    }

    /// <summary>
    /// A running bytecode method: its locals, and where its operands start on the DataStack.
    /// </summary>
    public class Frame
    {
        public Method method;
        public Frame parent;
        public object[] locals;
        public int stackBase;
        public int depth;

        public Frame(Method method, Frame parent, int max_locals)
        {
            this.method = method;
            this.parent = parent;
            this.locals = new object[max_locals];
            this.depth = parent == null ? 1 : parent.depth + 1;
        }
    }

    /// <summary>
    /// Reports a failed condition on standard error; the run goes on.
    /// </summary>
    public class Debug
    {
        public void Assert(bool condition, string message, string detail)
        {
            if (!condition)
            {
                Console.Error.WriteLine(message + " " + detail);
            }
        }
    }

    /// <summary>
    /// One Java thread of the VM.
    /// </summary>
    public class Environment
    {
        public VM vm;
        public DataStack DataStack;
        public Debug Debug = new Debug();
        public int ID;
        public Frame current;

        public Environment(VM vm, int id)
        {
            this.vm = vm;
            this.ID = id;
            this.DataStack = new DataStack(vm.config.dataStackSize);
        }

        /// <summary>
        /// Runs m to its end; its arguments are already pushed and its result is left pushed.
        /// </summary>
        public void ExecuteFromNative(Method m)
        {
            m.Execute(this);
        }

        /// <summary>
        /// Runs the class's &lt;clinit&gt;, after its superclass's, the first time it is asked.
        /// </summary>
        public void InitializeClass(JavaClass jc)
        {
            if (jc == null || jc.initialized)
            {
                return;
            }
            jc.initialized = true;
            InitializeClass(jc.superClass);
            Method clinit;
            if (jc.declared.TryGetValue("<clinit>()V", out clinit))
            {
                clinit.Execute(this);
            }
        }
    }
}
