/*
 * Runs bytecode with one .NET call per Java call. Execute moves the caller's pushed arguments into
 * a new Frame's locals, makes it the Environment's current frame, and runs Interpret. Interpret
 * decodes one opcode at a time against the DataStack shared by all frames. An invoke calls
 * Method.Execute on the same Environment, so a callee's result is already on the stack when
 * control comes back. Resolved fields and methods are cached in the class's MemberRef objects, so
 * they are shared by every run of every method of that class. Java errors are raised as .NET
 * exceptions named after them; no exception table is consulted.
 */
using System;
using System.Collections.Generic;

namespace JavaCore
{
    /// <summary>
    /// A method with bytecode, run by the interpreter. Its operands live on the Environment's
    /// DataStack; a long is one entry there and two local slots.
    /// </summary>
    public class JavaMethod : Method
    {
        public JavaClass jc;
        byte[] code;
        int max_locals;
        bool[] wide;

        public JavaMethod(ushort access_flags, JavaClass jc, string methodName, byte[] code, int max_locals)
            : base(access_flags)
        {
            this.jc = jc;
            this.code = code;
            this.max_locals = max_locals;
            // The receiver counts as one parameter of an instance method.
            wide = CountParameters(this, (access_flags & METHOD_ATTRIBUTE.STATIC) == 0, methodName);
        }

        /// <summary>
        /// Sets parameters_size (slots) and parameters_real_size (DataStack entries) from the
        /// descriptor; gives which entries are longs.
        /// </summary>
        public static bool[] CountParameters(Method m, bool hasThis, string methodName)
        {
            // For a non-static "(IJ)V" the result is [false, false, true]: parameters_size is
            // 1+1+2=4 slots and parameters_real_size is 3 entries.
            List<bool> wide = new List<bool>();
            if (hasThis)
            {
                wide.Add(false);
            }
            int slots = wide.Count;
            foreach (char c in JavaClass.ArgumentKinds(methodName))
            {
                wide.Add(c == 'J' || c == 'D');
                slots += (c == 'J' || c == 'D') ? 2 : 1;
            }
            m.parameters_size = (ushort)slots;
            m.parameters_real_size = (ushort)wide.Count;
            return wide.ToArray();
        }

        public override void Execute(Environment env)
        {
            if (code == null)
            {
                throw new Exception("AbstractMethodError: " + this);
            }
            Frame f = new Frame(this, env.current, max_locals);
            // Depth counts frames from the outermost, so frameStackSize caps how deeply Java calls
            // nest.
            if (f.depth > env.vm.config.frameStackSize)
            {
                throw new Exception("StackOverflowError: " + this);
            }
            int slot = parameters_size;
            // Arguments are popped last-first. For the "(IJ)V" case, the long goes to locals[2],
            // the int to locals[1] and the receiver to locals[0], leaving slot 3 empty.
            for (int i = wide.Length - 1; i >= 0; i--)
            {
                slot -= wide[i] ? 2 : 1;
                f.locals[slot] = env.DataStack.Pop();
            }
            // Taken after the arguments are popped, so a return can clear everything this frame
            // pushed without touching the caller's operands.
            f.stackBase = env.DataStack.sp;
            env.current = f;
            try
            {
                Interpret(env, f);
            }
            finally
            {
                // Restoring in finally keeps the caller's frame current even when an exception
                // passes through.
                env.current = f.parent;
            }
        }

        int S2(int p) { return (short)((code[p] << 8) | code[p + 1]); }
        int U2(int p) { return (code[p] << 8) | code[p + 1]; }
        int S4(int p) { return (code[p] << 24) | (code[p + 1] << 16) | (code[p + 2] << 8) | code[p + 3]; }

        static bool IsWide(object o) { return o is long || o is double; }

