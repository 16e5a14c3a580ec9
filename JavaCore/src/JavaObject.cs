namespace JavaCore
{
    public class JavaObject
    {
        public JavaClass jc;
        public Variable[] fields;

        public JavaObject(JavaClass jc)
        {
            this.jc = jc;
            // A class entry that no jar holds gives an object without fields.
            fields = new Variable[jc == null ? 0 : jc.fieldDescriptors.Count];
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i] = new Variable(JavaClass.DefaultValue(jc.fieldDescriptors[i]));
            }
        }

        /// <summary>
        /// A java/lang/String whose value is the whole of s.
        /// </summary>
        public JavaObject(JavaClass stringClass, string s)
            : this(stringClass)
        {
            fields[0].SetObject(s.ToCharArray());
        }
    }
}
