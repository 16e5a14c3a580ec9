/*
 * For DoJa versions before k30, registers use_2x as the native for MediaDataImpl.use(). It pops
 * the media object, and when field 1 is 0 it loads bytes from the path held in field 0. That path
 * names either a slice of a scratchpad area or an entry in the last loaded JAR. For two recognised
 * class hashes only, it then passes the object and those bytes to method slot 12 of the object's
 * class and sets field 1 to 1.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.ui
{
    class MediaDataImpl
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            if (doja < VM.TDojaVersion.k30)
            {
                native_methods.Add("com/nttdocomo/ui/MediaDataImpl.use()V", new use_2x());
            }
        }

        sealed class use_2x : Method
        {
            public use_2x() : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                JavaObject obj = env.DataStack.Pop() as JavaObject;
                byte[] buf = null;
                // A nonzero field 2 stops the call with a plain Exception before anything is read.
                if (obj.fields[2].GetInt() != 0)
                {
                    throw new Exception();
                }


                // When field 1 is already nonzero, nothing is loaded and buf stays null when it is
                // passed on.
                if (obj.fields[1].GetInt() == 0)
                {
                    string path = new string(((obj.fields[0].GetObject() as JavaObject).fields[0].GetCharArray()));

                    if (path.StartsWith("scratchpad:///"))
                    {
                        path = path.Remove(0, 14);

                        int size;
                        int sp_id, pos;
                        int idx = path.IndexOf(";");
                        // With no ';' the whole remainder is the scratchpad number, and the entire
                        // area is copied from offset 0.
                        if (idx < 0)
                        {
                            sp_id = int.Parse(path);
                            size = env.vm.RunAppJam.GetSpSize(sp_id);
                            pos = 0;
                        }
                        else
                        {
                            string no = path.Substring(0, idx);
                            sp_id = int.Parse(no);
                            // pos= and length= are searched for anywhere in the remainder and may
                            // appear in either order.
                            idx = path.IndexOf("pos=");
                            if (idx >= 0)
                            {
                                // Parameters are separated by ",", e.g. "pos=16,length=10".
                                pos = int.Parse(path.Substring(idx + 4).Split(',')[0]);
                            }
                            else
                            {
                                pos = 0;
                            }
                            // Example: a 100-byte area with pos=16 yields 84 bytes, or length bytes
                            // where "length=" is given; pos beyond the size gives a negative length
                            // and the array allocation throws.
                            idx = path.IndexOf("length=");
                            size = idx >= 0 ? int.Parse(path.Substring(idx + 7).Split(',')[0]) : env.vm.RunAppJam.GetSpSize(sp_id) - pos;
                        }

                        buf = new byte[size];
                        // Array.Copy throws if pos plus size runs past the end of the scratchpad
                        // data.
                        Array.Copy(env.vm.RunAppJam.GetSpData(sp_id), pos, buf, 0, size);
                    }
                    else if (path.StartsWith("resource:///"))
                    {
                        path = path.Remove(0, 12);
                        // Resources are read from the last entry of the VM's JAR list.
                        buf = env.vm.Jars[env.vm.Jars.Count - 1].Defreeze(path);
                    }
                    else
                    {
                        throw new Exception("MediaDataImpl.use_x2 is not implemented");
                    }
                }

                if (obj.jc.this_hash == 1483980540 || obj.jc.this_hash == 549643440)
                {
                    // The receiver and then the buffer are pushed as the two arguments of method
                    // slot 12.
                    env.DataStack.Push(obj);
                    env.DataStack.Push(buf);
                    env.ExecuteFromNative(obj.jc.methods[12]);	//呼び出し

                    obj.fields[1].SetInt(1);	// use_2xを実行するとuse_3xは実行されない。
                }
                else
                {
                    throw new Exception("MediaDataImpl.use_x2 is not implemented");
                }
            }
        }

        sealed class use_3x : Method
        {
            public use_3x()
                : base(METHOD_ATTRIBUTE.PUBLIC)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                JavaObject obj = env.DataStack.Pop() as JavaObject;
                if (obj.fields[2].GetInt() != 0)
                {
                    throw new Exception();
                }

                obj.fields[1].GetInt();
            }
        }

    }
}
