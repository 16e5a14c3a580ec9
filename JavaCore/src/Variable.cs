namespace JavaCore
{
    /// <summary>
    /// One slot of a field, a static field or a constant-pool entry. Ints and longs are kept boxed,
    /// arrays and JavaObjects as they are.
    /// </summary>
    public class Variable
    {
        public object value;

        public Variable(object value)
        {
            this.value = value;
        }

        public int GetInt() { return (int)value; }
        public void SetInt(int v) { value = v; }
        public object GetObject() { return value; }
        public void SetObject(object v) { value = v; }
        public int[] GetIntArray() { return value as int[]; }
        public void SetIntArray(int[] v) { value = v; }
        public object[] GetObjectArray() { return value as object[]; }
        public void SetObjectArray(object[] v) { value = v; }
        public char[] GetCharArray() { return value as char[]; }
        public byte[] GetByteArray() { return value as byte[]; }
    }
}
