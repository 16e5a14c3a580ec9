/*
 * For DoJa k30 and later, registers natives that keep MediaImage objects in the VM's
 * MediaImageStore, indexed by an int read from the image itself. addEntry0 files an image under
 * that number and returns the number. getImageData reads the stored image's byte field back out.
 * getEntry0 wraps a stored image and its number in a new ImageStore object, or yields null.
 */
using System;
using System.Collections.Generic;

namespace JavaCore.com.nttdocomo.system
{
    class ImageStore
    {
        internal static void DefineNativeMethod(VM.TCLDCVersion j2me, VM.TDojaVersion doja, Dictionary<string, Method> native_methods)
        {
            if (doja >= VM.TDojaVersion.k30)
            {
                native_methods.Add("com/nttdocomo/system/ImageStore.addEntry0(Lcom/nttdocomo/ui/MediaImage;)I", new addEntry0());
                native_methods.Add("com/nttdocomo/system/ImageStore.getImageData(I)[B", new getImageData());
                native_methods.Add("com/nttdocomo/system/ImageStore.getEntry0(I)Lcom/nttdocomo/system/ImageStore;", new getEntry0());
            }
        }

        sealed class addEntry0 : Method
        {
            public addEntry0() : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                JavaObject obj = env.DataStack.Pop() as JavaObject;

                // The key is the int in the image's field slot 6; an image whose number is already
                // stored replaces the earlier entry.
                int num = obj.fields[6].GetInt();
                env.vm.MediaImageStore[num] = obj;
                env.DataStack.Push(num);
            }
        }

        sealed class getImageData : Method
        {
            public getImageData() : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int no = env.DataStack.PopInt();
                JavaObject obj = env.vm.MediaImageStore[no];
                // Field slot 4 is read as a byte array; if it holds anything else, the as-cast
                // yields null and null is returned.
                byte[] data = obj.fields[4].GetObject() as byte[];
                env.DataStack.Push(data);
            }
        }

        sealed class getEntry0 : Method
        {
            public getEntry0() : base(METHOD_ATTRIBUTE.PRIVATE | METHOD_ATTRIBUTE.STATIC | METHOD_ATTRIBUTE.NATIVE)
            {
                this.parameters_size = this.parameters_real_size = 1;
            }
            public override void Execute(Environment env)
            {
                int num = env.DataStack.PopInt();
                JavaObject obj = null;
                // A negative number is rejected before the store is indexed, and an empty slot
                // also yields null.
                if (num >= 0 && env.vm.MediaImageStore[num] != null)
                {
                    obj = new JavaObject(env.vm.getClass("com/nttdocomo/system/ImageStore"));
                    // Field 0 refers to the stored image and field 1 keeps its number.
                    obj.fields[0].SetObject(env.vm.MediaImageStore[num]);
                    obj.fields[1].SetInt(num);
                }
                env.DataStack.Push(obj);
            }
        }
    }
}