        void Interpret(Environment env, Frame f)
        {
            DataStack st = env.DataStack;
            object[] locals = f.locals;
            Variable[] cp = jc.constants;
            int pc = 0;
            while (true)
            {
                // Each case advances pc by the instruction's full length: opcode plus operands.
                int op = code[pc];
                switch (op)
                {
                    case 0x00: pc++; break;                                         // nop
                    case 0x01: st.Push(null); pc++; break;                          // aconst_null
                    case 0x02: case 0x03: case 0x04: case 0x05: case 0x06: case 0x07: case 0x08:
                        // op - 3 maps 0x02 to -1 through 0x08 to 5. Ints are pushed as boxed int
                        // and longs as boxed long, and PopInt and PopLong unbox only those exact
                        // types.
                        st.Push(op - 0x03); pc++; break;                            // iconst_m1..5
                    case 0x09: case 0x0a: st.Push((long)(op - 0x09)); pc++; break;  // lconst
                    // The operand byte is sign-extended, so 0xFF pushes -1.
                    case 0x10: st.Push((int)(sbyte)code[pc + 1]); pc += 2; break;   // bipush
                    case 0x11: st.Push(S2(pc + 1)); pc += 3; break;                 // sipush
                    case 0x12: Ldc(env, code[pc + 1]); pc += 2; break;              // ldc
                    case 0x13: case 0x14: Ldc(env, U2(pc + 1)); pc += 3; break;     // ldc_w, ldc2_w
                    case 0x15: case 0x16: case 0x19:                                // iload, lload, aload
                        st.Push(locals[code[pc + 1]]); pc += 2; break;
                    case 0x1a: case 0x1b: case 0x1c: case 0x1d: st.Push(locals[op - 0x1a]); pc++; break;
                    // lload_n reads a single locals[n] because a long sits whole in its first
                    // slot.
                    case 0x1e: case 0x1f: case 0x20: case 0x21: st.Push(locals[op - 0x1e]); pc++; break;
                    case 0x2a: case 0x2b: case 0x2c: case 0x2d: st.Push(locals[op - 0x2a]); pc++; break;
                    case 0x2e: { int i = st.PopInt(); st.Push(((int[])st.Pop())[i]); pc++; break; }           // iaload
                    case 0x2f: { int i = st.PopInt(); st.Push(((long[])st.Pop())[i]); pc++; break; }          // laload
                    case 0x32: { int i = st.PopInt(); st.Push(((object[])st.Pop())[i]); pc++; break; }        // aaload
                    // Java bytes and booleans are stored as .NET byte[], so a load goes through
                    // sbyte to sign-extend; 0xFF reads as -1.
                    case 0x33: { int i = st.PopInt(); st.Push((int)(sbyte)((byte[])st.Pop())[i]); pc++; break; } // baload
                    // char is unsigned, so it zero-extends.
                    case 0x34: { int i = st.PopInt(); st.Push((int)((char[])st.Pop())[i]); pc++; break; }     // caload
                    case 0x35: { int i = st.PopInt(); st.Push((int)((short[])st.Pop())[i]); pc++; break; }    // saload
                    case 0x36: case 0x37: case 0x3a:                                // istore, lstore, astore
                        locals[code[pc + 1]] = st.Pop(); pc += 2; break;
                    case 0x3b: case 0x3c: case 0x3d: case 0x3e: locals[op - 0x3b] = st.Pop(); pc++; break;
                    case 0x3f: case 0x40: case 0x41: case 0x42: locals[op - 0x3f] = st.Pop(); pc++; break;
                    case 0x4b: case 0x4c: case 0x4d: case 0x4e: locals[op - 0x4b] = st.Pop(); pc++; break;
                    case 0x4f: { int v = st.PopInt(); int i = st.PopInt(); ((int[])st.Pop())[i] = v; pc++; break; }          // iastore
                    case 0x50: { long v = st.PopLong(); int i = st.PopInt(); ((long[])st.Pop())[i] = v; pc++; break; }       // lastore
                    case 0x53: { object v = st.Pop(); int i = st.PopInt(); ((object[])st.Pop())[i] = v; pc++; break; }       // aastore
                    // Stores keep only the low bits: storing 300 into a byte array keeps 44.
                    case 0x54: { int v = st.PopInt(); int i = st.PopInt(); ((byte[])st.Pop())[i] = (byte)v; pc++; break; }   // bastore
                    case 0x55: { int v = st.PopInt(); int i = st.PopInt(); ((char[])st.Pop())[i] = (char)v; pc++; break; }   // castore
                    case 0x56: { int v = st.PopInt(); int i = st.PopInt(); ((short[])st.Pop())[i] = (short)v; pc++; break; } // sastore
                    case 0x57: st.Pop(); pc++; break;                               // pop
                    // A long or double is one entry here, so pop2 removes a second entry only when
                    // the first was narrow.
                    case 0x58: if (!IsWide(st.Pop())) st.Pop(); pc++; break;        // pop2
                    case 0x59: st.Push(st.Peek(0)); pc++; break;                    // dup
                    case 0x5a: { object v1 = st.Pop(); object v2 = st.Pop(); st.Push(v1); st.Push(v2); st.Push(v1); pc++; break; } // dup_x1
                    case 0x5b:                                                      // dup_x2
                        {
                            object v1 = st.Pop(); object v2 = st.Pop();
                            // With a wide value second, ..., v2, v1 becomes ..., v1, v2, v1;
                            // otherwise v1 goes under three entries.
                            if (IsWide(v2)) { st.Push(v1); st.Push(v2); st.Push(v1); }
                            else { object v3 = st.Pop(); st.Push(v1); st.Push(v3); st.Push(v2); st.Push(v1); }
                            pc++; break;
                        }
                    case 0x5c:                                                      // dup2
                        // A wide top entry counts as a whole pair and is duplicated alone.
                        if (IsWide(st.Peek(0))) st.Push(st.Peek(0));
                        else { object v1 = st.Peek(0); object v2 = st.Peek(1); st.Push(v2); st.Push(v1); }
                        pc++; break;
                    case 0x5d:                                                      // dup2_x1
                        {
                            object v1 = st.Pop();
                            if (IsWide(v1)) { object v2 = st.Pop(); st.Push(v1); st.Push(v2); st.Push(v1); }
                            else { object v2 = st.Pop(); object v3 = st.Pop(); st.Push(v2); st.Push(v1); st.Push(v3); st.Push(v2); st.Push(v1); }
                            pc++; break;
                        }
                    case 0x5e:                                                      // dup2_x2
                        {
                            List<object> vs = new List<object>();
                            // n and m are the entry counts of the top and next pair, each 1 if
                            // wide and 2 if not. With four ints a b c d on top, the stack becomes
                            // c d a b c d.
                            int n = IsWide(st.Peek(0)) ? 1 : 2;
                            for (int i = 0; i < n; i++) vs.Add(st.Pop());
                            int m = IsWide(st.Peek(0)) ? 1 : 2;
                            List<object> below = new List<object>();
                            for (int i = 0; i < m; i++) below.Add(st.Pop());
                            for (int i = n - 1; i >= 0; i--) st.Push(vs[i]);
                            for (int i = m - 1; i >= 0; i--) st.Push(below[i]);
                            for (int i = n - 1; i >= 0; i--) st.Push(vs[i]);
                            pc++; break;
                        }
                    case 0x5f: { object v1 = st.Pop(); object v2 = st.Pop(); st.Push(v1); st.Push(v2); pc++; break; } // swap
                    // unchecked wraps like Java: int.MaxValue + 1 gives int.MinValue.
                    case 0x60: { int b = st.PopInt(); int a = st.PopInt(); st.Push(unchecked(a + b)); pc++; break; }     // iadd
                    case 0x61: { long b = st.PopLong(); long a = st.PopLong(); st.Push(unchecked(a + b)); pc++; break; } // ladd
                    case 0x64: { int b = st.PopInt(); int a = st.PopInt(); st.Push(unchecked(a - b)); pc++; break; }     // isub
                    case 0x65: { long b = st.PopLong(); long a = st.PopLong(); st.Push(unchecked(a - b)); pc++; break; } // lsub
                    case 0x68: { int b = st.PopInt(); int a = st.PopInt(); st.Push(unchecked(a * b)); pc++; break; }     // imul
                    case 0x69: { long b = st.PopLong(); long a = st.PopLong(); st.Push(unchecked(a * b)); pc++; break; } // lmul
                    // A divisor of -1 is handled as negation because .NET throws on int.MinValue /
                    // -1 while Java wraps to int.MinValue. A zero divisor still raises .NET's
                    // DivideByZeroException.
                    case 0x6c: { int b = st.PopInt(); int a = st.PopInt(); st.Push(b == -1 ? unchecked(-a) : a / b); pc++; break; }  // idiv
                    case 0x6d: { long b = st.PopLong(); long a = st.PopLong(); st.Push(b == -1 ? unchecked(-a) : a / b); pc++; break; } // ldiv
                    // Any value mod -1 is 0, and this case avoids the same .NET overflow.
                    case 0x70: { int b = st.PopInt(); int a = st.PopInt(); st.Push(b == -1 ? 0 : a % b); pc++; break; }   // irem
                    case 0x71: { long b = st.PopLong(); long a = st.PopLong(); st.Push(b == -1 ? 0L : a % b); pc++; break; } // lrem
                    case 0x74: st.Push(unchecked(-st.PopInt())); pc++; break;       // ineg
                    case 0x75: st.Push(unchecked(-st.PopLong())); pc++; break;      // lneg
                    // C# masks the shift count to its low 5 bits, or 6 bits for a long, which is
                    // what Java does.
                    case 0x78: { int b = st.PopInt(); int a = st.PopInt(); st.Push(a << b); pc++; break; }            // ishl
                    case 0x79: { int b = st.PopInt(); long a = st.PopLong(); st.Push(a << b); pc++; break; }           // lshl
                    case 0x7a: { int b = st.PopInt(); int a = st.PopInt(); st.Push(a >> b); pc++; break; }            // ishr
                    case 0x7b: { int b = st.PopInt(); long a = st.PopLong(); st.Push(a >> b); pc++; break; }           // lshr
                    // The uint cast makes the shift fill with zeros; -8 >>> 1 gives 0x7FFFFFFC.
                    case 0x7c: { int b = st.PopInt(); int a = st.PopInt(); st.Push((int)((uint)a >> b)); pc++; break; }   // iushr
                    case 0x7d: { int b = st.PopInt(); long a = st.PopLong(); st.Push((long)((ulong)a >> b)); pc++; break; } // lushr
                    case 0x7e: { int b = st.PopInt(); int a = st.PopInt(); st.Push(a & b); pc++; break; }             // iand
                    case 0x7f: { long b = st.PopLong(); long a = st.PopLong(); st.Push(a & b); pc++; break; }         // land
                    case 0x80: { int b = st.PopInt(); int a = st.PopInt(); st.Push(a | b); pc++; break; }             // ior
                    case 0x81: { long b = st.PopLong(); long a = st.PopLong(); st.Push(a | b); pc++; break; }         // lor
                    case 0x82: { int b = st.PopInt(); int a = st.PopInt(); st.Push(a ^ b); pc++; break; }             // ixor
                    case 0x83: { long b = st.PopLong(); long a = st.PopLong(); st.Push(a ^ b); pc++; break; }         // lxor
                    // One-byte local index and a signed one-byte increment; locals[i] must hold a
                    // boxed int.
                    case 0x84: locals[code[pc + 1]] = unchecked((int)locals[code[pc + 1]] + (sbyte)code[pc + 2]); pc += 3; break; // iinc
                    case 0x85: st.Push((long)st.PopInt()); pc++; break;             // i2l
                    case 0x88: st.Push((int)st.PopLong()); pc++; break;             // l2i
                    case 0x91: st.Push((int)(sbyte)st.PopInt()); pc++; break;       // i2b
                    case 0x92: st.Push((int)(char)st.PopInt()); pc++; break;        // i2c
                    case 0x93: st.Push((int)(short)st.PopInt()); pc++; break;       // i2s
                    case 0x94: { long b = st.PopLong(); long a = st.PopLong(); st.Push(a > b ? 1 : a == b ? 0 : -1); pc++; break; } // lcmp
                    case 0x99: case 0x9a: case 0x9b: case 0x9c: case 0x9d: case 0x9e:   // ifeq..ifle
                        // Branch offsets are signed and relative to this opcode's pc; not taken
                        // moves past the 3-byte instruction. op - 0x99 selects the Compare kind,
                        // in the same order as the opcodes.
                        pc += Compare(op - 0x99, st.PopInt(), 0) ? S2(pc + 1) : 3; break;
                    case 0x9f: case 0xa0: case 0xa1: case 0xa2: case 0xa3: case 0xa4:   // if_icmpeq..if_icmple
                        { int b = st.PopInt(); int a = st.PopInt(); pc += Compare(op - 0x9f, a, b) ? S2(pc + 1) : 3; break; }
                    case 0xa5: case 0xa6:                                           // if_acmpeq, if_acmpne
                        { object b = st.Pop(); object a = st.Pop(); pc += (ReferenceEquals(a, b) == (op == 0xa5)) ? S2(pc + 1) : 3; break; }
                    case 0xa7: pc += S2(pc + 1); break;                             // goto
                    case 0xaa:                                                      // tableswitch
                        {
                            // Operands start at the next 4-byte boundary counted from the code's
                            // start. For pc 5 they start at 8, after two padding bytes. The
                            // default offset is at p, low and high follow, and the jump table
                            // begins at p+12.
                            int p = (pc + 4) & ~3;
                            int key = st.PopInt();
                            int low = S4(p + 4), high = S4(p + 8);
                            // For low 10, high 12 and key 11, the offset is read from p+16. Every
                            // offset is relative to the switch's own pc.
                            pc += (key < low || key > high) ? S4(p) : S4(p + 12 + (key - low) * 4);
                            break;
                        }
                    case 0xab:                                                      // lookupswitch
                        {
                            int p = (pc + 4) & ~3;
                            int key = st.PopInt();
                            int npairs = S4(p + 4);
                            int offset = S4(p);
                            for (int i = 0; i < npairs; i++)
                            {
                                // Match and offset pairs are 8 bytes each from p+8, scanned in
                                // order. With no match the default offset at p is used.
                                if (S4(p + 8 + i * 8) == key)
                                {
                                    offset = S4(p + 12 + i * 8);
                                    break;
                                }
                            }
                            pc += offset;
                            break;
                        }
                    case 0xac: case 0xad: case 0xb0:                                // ireturn, lreturn, areturn
                        {
                            // The result is popped, the frame's leftovers are cleared, and the
                            // result is pushed back where the caller's arguments were.
                            object v = st.Pop();
                            while (st.sp > f.stackBase) st.Pop();
                            st.Push(v);
                            return;
                        }
                    case 0xb1:                                                      // return
                        while (st.sp > f.stackBase) st.Pop();
                        return;
                    case 0xb2: case 0xb3:                                           // getstatic, putstatic
                        {
                            // The constant's MemberRef caches the owner and index, so the lookup
                            // runs once per pool entry.
                            MemberRef r = (MemberRef)cp[U2(pc + 1)].GetObject();
                            if (r.owner == null)
                            {
                                r.owner = env.vm.getClass(r.className).FindStaticOwner(r.name, r.descriptor, out r.index);
                            }
                            // Runs on every access; InitializeClass returns at once when the class
                            // is already marked.
                            env.InitializeClass(r.owner);
                            if (op == 0xb2) st.Push(r.owner.static_fields[r.index].GetObject());
                            else r.owner.static_fields[r.index].SetObject(st.Pop());
                            pc += 3; break;
                        }
                    case 0xb4: case 0xb5:                                           // getfield, putfield
                        {
                            MemberRef r = (MemberRef)cp[U2(pc + 1)].GetObject();
                            if (r.index < 0)
                            {
                                // The index comes from the class named in the ref; it stays valid
                                // for subclass objects because their field lists begin with it.
                                r.index = env.vm.getClass(r.className).FindField(r.name, r.descriptor);
                            }
                            if (op == 0xb4) st.Push(((JavaObject)st.Pop()).fields[r.index].GetObject());
                            else { object v = st.Pop(); ((JavaObject)st.Pop()).fields[r.index].SetObject(v); }
                            pc += 3; break;
                        }
                    case 0xb6: case 0xb7: case 0xb8: case 0xb9:                     // invokevirtual, invokespecial, invokestatic, invokeinterface
                        {
                            MemberRef r = (MemberRef)cp[U2(pc + 1)].GetObject();
                            Method m = Resolve(env, op, r);
                            // invokeinterface carries two extra bytes: a count and a zero.
                            pc += op == 0xb9 ? 5 : 3;
                            m.Execute(env);
                            break;
                        }
                    case 0xbb:                                                      // new
                        {
                            // Filled by ResolveClassConstants. A class found in no jar leaves null
                            // here, which becomes NoClassDefFoundError.
                            JavaClass c = (JavaClass)cp[U2(pc + 1)].GetObject();
                            if (c == null)
                            {
                                throw new Exception("NoClassDefFoundError: " + jc.ClassName(U2(pc + 1)));
                            }
                            // The class is initialized before its first instance is allocated.
                            env.InitializeClass(c);
                            st.Push(new JavaObject(c));
                            pc += 3; break;
                        }
                    case 0xbc: st.Push(NewArray(code[pc + 1], st.PopInt())); pc += 2; break;   // newarray
                    case 0xbd:                                                      // anewarray
                        {
                            int n = st.PopInt();
                            // A component that is itself an array gives object[]; any other
                            // component gives JavaObject[].
                            st.Push(jc.ClassName(U2(pc + 1))[0] == '[' ? new object[n] : new JavaObject[n]);
                            pc += 3; break;
                        }
                    case 0xbe: st.Push(((Array)st.Pop()).Length); pc++; break;      // arraylength
                    // The exception table is never searched, so every athrow leaves the
                    // interpreter as a .NET exception naming the thrown class.
                    case 0xbf: throw new Exception("Uncaught exception: " + ((JavaObject)st.Pop()).jc.name);  // athrow
                    case 0xc0:                                                      // checkcast
                        {
                            object o = st.Peek(0);
                            if (o != null && !InstanceOf(o, U2(pc + 1)))
                            {
                                throw new Exception("ClassCastException: " + jc.ClassName(U2(pc + 1)));
                            }
                            pc += 3; break;
                        }
                    case 0xc1:                                                      // instanceof
                        {
                            object o = st.Pop();
                            st.Push(o != null && InstanceOf(o, U2(pc + 1)) ? 1 : 0);
                            pc += 3; break;
                        }
                    // Only the object reference is popped; no lock is taken.
                    case 0xc2: case 0xc3: st.Pop(); pc++; break;                    // monitorenter, monitorexit
                    case 0xc4:                                                      // wide
                        {
                            // Layout: wide, the real opcode, and a u2 local index. iinc adds a
                            // signed u2 increment, for 6 bytes in all; every other form is 4.
                            int index = U2(pc + 2);
                            int wop = code[pc + 1];
                            if (wop == 0x84) { locals[index] = unchecked((int)locals[index] + S2(pc + 4)); pc += 6; }
                            else if (wop >= 0x15 && wop <= 0x19) { st.Push(locals[index]); pc += 4; }
                            else { locals[index] = st.Pop(); pc += 4; }
                            break;
                        }
                    case 0xc5:                                                      // multianewarray
                        {
                            int dims = code[pc + 3];
                            int[] counts = new int[dims];
                            // Counts are popped last-first, so counts[0] is the outermost
                            // dimension.
                            for (int i = dims - 1; i >= 0; i--) counts[i] = st.PopInt();
                            st.Push(MultiArray(jc.ClassName(U2(pc + 1)), counts, 0));
                            pc += 4; break;
                        }
                    case 0xc6: case 0xc7:                                           // ifnull, ifnonnull
                        // ifnull is taken on null and ifnonnull on non-null.
                        pc += ((st.Pop() == null) == (op == 0xc6)) ? S2(pc + 1) : 3; break;
                    case 0xc8: pc += S4(pc + 1); break;                             // goto_w
                    default:
                        throw new Exception("Unsupported instruction 0x" + op.ToString("x2") + " in " + this);
                }
            }
        }

