/*
 * Runs StartApp and RulesJob from app slot 0 through AppMain.Main. These runs check the launcher's
 * list, its answer to bad choices, its names under a ja-JP UI culture, class initialization order
 * and the report from natives that have no implementation. The last test builds a VM straight from
 * the jam to check the field and method slots of a class.
 */
using System;
using System.Globalization;
using JavaCore;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void ChosenAppShowsItsDialogThenTheListAgain()
        {
            string root = AppRunner.Folder(0, "jobs", "StartApp", "DoJa-3.5");
            var (output, _) = AppRunner.RunMain(root, "0\n");
            // The launcher prints two fixed entries, then "n: AppClass" for each placed app. The
            // exact match shows the list comes back after the dialog and nothing more is printed
            // once the input runs out.
            string list = "Bradalio\nBurger Time\n0: StartApp\n";
            Assert.Equal(list + AppRunner.Dialog("Hello", "i-appli") + list, output);
        }

        [Fact]
        public void LauncherAnswersANumberThatIsNotListed()
        {
            string root = AppRunner.Folder(0, "jobs", "StartApp", "DoJa-3.5");
            // "7" is out of range and "x" is not a number, yet both get the same message. The list
            // is shown again after each.
            var (output, _) = AppRunner.RunMain(root, "7\nx\n");
            Assert.Contains("0: StartApp\nThere is no app numbered 7.\nBradalio\n", output);
            Assert.Contains("There is no app numbered x.\n", output);
            Assert.DoesNotContain("Hello", output);
        }

        [Fact]
        public void JapaneseSystemGetsTheJapaneseNames()
        {
            string root = AppRunner.Folder(0, "jobs", "StartApp", "DoJa-3.5");
            CultureInfo was = CultureInfo.CurrentUICulture;
            // The culture is restored in the finally block so later tests on this thread keep the
            // previous culture. Empty input means only the list is printed.
            CultureInfo.CurrentUICulture = new CultureInfo("ja-JP");
            try
            {
                Assert.StartsWith("ジー・モード\nバーガータイム\n0: StartApp\n", AppRunner.RunMain(root, "").output);
            }
            finally
            {
                CultureInfo.CurrentUICulture = was;
            }
        }

        [Fact]
        public void ClassInitRunsFirstAndOverridesDispatchAndUnregisteredNativesReport()
        {
            string root = AppRunner.Folder(0, "jobs", "RulesJob", "DoJa-3.5");
            var (output, error) = AppRunner.RunMain(root, "0\n");
            // Counter.log is read after <clinit> made it 1 * 10 + 2; Derived.two() answers 20;
            // Object.hashCode is registered by no native, so it reports and gives 0.
            Assert.Contains(AppRunner.Dialog("Rules", "12 42 12 20 0"), output);
            Assert.Contains("It is a method of non-implementation. java/lang/Object.hashCode()I", error);
        }

        [Fact]
        public void ClassLayoutPutsSuperclassFirstAndOverridesInTheirSlot()
        {
            string root = AppRunner.Folder(0, "jobs", "RulesJob", "DoJa-3.5");
            // The VM is built without the launcher, with the same VM.Config numbers as
            // AppRunner.Info, so only the class loading is exercised.
            VM vm = new VM(new VM.Config(256, 2048, 64), Platform.TDevice.DoCoMo_900i, new Jam(root + "/Application/0/jobs.jam"));
            JavaClass derived = vm.getClass("Derived");
            Assert.Equal(new[] { "a", "b", "c" }, derived.fieldNames);
            Assert.Equal(12, derived.methods.Length);
            // Slot 9 still holds the inherited Base.one. Derived's two and three take slots 10 and
            // 11, and Object's equals keeps slot 2.
            Assert.Equal("Base.one()I", derived.methods[9].ToString());
            Assert.Equal("Derived.two()I", derived.methods[10].ToString());
            Assert.Equal("Derived.three()I", derived.methods[11].ToString());
            Assert.Equal("java/lang/Object.equals(Ljava/lang/Object;)Z", derived.methods[2].ToString());
            // Both values are fixed, so any change to how this_hash is derived breaks this test.
            Assert.Equal(1483980540, vm.getClass("com/nttdocomo/ui/MediaImageImpl").this_hash);
            Assert.Equal(549643440, vm.getClass("com/nttdocomo/ui/MediaSoundImpl").this_hash);
        }
    }
}
