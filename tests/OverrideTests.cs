using System.Text;
using Xunit;

namespace Tests
{
    /// <summary>
    /// AppMain's overrides in app 1 (HinaFactor.setImage) and app 2 (x.b, o.mediaAction), run
    /// from the program's start. The apps build their strings from Shift_JIS bytes, one char a
    /// byte: K (8F 49 97 B9) hashes 4335132, R (96 DF 82 E9) 4687216, 94 6E 4698 and 89 D4 4459.
    /// </summary>
    public class OverrideTests
    {
        const string K = "\u008FI\u0097\u00B9", R = "\u0096\u00DF\u0082\u00E9";

        static string Run(int n, string app, string appClass)
        {
            string root = AppRunner.Folder(n, app, appClass, "DoJa-3.5");
            var (output, error) = AppRunner.RunMain(root, n + "\n");
            Assert.Equal("", error);
            return output;
        }

        static string Dialogs(string title, params string[] texts)
        {
            StringBuilder sb = new StringBuilder();
            foreach (string text in texts)
            {
                sb.Append(AppRunner.Dialog(title, text));
            }
            return sb.ToString();
        }

        [Fact]
        public void SetImageKeepsTheImageAndShowsTheTextsOfKeyedEntries()
        {
            // Table 40: " ", K, R, "abc"; table 65: 94 6E, "dog", 89 D4.
            Assert.Contains(AppRunner.Dialog("image", "set") + Dialogs("s", " ", "終了", "戻る", "abc") +
                Dialogs("t", "馬", "dog", "花"), Run(1, "app1", "A1"));
        }

        [Fact]
        public void XbCountsAndRewritesTheTableWhenAoACallsIt()
        {
            // Third call, from ao.a()Z; entry 1 is K, a guard key.
            Assert.Contains(Dialogs("a", "3", "abc", "終了", "戻る"), Run(2, "app2", "X2"));
        }

        [Fact]
        public void XbFromOtherMethodsOrWithoutTheGuardOnlyCounts()
        {
            string output = Run(2, "app2", "X2");
            // From ao.c()Z, then from X2.start()V: the table, guard key and all, stays.
            Assert.Contains(Dialogs("c", "1", "abc", K, R) + Dialogs("start", "2", "abc", K, R), output);
            // From ao.a()Z on a table whose entry 1 (R) is no guard key.
            Assert.Contains(Dialogs("w", "1", "abc", R, K), output);
        }

        // Each dialog: title slot, event, number; text states of slots 0-2, plays of presenters
        // 0-2, then the slot's listener: got that presenter (1), event, number, calls.

        [Fact]
        public void MediaActionMarksSlotsReplaysLoopsAndForwardsToListeners()
        {
            string output = Run(2, "app2", "M2");
            // Slot 1 loops: event 1 marks it, 3 plays it again and keeps 1, 2 clears it.
            Assert.Contains(AppRunner.Dialog("1 1 5", "0 1 0 0 0 0 1 1 5 1") +
                AppRunner.Dialog("1 3 6", "0 1 0 0 1 0 1 3 6 2") +
                AppRunner.Dialog("1 2 7", "0 0 0 0 1 0 1 2 7 3"), output);
            // Control state 2: nothing changes and the listener gets nothing.
            Assert.Contains(AppRunner.Dialog("2 1 9", "0 0 0 0 1 0 0 0 0 0"), output);
        }

        [Fact]
        public void MediaActionEvent3OnANonLoopingSlotClearsItWithoutPlaying()
        {
            Assert.Contains(AppRunner.Dialog("0 1 4", "1 0 0 0 1 0 1 1 4 1") +
                AppRunner.Dialog("0 3 8", "0 0 0 0 1 0 1 3 8 2"), Run(2, "app2", "M2"));
        }
    }
}
