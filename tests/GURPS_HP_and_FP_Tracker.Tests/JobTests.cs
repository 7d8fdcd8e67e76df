/*
 * Drives a live Form1 through the Ui base class to check each job a user can do: laying out the
 * tabs, setting, stepping and locking characters, choosing the step size, and opening stopwatches.
 * It also covers saving, loading, resetting, renaming tabs, About and Exit. Each test gets a new
 * form in a fresh temporary folder, so tests share no state. Save and load meet only through the
 * save file in that folder. The tests find controls by name plus a two-digit character number, act
 * as a user would, then read the label texts back.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GURPS_HP_and_FP_Tracker.Tests
{
    /// <summary>
    /// One short test for each job of the program, through Form1 as Main starts it.
    /// </summary>
    public class JobTests : Ui
    {
        [Fact]
        public void StartShowsMenuAndEightTabsOfSixCharacterBlocks()
        {
            // Character n sits on tab (n - 1) / 6: character 6 gives 5 / 6 = 0, the first tab, and
            // character 48 gives 47 / 6 = 7, the eighth.
            TabControl tabs = Get<TabControl>("tabControl1");
            Assert.Equal(8, tabs.TabPages.Count);
            Assert.Equal("Characters 1-6", tabs.TabPages[0].Text);
            Assert.Equal("Characters 43-48", tabs.TabPages[7].Text);
            for (int character = 1; character <= 48; character++)
            {
                // The "00" format pads to two digits, so 1 becomes "01", matching the control name
                // suffixes.
                string nn = character.ToString("00");
                // Assert.Same checks that the tab page is the group box's direct parent, not some
                // nested container.
                Assert.Same(tabs.TabPages[(character - 1) / 6], Get<GroupBox>("groupBox" + nn).Parent);
                Assert.Equal("Character " + nn, Text("characterNameTextBox" + nn));
            }
            Assert.True(Get<RadioButton>("countByTenRadioButton").Checked);
            Assert.Equal(new[] { "&File", "&Rename", "&Timer", "&Help" }, form.MainMenuStrip.Items.Cast<ToolStripItem>().Select(item => item.Text));
        }

        [Fact]
        public void SetCopiesTheValuesLocksTheBoxesAndTurnsSetIntoReset()
        {
            // SetUp returns the text of every message box that Set raised, so an empty list means
            // the values were accepted.
            Assert.Empty(SetUp("01", "Bob", "12", "9", "6", "7"));
            Assert.Equal(new[] { "12", "9", "6", "7", "Reset" }, new[] { "curHPLabel01", "curFPLabel01", "curMoveLabel01", "curDodgeLabel01", "setCharButton01" }.Select(Text));
            Assert.True(Get<CheckBox>("lockCheckBox01").Checked);
            Assert.False(Get<TextBox>("hpTextBox01").Enabled);
        }

        [Fact]
        public void HpStepsStopAtTheMaximumAndShowTheStatus()
        {
            SetUp("01", "Bob", "12", "9", "6", "7");
            // Stepping up at the maximum leaves HP at 12.
            Click("hpUpButton01");
            Assert.Equal("12", Text("curHPLabel01"));
            // Nine steps down take 12 to 3, below 12 / 3 = 4, so Move 6 and Dodge 7 are both
            // halved to 3.
            Click("hpDownButton01", 9);
            Assert.Equal("3", Text("curHPLabel01"));
            Assert.Equal("Below 1/3 HP  (1/2 Move && Dodge)", Text("hpStatusLabel01"));
            Assert.Equal(new[] { "3", "3" }, new[] { Text("curMoveLabel01"), Text("curDodgeLabel01") });
        }

        [Fact]
        public void FpStepsBelowZeroAlsoCostHp()
        {
            SetUp("01", "Bob", "12", "9", "6", "7");
            // Two ten-steps would take FP 9 to -11, but it stops at -9 (-1 x FP). The 9 points
            // spent below zero also come off HP: 12 - 9 = 3.
            Click("fpDownTenButton01", 2);
            Assert.Equal("-9", Text("curFPLabel01"));
            Assert.Equal("3", Text("curHPLabel01"));
            Assert.Equal("-1xFP  (Fall unconscious)", Text("fpStatusLabel01"));
        }

        [Fact]
        public void EnergyReserveShowsItsLabelAndFloorsHpAndFpAtZero()
        {
            // Emptying the Move box first shows that ticking Energy Reserve fills it with 5.
            Type("moveTextBox01", "");
            Tick("energyReserveCheckBox01");
            Assert.True(Get<Label>("energyReserveLabel01").Visible);
            Assert.False(Get<TextBox>("characterNameTextBox01").Visible);
            Assert.Equal("5", Text("moveTextBox01"));
            // No Set is needed: from the starting 10, two ten-steps each for HP and FP stop at 0
            // rather than -10.
            Click("hpDownTenButton01", 2);
            Click("fpDownTenButton01", 2);
            Assert.Equal(new[] { "0", "0" }, new[] { Text("curHPLabel01"), Text("curFPLabel01") });
        }

        [Fact]
        public void LockOneAndLockAll()
        {
            // One block's lock disables only that block's boxes; character 2 stays editable.
            Tick("lockCheckBox01");
            Assert.False(Get<TextBox>("characterNameTextBox01").Enabled);
            Assert.True(Get<TextBox>("characterNameTextBox02").Enabled);
            Tick("lockAllCheckBox");
            Assert.False(Get<TextBox>("dodgeTextBox48").Enabled);
            // Unticking Lock All re-enables every block and also clears the single lock ticked
            // above.
            Tick("lockAllCheckBox");
            Assert.True(Get<TextBox>("dodgeTextBox48").Enabled);
            Assert.False(Get<CheckBox>("lockCheckBox01").Checked);
        }

        [Fact]
        public void CountBySetsTheStepOfTheBigButtonsAndTheirCaptions()
        {
            SetUp("01", "Bob", "12", "9", "6", "7");
            // Count by five makes the big HP step 5: 12 - 5 = 7.
            Get<RadioButton>("countByFiveRadioButton").Checked = true;
            Click("hpDownTenButton01");
            Assert.Equal("7", Text("curHPLabel01"));
            // Count by two makes the big FP step 2: 9 - 2 = 7.
            Get<RadioButton>("countByTwoRadioButton").Checked = true;
            Click("fpDownTenButton01");
            Assert.Equal("7", Text("curFPLabel01"));
            // The captions of every block follow the choice, here checked on the last one,
            // character 48.
            Assert.Equal(new[] { "+2", "-2", "+2", "-2" }, new[] { "hpUpTenButton48", "hpDownTenButton48", "fpUpTenButton48", "fpDownTenButton48" }.Select(Text));
        }

        [Fact]
        public void TimerButtonAndMenuOpenStopwatchWindows()
        {
            Type("characterNameTextBox07", "Bob");
            Click("timerButton07");
            Menu("countdownTimerToolStripMenuItem");
            // The block's button puts its name in the stopwatch title; the menu opens one with an
            // empty name. They are listed in the order opened.
            Assert.Equal(new[] { "00:00 - Bob", "00:00 - " }, OpenForms().OfType<MyTimer>().Select(timer => timer.Text));
        }

        [Fact]
        public void SaveWritesTheFileAfterYes()
        {
            Type("characterNameTextBox48", "Zed");
            // Answering No to the confirmation writes no file.
            Answer(() => Menu("saveToolStripMenuItem"), "No");
            Assert.False(File.Exists(SaveFile));
            Answer(() => Menu("saveToolStripMenuItem"), "Yes");
            string[] lines = File.ReadAllLines(SaveFile);
            // The save file has a fixed number of lines, and character 48's name lands at index
            // 329.
            Assert.Equal(395, lines.Length);
            Assert.Equal("Zed", lines[329]);
            Assert.Equal("True", lines[394]);
        }

        [Fact]
        public void LoadRestoresTheSavedCharactersWithTheirMaxima()
        {
            SetUp("01", "Bob", "15", "12", "7", "10");
            // Eleven steps from 15 leave 4 HP, below 15 / 3 = 5, so Move 7 halves to 3 and Dodge
            // 10 to 5.
            Click("hpDownButton01", 11);
            string[] shown = { "curHPLabel01", "curFPLabel01", "hpStatusLabel01", "curMoveLabel01", "curDodgeLabel01", "moveStatusLabel01" };
            string[] before = shown.Select(Text).ToArray();
            Answer(() => Menu("saveToolStripMenuItem"), "Yes");
            // Resetting to defaults between save and load shows that the labels come from the
            // file, not from what was left on screen.
            Answer(() => Menu("resetToDefaultsToolStripMenuItem"), "Yes");
            Answer(() => Menu("loadToolStripMenuItem"), "Yes");
            Assert.Equal(before, shown.Select(Text));
            Assert.Equal(new[] { "4", "Below 1/3 HP  (1/2 Move && Dodge)", "3", "5" }, new[] { before[0], before[2], before[3], before[4] });
            // Twenty steps up stop at 15 and 12, so loading restores the Set maxima, not the
            // default 10, and keeps the button as Reset.
            Click("hpUpButton01", 20);
            Click("fpUpButton01", 20);
            Assert.Equal(new[] { "15", "12", "Reset" }, new[] { "curHPLabel01", "curFPLabel01", "setCharButton01" }.Select(Text));
        }

        [Fact]
        public void ResetToDefaultsPutsEverythingBack()
        {
            SetUp("10", "Bob", "12", "9", "6", "7");
            Click("hpDownButton10");
            Get<RadioButton>("countByTwoRadioButton").Checked = true;
            Answer(() => Menu("resetToDefaultsToolStripMenuItem"), "Yes");
            // Name, base HP, current HP, button caption and the big-step captions, which return to
            // +10, all go back to their defaults.
            Assert.Equal(new[] { "Character 10", "10", "10", "Set", "+10" }, new[] { "characterNameTextBox10", "hpTextBox10", "curHPLabel10", "setCharButton10", "hpUpTenButton01" }.Select(Text));
            Assert.True(Get<TextBox>("hpTextBox10").Enabled);
        }

        [Fact]
        public void RenameATabThenPutTheNamesBack()
        {
            Menu("tab3ToolStripMenuItem");
            RenameTabForm rename = OpenForms().OfType<RenameTabForm>().Single();
            // Sets the dialog's text box directly, then confirms with its OK button.
            rename.Controls.Find("tabNameTextBox", true)[0].Text = "Orcs";
            ((Button)rename.Controls.Find("okButton", true)[0]).PerformClick();
            Assert.Equal("Orcs", Text("tabPage3"));
            // The menu item keeps its "&3" access key and shows the new tab name in brackets.
            Assert.Equal("Tab &3 (Orcs)", MenuItem("tab3ToolStripMenuItem").Text);
            Answer(() => Menu("tabsToDefaultToolStripMenuItem"), "Yes");
            Assert.Equal("Characters 13-18", Text("tabPage3"));
        }

        [Fact]
        public void AboutOpensAWindowThatItsButtonCloses()
        {
            Menu("aboutToolStripMenuItem");
            AboutForm about = OpenForms().OfType<AboutForm>().Single();
            ((Button)about.Controls.Find("okButton", true)[0]).PerformClick();
            // Once OK is clicked, no About window is left among the open forms.
            Assert.Empty(OpenForms().OfType<AboutForm>());
        }

        [Fact]
        public void ExitClosesTheMainWindow()
        {
            // Exit disposes the main form, not just hides it.
            Menu("exitToolStripMenuItem");
            Assert.True(form.IsDisposed);
        }
    }
}
