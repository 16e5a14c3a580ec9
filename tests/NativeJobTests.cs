/*
 * Places the jobs jar as app 0 in a new folder and runs one job class for each test. Most tests go
 * through AppMain.Main, where the input "0" picks the app, and then look for its dialog text in
 * standard output. Others call AppRunner.RunApp and read the returned VM's class statics or
 * graphics state. Natives that have no implementation are checked in standard error. The media
 * tests also write a scratchpad file beside the jam.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;
using JavaCore;
using Xunit;

namespace Tests
{
    public class NativeJobTests
    {
        /// <summary>
        /// Only app 0 is placed, so the input "0" always chooses the job under test.
        /// </summary>
        static (string output, string error) Run(string appClass, string profile = "DoJa-3.5")
        {
            return AppRunner.RunMain(AppRunner.Folder(0, "jobs", appClass, profile), "0\n");
        }

        [Fact]
        public void VectorFindsItsElementsByEquals()
        {
            // size, indexOf(b, 0), indexOf(b, 2), indexOf(c), contains("d"), contains(a), elementAt(2) == c,
            // then indexOf and contains of strings equal to c and a that are other objects
            Assert.Contains(AppRunner.Dialog("Vector", "3 1 -1 2 0 1 1 2 1"), Run("VectorJob").output);
        }

        [Fact]
        public void CalendarHoldsTodayWithMonthFromZero()
        {
            DateTime now = DateTime.Now;
            // Java's calendar counts months from 0, so January is 0. The test assumes the date
            // does not change between this line and the app's run.
            string today = now.Year + " " + (now.Month - 1) + " " + now.Day;
            Assert.Contains(AppRunner.Dialog("Calendar", today), Run("CalendarJob").output);
            // The Date that getTime gives holds the time it was called, in milliseconds since 1970 UTC.
            long before = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
            var (vm, _) = AppRunner.RunApp(AppRunner.Place(AppRunner.NewRoot(), 0, "jobs", "CalendarJob", "DoJa-3.5"), AppRunner.Info());
            // Static field 0 of CalendarJob holds an object whose field 0 is the long from
            // getTime. The cast below needs that slot to hold a boxed long.
            object time = ((JavaObject)vm.getClass("CalendarJob").static_fields[0].GetObject()).fields[0].GetObject();
            Assert.InRange((long)time, before, DateTimeOffset.UtcNow.ToUnixTimeMilliseconds());
        }

        [Fact]
        public void StringFromBytesTakesOneCharAByte()
        {
            // Each byte becomes the char with the same value. For example, byte E9 gives U+00E9
            // and is not read as part of a multi-byte sequence.
            Assert.Contains(AppRunner.Dialog("A\u00e9", "A\u00e9"), Run("StringJob").output);
        }

        [Fact]
        public void PhoneReportsNonImplementationAndTheAppGoesOn()
        {
            var (output, error) = Run("PhoneJob");
            // Each unimplemented native is reported with its class path and JVM descriptor. The
            // dialog with an empty message that follows shows the app kept running after these
            // reports.
            Assert.Contains("It is a method of non-implementation. com/nttdocomo/util/Phone.call(Ljava/lang/String;)V", error);
            Assert.Contains("com/nttdocomo/util/Phone.getProperty0(I)Ljava/lang/String;", error);
            Assert.Contains(AppRunner.Dialog("Phone", ""), output);
        }

        [Fact]
        public void MessageDigestGivesTheMD5OfBytes()
        {
            Assert.Contains(AppRunner.Dialog("MD5", "900150983cd24fb0d6963f7d28e17f72"), Run("DigestJob").output);
        }

        [Fact]
        public void J3dMathScalesTo4096()
        {
            // cos(0): (1 + 3.14159265359) / 6.28318530718 * 4096 = 2699.9, truncated.
            Assert.Contains(AppRunner.Dialog("Math", "4 2048 2699 2048"), Run("MathJob").output);
        }

        [Fact]
        public void Vector3DCrossesDotsAndNormalizes()
        {
            // a x b twice (into a, and into c), (4096,0,0) . (8192,5,7) / 4096, (3,4,0) * 4096 / 5
            Assert.Contains(AppRunner.Dialog("Vector3D", "0 0 4096 0 0 4096 8192 2457 3276 0"), Run("Vector3DJob").output);
        }

        [Fact]
        public void Graphics2SetsTheRenderModeOfTheRunningEnvironment()
        {
            string jam = AppRunner.Place(AppRunner.NewRoot(), 0, "jobs", "Graphics2Job", "DoJa-3.5");
            var (vm, error) = AppRunner.RunApp(jam, AppRunner.Info());
            // The stored array is mode, src, dst, so this checks that the app's call reached
            // setRenderMode with id 0 and the values 1, 2 and 3.
            Assert.Equal(new[] { 1, 2, 3 }, vm.Graphics.RenderModes[0]);
            Assert.Contains("com/nttdocomo/opt/ui/Graphics2.drawNthImage0(Lcom/nttdocomo/ui/MediaImage;III)V", error);
            Assert.Contains("com/nttdocomo/opt/ui/Graphics2.drawImage0(Lcom/nttdocomo/ui/Image;IIIIIIII)V", error);
        }

        [Fact]
        public void ImageStoreKeepsAnImageUnderItsNumber()
        {
            // The second image made is number 1; numbers 2 and -1 hold nothing.
            Assert.Contains(AppRunner.Dialog("ImageStore", "1 1 1 3 5 7 1 1"), Run("ImageStoreJob").output);
        }

        static string MediaJam(string appClass)
        {
            // DoJa-2.0 is below 3. SPsize "40, 100" sets area 0 at 40 bytes and area 1 at 100
            // bytes, starting at byte 40, while the 120-byte file ends at byte 119.
            string jam = AppRunner.Place(AppRunner.NewRoot(), 0, "jobs", appClass, "DoJa-2.0", "SPsize = 40, 100\n");
            // Each byte equals its own offset, so an expected array can be written as a range of
            // file positions.
            File.WriteAllBytes(Path.ChangeExtension(jam, ".sp"), Enumerable.Range(0, 120).Select(i => (byte)i).ToArray());
            return jam;
        }

        [Fact]
        public void UseBelowDoJa3LoadsScratchpadAndResourceData()
        {
            var (vm, _) = AppRunner.RunApp(MediaJam("MediaJob"), AppRunner.Info());
            Variable[] statics = vm.getClass("MediaJob").static_fields;
            // Area 1 starts at byte 40 of the file; from pos 16 on, 84 bytes, past the file's end 0.
            byte[] area = Enumerable.Range(56, 64).Select(i => (byte)i).Concat(new byte[20]).ToArray();
            // The loaded bytes sit in field 4 of this media object.
            Assert.Equal(area, ((JavaObject)statics[0].GetObject()).fields[4].GetByteArray());
            using (ZipArchive jar = ZipFile.OpenRead(AppRunner.Built("jobs", "jobs.jar")))
            using (MemoryStream entry = new MemoryStream())
            {
                // The resource data is compared with the Show.class entry read straight from the
                // built jar.
                jar.GetEntry("Show.class").Open().CopyTo(entry);
                Assert.Equal(entry.ToArray(), ((JavaObject)statics[1].GetObject()).fields[4].GetByteArray());
            }
            // Area 0 is the file's first 40 bytes. This object keeps its data in field 3, not in
            // field 4.
            Assert.Equal(Enumerable.Range(0, 40).Select(i => (byte)i), ((JavaObject)statics[2].GetObject()).fields[3].GetByteArray());
            // pos=16,length=10: the 10 bytes from byte 56 of the file.
            Assert.Equal(Enumerable.Range(56, 10).Select(i => (byte)i), ((JavaObject)statics[3].GetObject()).fields[4].GetByteArray());
        }

        [Fact]
        public void UseFailsOnADisposedMediaAndAPositionPastTheArea()
        {
            // ThrowsAny accepts any exception type, so these tests only show that each run fails,
            // not how it fails.
            Assert.ThrowsAny<Exception>(() => AppRunner.RunApp(MediaJam("MediaDisposedJob"), AppRunner.Info()));
            Assert.ThrowsAny<Exception>(() => AppRunner.RunApp(MediaJam("MediaPastJob"), AppRunner.Info()));
        }
    }
}
