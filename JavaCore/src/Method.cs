using System;

namespace JavaCore
{
    /// <summary>
    /// The access flags of a class file's method_info.
    /// </summary>
    public static class METHOD_ATTRIBUTE
    {
        public const ushort PUBLIC = 0x0001;
        public const ushort PRIVATE = 0x0002;
        public const ushort STATIC = 0x0008;
        public const ushort FINAL = 0x0010;
        public const ushort NATIVE = 0x0100;
    }

    /// <summary>
    /// A method as the VM calls it: its arguments are on the DataStack, and its result is left there.
    /// </summary>
    public abstract class Method
    {
        public ushort access_flags;
        public ushort parameters_size;
        public ushort parameters_real_size;
        public string className;
        public string methodName;

        public Method(ushort access_flags)
        {
            this.access_flags = access_flags;
        }

        public abstract void Execute(Environment env);

        public override string ToString()
        {
            return className + "." + methodName;
        }
    }
}