        /// <summary>
        /// kind 0 to 5 is eq, ne, lt, ge, gt, le, matching the opcode order of ifeq and if_icmpeq.
        /// </summary>
        static bool Compare(int kind, int a, int b)
        {
            switch (kind)
            {
                case 0: return a == b;
                case 1: return a != b;
                case 2: return a < b;
                case 3: return a >= b;
                case 4: return a > b;
                default: return a <= b;
            }
        }

        void Ldc(Environment env, int index)
        {
            // Tag 8 is CONSTANT_String; its text is interned so equal literals share one object.
            // Other constants push the value stored at parse time.
            if (jc.tags[index] == 8)
            {
                env.DataStack.Push(env.vm.Intern(jc.StringConstant(index)));
            }
            else
            {
                env.DataStack.Push(jc.constants[index].GetObject());
            }
        }

        /// <summary>
        /// The method an invoke instruction calls: a virtual or interface call takes it from the
        /// receiver's class by name and descriptor; a static call first initializes its class.
        /// </summary>
        Method Resolve(Environment env, int op, MemberRef r)
        {
            if (op == 0xb6 || op == 0xb9)
            {
                // The receiver sits under the arguments. For foo(IJ)V, argEntries is 2, so the
                // receiver is at depth 2.
                object receiver = env.DataStack.Peek(r.argEntries);
                if (receiver == null)
                {
                    throw new Exception("NullPointerException: " + r.className + "." + r.name + r.descriptor);
                }
                JavaObject obj = receiver as JavaObject;
                // A receiver that is not a JavaObject, such as an array, uses java/lang/Object's
                // methods.
                JavaClass c = obj != null ? obj.jc : env.vm.getClass("java/lang/Object");
                int slot;
                if (c.vtableIndex.TryGetValue(r.name + r.descriptor, out slot))
                {
                    return c.methods[slot];
                }
                // A method with no vtable slot, such as a private one, is found by walking the
                // superclasses.
                return c.FindMethod(r.name + r.descriptor);
            }
            // invokespecial and invokestatic cache their target on the MemberRef; a virtual call
            // looks up its target on every call because the receiver's class can differ.
            if (r.method == null)
            {
                JavaClass c = env.vm.getClass(r.className);
                r.method = c.FindMethod(r.name + r.descriptor);
                if (r.method == null)
                {
                    throw new Exception("NoSuchMethodError: " + r.className + "." + r.name + r.descriptor);
                }
            }
            if (op == 0xb8)
            {
                // Uses the class that declares the method, which can be a superclass of the one
                // named in the ref.
                env.InitializeClass(env.vm.getClass(r.method.className));
            }
            return r.method;
        }

