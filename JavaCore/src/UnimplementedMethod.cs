namespace JavaCore
{
    /// <summary>
    /// A method that is native in its class file and has no native of the VM: it pops its
    /// arguments, reports non-implementation and pushes 0 or null where it returns a value.
    /// </summary>
    sealed class UnimplementedMethod : Method
    {
        char returnKind;

        public UnimplementedMethod(ushort access_flags, string methodName)
            : base(access_flags)
        {
            JavaMethod.CountParameters(this, (access_flags & METHOD_ATTRIBUTE.STATIC) == 0, methodName);
            returnKind = methodName[methodName.IndexOf(')') + 1];
        }

        public override void Execute(Environment env)
        {
            for (int i = 0; i < parameters_real_size; i++)
            {
                env.DataStack.Pop();
            }
            env.Debug.Assert(false, "It is a method of non-implementation.", this.ToString());
            if (returnKind != 'V')
            {
                env.DataStack.Push(JavaClass.DefaultValue(returnKind.ToString()));
            }
        }
    }
}
