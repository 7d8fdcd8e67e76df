/*
 * Checks the rules that the jobs depend on, starting from the blocks' default base HP and FP of
 * 10. These are the HP and FP status bands with their colours, the floors on current points, and
 * which values Set refuses. They also cover when Reset takes a new base, loading with no save
 * file, and the stopwatch title. Each test drives the form through the Ui helpers and answers
 * message boxes as they appear. The Status helper joins a label's text and colour, so one
 * assertion checks both.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace GURPS_HP_and_FP_Tracker.Tests
{
    /// <summary>
    /// The rules that the jobs rest on: status bands, floors, validation, confirmation, the
    /// save file and the stopwatch.
    /// </summary>
    public class RuleTests : Ui
    {
        /// <summary>
        /// Appends the label's ForeColor name, for example "... Blue", so band text and colour are
        /// compared together.
        /// </summary>
        private string Status(string label) => Text(label) + " " + Get<Label>(label).ForeColor.Name;

        [Fact]
        public void HpBandsShowTheMultipleAndTheirColourDownToTheFloor()
        {
            // 10 - 7 = 3 is below 10 / 3, giving the blue half band; Move and Dodge become 2 and
            // 4.
            Click("hpDownButton01", 7);
            Assert.Equal(new[] { "3", "Below 1/3 HP  (1/2 Move && Dodge) Blue", "2", "4", "1/2 Move && Dodge Blue" },
                new[] { Text("curHPLabel01"), Status("hpStatusLabel01"), Text("curMoveLabel01"), Text("curDodgeLabel01"), Status("moveStatusLabel01") });
            Click("hpDownButton01", 3);
            Assert.Equal("At or Below 0 HP  (HT roll each turn/pass out) Red", Status("hpStatusLabel01"));
            // One ten-step from 0 gives -10, exactly -1 x HP.
            Click("hpDownTenButton01");
            Assert.Equal("-1xHP  (HT roll at each -HP interval or Die) Red", Status("hpStatusLabel01"));
            Click("hpDownTenButton01", 4);
            Assert.Equal("-5xHP  (Automatic Death) Red", Status("hpStatusLabel01"));
            // Four ten-steps and nine single steps reach -99. The band shows -9xHP, so the
            // multiple is cut toward zero rather than rounded.
            Click("hpDownTenButton01", 4);
            Click("hpDownButton01", 9);
            Assert.Equal("-9xHP  (Automatic Death) Red", Status("hpStatusLabel01"));
            // -119 would pass -10 x HP, so HP stops at -100.
            Click("hpDownTenButton01", 2);
            Assert.Equal(new[] { "-100", "-10xHP  (Total bodily destruction) Red" }, new[] { Text("curHPLabel01"), Status("hpStatusLabel01") });
        }

        [Fact]
        public void FpBandsShowTheirColourAndBothLowQuarterMoveAndDodge()
        {
            Click("fpDownButton01", 7);
            Assert.Equal("Below 1/3 FP  (1/2 Move && Dodge) Blue", Status("fpStatusLabel01"));
            // Both HP and FP at 3 are below a third. Together they quarter Move and Dodge, to 1
            // and 2, in red.
            Click("hpDownButton01", 7);
            Assert.Equal(new[] { "1", "2", "1/4 Move && Dodge Red" }, new[] { Text("curMoveLabel01"), Text("curDodgeLabel01"), Status("moveStatusLabel01") });
            Click("fpDownButton01", 3);
            Assert.Equal("At or Below 0 FP  (HT roll each turn to do anything) Red", Status("fpStatusLabel01"));
            // FP stops at -10 (-1 x FP); the 10 points below zero take HP from 3 to -7.
            Click("fpDownTenButton01", 2);
            Assert.Equal(new[] { "-10", "-7", "-1xFP  (Fall unconscious) Red" }, new[] { Text("curFPLabel01"), Text("curHPLabel01"), Status("fpStatusLabel01") });
        }

        [Fact]
        public void SetRefusesEachBadBoxWithADataEntryErrorAndFocusesIt()
        {
            Assert.Equal(new[] { "Data Entry Error: Please enter a character name" }, SetUp("01", "", "12", "9", "6", "7", "OK"));
            Assert.Equal(new[] { "Data Entry Error: HP must be numeric" }, SetUp("01", "Bob", "x", "9", "6", "7", "OK"));
            // The refused box gets the focus.
            Assert.True(Get<TextBox>("hpTextBox01").Focused);
            // Without Energy Reserve a zero FP is refused with the same "must be numeric" text as
            // a non-number.
            Assert.Equal(new[] { "Data Entry Error: FP must be numeric" }, SetUp("01", "Bob", "12", "0", "6", "7", "OK"));
            Assert.Equal(new[] { "Data Entry Error: Move must be numeric" }, SetUp("01", "Bob", "12", "9", "", "7", "OK"));
            Assert.Equal(new[] { "Data Entry Error: Dodge must be numeric" }, SetUp("01", "Bob", "12", "9", "6", "0", "OK"));
            Assert.Equal("Set", Text("setCharButton01"));
            // A refused Set leaves the base HP as it was: 10, the starting value.
            Click("hpDownButton01", 2);
            Click("hpUpButton01", 5);
            Assert.Equal("10", Text("curHPLabel01"));
        }

        [Fact]
        public void EnergyReserveAcceptsZeroHpFpAndMoveButNotZeroDodge()
        {
            Tick("energyReserveCheckBox01");
            // Under Energy Reserve an empty name and zero HP, FP and Move pass, but zero Dodge is
            // still refused.
            Assert.Equal(new[] { "Data Entry Error: Dodge must be numeric" }, SetUp("01", "", "0", "0", "0", "0", "OK"));
            Assert.Empty(SetUp("01", "", "0", "0", "0", "1"));
            Assert.Equal(new[] { "0", "0", "Reset" }, new[] { "curHPLabel01", "curFPLabel01", "setCharButton01" }.Select(Text));
        }

        [Fact]
        public void ResetAsksAgainAndNoKeepsTheCurrentPoints()
        {
            SetUp("01", "Bob", "12", "9", "6", "7");
            Click("hpDownButton01", 2);
            // After a Set the button is Reset and asks first; No leaves the current HP at 10.
            Assert.Equal(new[] { "Reset Confirmation: Are you sure you want to Reset this characters HP & FP to base values?" },
                Answer(() => Click("setCharButton01"), "No"));
            Assert.Equal("10", Text("curHPLabel01"));
            // Set ticked the lock, so this tick unlocks the boxes and the next one locks them
            // again.
            Tick("lockCheckBox01");
            Type("hpTextBox01", "20");
            Tick("lockCheckBox01");
            // Refusing the Reset keeps the old base: five steps from 10 stop at 12, not 20.
            Answer(() => Click("setCharButton01"), "No");
            Click("hpUpButton01", 5);
            Assert.Equal("12", Text("curHPLabel01"));
            // Only a confirmed Reset takes the new base of 20.
            Answer(() => Click("setCharButton01"), "Yes");
            Assert.Equal("20", Text("curHPLabel01"));
        }

        [Fact]
        public void CharacterTwelveFloorsHpAndFpAsCharacterOneDoes()
        {
            SetUp("12", "Bob", "12", "9", "6", "7");
            Click("fpDownTenButton12", 2);
            Assert.Equal(new[] { "-9", "3", "-1xFP  (Fall unconscious)" }, new[] { "curFPLabel12", "curHPLabel12", "fpStatusLabel12" }.Select(Text));
            // Thirteen ten-steps from 3 stop at -120, ten times this block's base of 12.
            Click("hpDownTenButton12", 13);
            Assert.Equal("-120", Text("curHPLabel12"));
            Tick("lockCheckBox12");
            Tick("energyReserveCheckBox12");
            SetUp("12", "Bob", "12", "9", "6", "7");
            Click("fpDownTenButton12", 2);
            Click("hpDownTenButton12", 2);
            // With Energy Reserve ticked, HP and FP stop at 0 for this block too.
            Assert.Equal(new[] { "0", "0" }, new[] { Text("curFPLabel12"), Text("curHPLabel12") });
        }

        [Fact]
        public void LoadWithoutASaveFileSaysSo()
        {
            // The second box, with an empty caption, reports the missing file; the first is the
            // Yes confirmation.
            Assert.Equal(": No save file available", Answer(() => Menu("loadToolStripMenuItem"), "Yes", "OK").Last());
            // Loading without a file changes nothing on the form.
            Assert.Equal("Set", Text("setCharButton01"));
        }

        [Fact]
        public void StopwatchTitleFollowsTheTicksAndTheName()
        {
            Type("characterNameTextBox01", "Bob");
            Click("timerButton01");
            MyTimer timer = OpenForms().OfType<MyTimer>().Single();
            Button startStop = (Button)timer.Controls.Find("startStopButton", true)[0];
            startStop.PerformClick();
            Stopwatch waited = Stopwatch.StartNew();
            // Pumps messages so that the stopwatch's form timer can tick. It stops after five
            // seconds so that a stalled timer fails the test instead of hanging.
            while (timer.Text == "00:00 - Bob" && waited.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
            }
            startStop.PerformClick();
            // The title reads "mm:ss - name", stopped after the first second.
            Assert.Equal("00:01 - Bob", timer.Text);
            // Editing the name box updates the title at once, keeping the elapsed time.
            timer.nameTextBox.Text = "Ann";
            Assert.Equal("00:01 - Ann", timer.Text);
            ((Button)timer.Controls.Find("resetButton", true)[0]).PerformClick();
            // Reset zeroes the time but keeps the name.
            Assert.Equal("00:00 - Ann", timer.Text);
        }
    }
}
