/*
 * Parses a class file in one forward pass in the constructor: the constant pool first, then the
 * superclass and interfaces, fields, and methods. Superclass and interfaces are fetched through
 * the VM during that pass, so a class's field list and virtual table can begin with copies of its
 * superclass's. Fieldref and Methodref entries become MemberRef objects that the interpreter fills
 * with cached lookups. Class constants stay empty until the VM calls ResolveClassConstants. The
 * static lookup helpers walk the superclass chain, and for static fields and subtype checks also
 * the interfaces.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace JavaCore
{
    /// <summary>
    /// A Fieldref, Methodref or InterfaceMethodref of the constant pool, resolved on first use.
    /// </summary>
    public class MemberRef
    {
        public string className;
        public string name;
        public string descriptor;
        /// <summary>
        /// For a method ref, the number of DataStack entries its arguments take, where a long or
        /// double counts as one; fields keep 0. Resolve peeks this deep to find the receiver.
        /// </summary>
        public int argEntries;
        public JavaClass owner;
        /// <summary>
        /// Field slot, or for a static the index into the owner's static_fields. It is -1 until
        /// first use.
        /// </summary>
        public int index = -1;
        public Method method;
    }

    /// <summary>
    /// A class parsed from a class file and linked: its superclass loaded, its field layout, virtual
    /// method table and class constants resolved, and its methods bound to the VM's natives.
    /// </summary>
    public class JavaClass
    {
        const byte CONSTANT_Utf8 = 1, CONSTANT_Integer = 3, CONSTANT_Float = 4, CONSTANT_Long = 5,
            CONSTANT_Double = 6, CONSTANT_Class = 7, CONSTANT_String = 8, CONSTANT_NameAndType = 12;

        public string name;
        public int this_hash;
        public JavaClass superClass;
        public List<JavaClass> interfaces = new List<JavaClass>();
        public bool initialized;

        public byte[] tags;
        public Variable[] constants;
        /// <summary>
        /// Raw operand indices of each pool entry: for a Class, String and similar entries cpA
        /// holds the name index. For refs, cpA is the class and cpB the NameAndType; for
        /// NameAndType, cpA is the name and cpB the descriptor.
        /// </summary>
        ushort[] cpA, cpB;

        public List<string> fieldNames = new List<string>();
        public List<string> fieldDescriptors = new List<string>();
        public List<string> staticNames = new List<string>();
        public List<string> staticDescriptors = new List<string>();
        public Variable[] static_fields;

        public Method[] methods;
        public Dictionary<string, int> vtableIndex = new Dictionary<string, int>();
        public Dictionary<string, Method> declared = new Dictionary<string, Method>();

        public JavaClass(VM vm, string name, byte[] data)
        {
            this.name = name;
            this.this_hash = VM.HashCode(name);
            // Skips the 4-byte magic and the 2-byte minor and major versions. Pool indices start
            // at 1, so slot 0 stays empty.
            int p = 8;
            int count = U2(data, ref p);
            tags = new byte[count];
            constants = new Variable[count];
            cpA = new ushort[count];
            cpB = new ushort[count];
            for (int i = 1; i < count; i++)
            {
                byte tag = data[p++];
                tags[i] = tag;
                constants[i] = new Variable(null);
                switch (tag)
                {
                    case CONSTANT_Utf8:
                        int len = U2(data, ref p);
                        constants[i].SetObject(DecodeUtf8(data, p, len));
                        p += len;
                        break;
                    case CONSTANT_Integer:
                        constants[i].SetInt((int)U4(data, ref p));
                        break;
                    case CONSTANT_Float:
                        constants[i].SetObject(BitConverter.Int32BitsToSingle((int)U4(data, ref p)));
                        break;
                    case CONSTANT_Long:
                    case CONSTANT_Double:
                        long l = ((long)U4(data, ref p) << 32) | U4(data, ref p);
                        constants[i].SetObject(tag == CONSTANT_Long ? (object)l : BitConverter.Int64BitsToDouble(l));
                        // A long or double takes two pool indices. The second gets an empty
                        // Variable so later loops over every index find no null there.
                        constants[++i] = new Variable(null);
                        break;
                    case CONSTANT_Class:
                    case CONSTANT_String:
                    // MethodType, Module and Package entries carry a single u2.
                    case 16:
                    case 19:
                    case 20:
                        cpA[i] = (ushort)U2(data, ref p);
                        break;
                    // MethodHandle has a one-byte reference kind followed by a u2 reference index.
                    case 15:
                        cpA[i] = data[p++];
                        cpB[i] = (ushort)U2(data, ref p);
                        break;
                    default:
                        // Fieldref, Methodref, InterfaceMethodref, NameAndType and the dynamic
                        // entries carry two u2 values.
                        cpA[i] = (ushort)U2(data, ref p);
                        cpB[i] = (ushort)U2(data, ref p);
                        break;
                }
            }
            // A second pass is needed because a ref may point at a NameAndType that appears later
            // in the pool.
            for (int i = 1; i < count; i++)
            {
                if (tags[i] >= 9 && tags[i] <= 11)
                {
                    MemberRef r = new MemberRef();
                    r.className = ClassName(cpA[i]);
                    // cpB[i] is the NameAndType; its own cpA and cpB give the member's name and
                    // descriptor.
                    r.name = Utf8(cpA[cpB[i]]);
                    r.descriptor = Utf8(cpB[cpB[i]]);
                    r.argEntries = tags[i] == 9 ? 0 : ArgumentKinds(r.descriptor).Count;
                    constants[i].SetObject(r);
                }
            }

            // Access flags and this_class are skipped; the class's name is passed in instead.
            p += 4; // access_flags, this_class
            int super_index = U2(data, ref p);
            vm.RegisterClass(this);
            if (super_index != 0)
            {
                superClass = vm.getClass(ClassName(super_index));
            }
            int interfaces_count = U2(data, ref p);
            for (int i = 0; i < interfaces_count; i++)
            {
                JavaClass jc = vm.getClass(ClassName(U2(data, ref p)));
                // An interface that the VM returns as null is left out of the list.
                if (jc != null)
                {
                    interfaces.Add(jc);
                }
            }

            if (superClass != null)
            {
                // Instance fields start with the superclass's list, so an inherited field keeps
                // the same index in every subclass.
                fieldNames.AddRange(superClass.fieldNames);
                fieldDescriptors.AddRange(superClass.fieldDescriptors);
            }
            List<Variable> statics = new List<Variable>();
            int fields_count = U2(data, ref p);
            for (int i = 0; i < fields_count; i++)
            {
                ushort flags = (ushort)U2(data, ref p);
                string fname = Utf8(U2(data, ref p));
                string fdesc = Utf8(U2(data, ref p));
                // Starts from the type's zero value; see DefaultValue.
                Variable v = new Variable(DefaultValue(fdesc));
                int attributes_count = U2(data, ref p);
                for (int a = 0; a < attributes_count; a++)
                {
                    string aname = Utf8(U2(data, ref p));
                    int alen = (int)U4(data, ref p);
                    if (aname == "ConstantValue")
                    {
                        // Reads the pool index without moving p; the p += alen below skips the
                        // whole attribute either way.
                        int ci = (data[p] << 8) | data[p + 1];
                        // A String constant is interned through the VM. Any other constant uses
                        // the value already stored in the pool.
                        v.SetObject(tags[ci] == CONSTANT_String ? vm.Intern(Utf8(cpA[ci])) : constants[ci].GetObject());
                    }
                    p += alen;
                }
                if ((flags & METHOD_ATTRIBUTE.STATIC) != 0)
                {
                    staticNames.Add(fname);
                    staticDescriptors.Add(fdesc);
                    statics.Add(v);
                }
                else
                {
                    fieldNames.Add(fname);
                    fieldDescriptors.Add(fdesc);
                }
            }
            static_fields = statics.ToArray();

            List<Method> table = new List<Method>();
            if (superClass != null)
            {
                // The table starts as a copy of the superclass's, so an inherited method keeps its
                // slot and an override can replace it in place.
                table.AddRange(superClass.methods);
                foreach (KeyValuePair<string, int> e in superClass.vtableIndex)
                {
                    vtableIndex.Add(e.Key, e.Value);
                }
            }
            int methods_count = U2(data, ref p);
            for (int i = 0; i < methods_count; i++)
            {
                ushort flags = (ushort)U2(data, ref p);
                // Name and descriptor are joined, as in "toString()Ljava/lang/String;", and that
                // key is used for vtableIndex, declared and FindMethod.
                string mname = Utf8(U2(data, ref p)) + Utf8(U2(data, ref p));
                byte[] code = null;
                int max_locals = 0;
                int attributes_count = U2(data, ref p);
                for (int a = 0; a < attributes_count; a++)
                {
                    string aname = Utf8(U2(data, ref p));
                    int alen = (int)U4(data, ref p);
                    if (aname == "Code")
                    {
                        // Code attribute layout: max_stack at p, max_locals at p+2, code_length at
                        // p+4, and the bytecode from p+8.
                        max_locals = (data[p + 2] << 8) | data[p + 3];
                        int code_length = (data[p + 4] << 24) | (data[p + 5] << 16) | (data[p + 6] << 8) | data[p + 7];
                        code = new byte[code_length];
                        Array.Copy(data, p + 8, code, 0, code_length);
                    }
                    p += alen;
                }

                Method m;
                string key = name + "." + mname;
                // A native registered under "class.name+descriptor" wins over the bytecode, even
                // for a method not flagged native.
                if (vm.NativeMethods.TryGetValue(key, out m))
                {
                }
                else if ((flags & METHOD_ATTRIBUTE.NATIVE) != 0)
                {
                    m = new UnimplementedMethod(flags, mname);
                }
                else
                {
                    m = new JavaMethod(flags, this, mname, code, max_locals);
                }
                m.className = name;
                m.methodName = mname;
                declared[mname] = m;

                // Static, private, <init> and <clinit> methods get no vtable slot and are reached
                // only through declared.
                if ((flags & (METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.PRIVATE)) == 0 && mname[0] != '<')
                {
                    int slot;
                    if (vtableIndex.TryGetValue(mname, out slot))
                    {
                        // An override takes the inherited slot; a new name is appended at the end.
                        table[slot] = m;
                    }
                    else
                    {
                        vtableIndex.Add(mname, table.Count);
                        table.Add(m);
                    }
                }
            }
            methods = table.ToArray();
        }

        /// <summary>
        /// Loads the classes that the constant pool names; an entry whose class is in no jar stays
        /// empty. The VM calls it once the classes being loaded are complete.
        /// </summary>
        public void ResolveClassConstants(VM vm)
        {
            for (int i = 1; i < tags.Length; i++)
            {
                // Array class names, those starting with '[', are left unresolved; InstanceOf and
                // anewarray handle them by name.
                if (tags[i] == CONSTANT_Class && ClassName(i)[0] != '[')
                {
                    constants[i].SetObject(vm.getClass(ClassName(i)));
                }
            }
        }

        public string Utf8(int index)
        {
            return constants[index].GetObject() as string;
        }

        public string ClassName(int index)
        {
            return Utf8(cpA[index]);
        }

        /// <summary>
        /// The text of a CONSTANT_String entry.
        /// </summary>
        public string StringConstant(int index)
        {
            return Utf8(cpA[index]);
        }

        public static object DefaultValue(string descriptor)
        {
            switch (descriptor[0])
            {
                case 'J': return 0L;
                case 'F': return 0f;
                case 'D': return 0d;
                case 'L':
                case '[': return null;
                default: return 0;
            }
        }

        /// <summary>
        /// The first character of each argument's descriptor ('J' for a long, 'L' for any reference).
        /// </summary>
        public static List<char> ArgumentKinds(string descriptor)
        {
            List<char> kinds = new List<char>();
            // For "(I[JLjava/lang/String;D)V" the loop gives I, L, L, D. The array's 'J' is never
            // read as its own kind because c is taken before the '[' run is skipped.
            int i = descriptor.IndexOf('(') + 1;
            while (descriptor[i] != ')')
            {
                char c = descriptor[i];
                while (descriptor[i] == '[')
                {
                    i++;
                }
                if (descriptor[i] == 'L')
                {
                    // Jumps to the ';' closing the class name; the i++ below then moves past it.
                    i = descriptor.IndexOf(';', i);
                }
                i++;
                kinds.Add(c == '[' ? 'L' : c);
            }
            return kinds;
        }

        /// <summary>
        /// The declared method of this class or the nearest superclass.
        /// </summary>
        public Method FindMethod(string nameAndDescriptor)
        {
            // Walks only superclasses; interfaces are not searched.
            for (JavaClass jc = this; jc != null; jc = jc.superClass)
            {
                Method m;
                if (jc.declared.TryGetValue(nameAndDescriptor, out m))
                {
                    return m;
                }
            }
            return null;
        }

        /// <summary>
        /// The index of an instance field; the class's own fields shadow its superclasses'.
        /// </summary>
        public int FindField(string fname, string fdesc)
        {
            // Searching from the end finds the most derived field first, since the class's own
            // fields come after the inherited ones.
            for (int i = fieldNames.Count - 1; i >= 0; i--)
            {
                if (fieldNames[i] == fname && fieldDescriptors[i] == fdesc)
                {
                    return i;
                }
            }
            throw new Exception("NoSuchFieldError: " + name + "." + fname);
        }

        /// <summary>
        /// The class that declares a static field, looked for in this class, its interfaces, then
        /// its superclass.
        /// </summary>
        public JavaClass FindStaticOwner(string fname, string fdesc, out int index)
        {
            for (int i = 0; i < staticNames.Count; i++)
            {
                if (staticNames[i] == fname && staticDescriptors[i] == fdesc)
                {
                    index = i;
                    return this;
                }
            }
            // Interfaces are searched depth first, before the superclass.
            foreach (JavaClass jc in interfaces)
            {
                JavaClass owner = jc.FindStaticOwner(fname, fdesc, out index);
                if (owner != null)
                {
                    return owner;
                }
            }
            // When nothing matches anywhere, the result is null and index ends as -1.
            index = -1;
            return superClass == null ? null : superClass.FindStaticOwner(fname, fdesc, out index);
        }

        public bool IsSubclassOf(JavaClass other)
        {
            // Counts the class itself, each superclass, and every interface reachable from them.
            for (JavaClass jc = this; jc != null; jc = jc.superClass)
            {
                if (jc == other)
                {
                    return true;
                }
                foreach (JavaClass i in jc.interfaces)
                {
                    if (i.IsSubclassOf(other))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Class-file integers are big-endian.
        /// </summary>
        static int U2(byte[] data, ref int p)
        {
            int v = (data[p] << 8) | data[p + 1];
            p += 2;
            return v;
        }

        static uint U4(byte[] data, ref int p)
        {
            uint v = ((uint)data[p] << 24) | ((uint)data[p + 1] << 16) | ((uint)data[p + 2] << 8) | data[p + 3];
            p += 4;
            return v;
        }

        /// <summary>
        /// The class file's modified UTF-8: a NUL is two bytes, and a supplementary character is
        /// two three-byte surrogates.
        /// </summary>
        static string DecodeUtf8(byte[] data, int p, int len)
        {
            StringBuilder sb = new StringBuilder(len);
            int end = p + len;
            while (p < end)
            {
                int b = data[p++];
                if (b < 0x80)
                {
                    sb.Append((char)b);
                }
                else if ((b & 0xE0) == 0xC0)
                {
                    // Two-byte form, which also decodes the encoded NUL C0 80 to 0. C3 A9 gives
                    // (0x03 << 6) | 0x29 = 0xE9.
                    sb.Append((char)(((b & 0x1F) << 6) | (data[p++] & 0x3F)));
                }
                else
                {
                    // Three-byte form. Each surrogate half is kept as its own char, which is how
                    // .NET strings store supplementary characters anyway.
                    sb.Append((char)(((b & 0x0F) << 12) | ((data[p] & 0x3F) << 6) | (data[p + 1] & 0x3F)));
                    p += 2;
                }
            }
            return sb.ToString();
        }
    }
}