        static object NewArray(int atype, int n)
        {
            // Standard JVM atype codes. 4 (boolean) and 8 (byte) share byte[], and any code not
            // listed, which includes 11 (long), falls to long[].
            switch (atype)
            {
                case 4: case 8: return new byte[n];
                case 5: return new char[n];
                case 6: return new float[n];
                case 7: return new double[n];
                case 9: return new short[n];
                case 10: return new int[n];
                default: return new long[n];
            }
        }

        static object MultiArray(string descriptor, int[] counts, int level)
        {
            // For "[[I" with counts {3, 4}, level 0 sees element "[I" and builds object[3]. Each
            // of its cells gets an int[4] from level 1.
            string element = descriptor.Substring(level + 1);
            if (level == counts.Length - 1)
            {
                switch (element[0])
                {
                    case 'Z': case 'B': return new byte[counts[level]];
                    case 'C': return new char[counts[level]];
                    case 'S': return new short[counts[level]];
                    case 'I': return new int[counts[level]];
                    case 'J': return new long[counts[level]];
                    case 'L': return new JavaObject[counts[level]];
                    // When fewer dimensions are given than the descriptor has, the last element
                    // type still starts with '[', and its cells are left null.
                    default: return new object[counts[level]];
                }
            }
            object[] a = new object[counts[level]];
            for (int i = 0; i < a.Length; i++)
            {
                a[i] = MultiArray(descriptor, counts, level + 1);
            }
            return a;
        }

        /// <summary>
        /// Whether o is of the class of the constant-pool entry; an array is taken for any array
        /// type and for java/lang/Object.
        /// </summary>
        bool InstanceOf(object o, int index)
        {
            JavaObject obj = o as JavaObject;
            JavaClass target = jc.constants[index].GetObject() as JavaClass;
            if (obj == null)
            {
                // Any non-JavaObject, such as an array, matches only an array type or
                // java/lang/Object.
                return jc.ClassName(index)[0] == '[' || jc.ClassName(index) == "java/lang/Object";
            }
            // A target left unresolved, such as an array class, never matches a JavaObject.
            return target != null && obj.jc.IsSubclassOf(target);
        }
    }
}
