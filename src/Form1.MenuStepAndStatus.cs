/*
 * Handles the main tracker window's menu commands and step-size radio buttons, holds health state
 * for 48 characters, and works out the status text and colors that a character's numbers call for.
 * The menu handlers open non-modal helper windows. The rename handlers first record the chosen tab
 * page in targetText and then hand this form to RenameTabForm. The step radio buttons store the
 * chosen step in upDownCountNumber and relabel all 192 HP/FP step buttons to match. Each character
 * keeps base HP, FP, Move and Dodge alongside current HP and FP, and starts at full. updateLabels
 * is a static calculation with no side effects: it turns one character's base and current values
 * into reduced Move/Dodge, status strings and color names, and the caller applies them to
 * controls.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            // This must run before any handler here touches a control, because the control fields
            // it sets up are read directly by the handlers below.
            InitializeComponent();
        }

        // All purpose text - for use with RenameTabForm
        private string targetText = "";
        // All purpose file name
        private string fileString = "GURPS HP & FP Tracker.txt";

        // === Menu Items - Timer, About, Rename Tab ===

        private void countdownTimerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new timer window without blocking. Several can be
            // open at once, and this form keeps no reference to any of them.
            MyTimer myTimer = new MyTimer();
            myTimer.Show();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This follows the same pattern as the timer: each click creates a new About window
            // that does not block the main form.
            AboutForm aboutForm = new AboutForm();
            aboutForm.Show();
        }

        private void tab1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // targetText is a single shared field and must be set before the rename window is
            // created. It holds only the most recent choice, even while an earlier rename window
            // is still open.
            targetText = "tabPage1";
            // Passing this gives the rename window a reference back to the main form. Tabs 2
            // through 8 repeat these same two steps and differ only in the tab page name.
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage2";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage3";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage4";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab5ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage5";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab6ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage6";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab7ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            targetText = "tabPage7";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }

        private void tab8ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tab 8 is the highest page that this menu can target.
            targetText = "tabPage8";
            RenameTabForm renameTabForm = new RenameTabForm(this);
            renameTabForm.Show();
        }




        // === HP and FP Count By X ===

        private int upDownCountNumber = 10;

        /// <summary>
        /// The handler does not check the sender's Checked state, so it also runs when this button
        /// is cleared. The step left in effect is set by whichever of the three handlers runs last.
        /// </summary>
        private void countByTenRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            upDownCountNumber = 10;
            // sender and e are passed on only to match the signature of setUpDownButtons, which
            // uses neither of them.
            setUpDownButtons(sender, e);
        }

        private void countByFiveRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // With this button picked, every step button reads +5 and -5.
            upDownCountNumber = 5;
            setUpDownButtons(sender, e);
        }

        private void countByTwoRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // With this button picked, every step button reads +2 and -2.
            upDownCountNumber = 2;
            setUpDownButtons(sender, e);
        }

        /// <summary>
        /// Relabels every step button so its text matches the current upDownCountNumber. It changes
        /// text only, not any stored HP or FP value, and the buttons keep the "Ten" in their names
        /// whatever the step is.
        /// </summary>
        private void setUpDownButtons(object sender, EventArgs e)
        {
            // The field is read once, so all 192 labels are built from the same value. With 5,
            // each up button shows "+5" and each down button shows "-5".
            int number = upDownCountNumber;

            // Each numbered block covers one character's HP up, HP down, FP up and FP down
            // buttons, numbered 01 to 48 like the character fields. A new character slot needs its
            // own four lines here.
            hpUpTenButton01.Text = "+" + number;
            hpDownTenButton01.Text = "-" + number;
            fpUpTenButton01.Text = "+" + number;
            fpDownTenButton01.Text = "-" + number;

            hpUpTenButton02.Text = "+" + number;
            hpDownTenButton02.Text = "-" + number;
            fpUpTenButton02.Text = "+" + number;
            fpDownTenButton02.Text = "-" + number;

            hpUpTenButton03.Text = "+" + number;
            hpDownTenButton03.Text = "-" + number;
            fpUpTenButton03.Text = "+" + number;
            fpDownTenButton03.Text = "-" + number;

            hpUpTenButton04.Text = "+" + number;
            hpDownTenButton04.Text = "-" + number;
            fpUpTenButton04.Text = "+" + number;
            fpDownTenButton04.Text = "-" + number;

            hpUpTenButton05.Text = "+" + number;
            hpDownTenButton05.Text = "-" + number;
            fpUpTenButton05.Text = "+" + number;
            fpDownTenButton05.Text = "-" + number;

            hpUpTenButton06.Text = "+" + number;
            hpDownTenButton06.Text = "-" + number;
            fpUpTenButton06.Text = "+" + number;
            fpDownTenButton06.Text = "-" + number;

            hpUpTenButton07.Text = "+" + number;
            hpDownTenButton07.Text = "-" + number;
            fpUpTenButton07.Text = "+" + number;
            fpDownTenButton07.Text = "-" + number;

            hpUpTenButton08.Text = "+" + number;
            hpDownTenButton08.Text = "-" + number;
            fpUpTenButton08.Text = "+" + number;
            fpDownTenButton08.Text = "-" + number;

            hpUpTenButton09.Text = "+" + number;
            hpDownTenButton09.Text = "-" + number;
            fpUpTenButton09.Text = "+" + number;
            fpDownTenButton09.Text = "-" + number;

            hpUpTenButton10.Text = "+" + number;
            hpDownTenButton10.Text = "-" + number;
            fpUpTenButton10.Text = "+" + number;
            fpDownTenButton10.Text = "-" + number;

            hpUpTenButton11.Text = "+" + number;
            hpDownTenButton11.Text = "-" + number;
            fpUpTenButton11.Text = "+" + number;
            fpDownTenButton11.Text = "-" + number;

            hpUpTenButton12.Text = "+" + number;
            hpDownTenButton12.Text = "-" + number;
            fpUpTenButton12.Text = "+" + number;
            fpDownTenButton12.Text = "-" + number;

            hpUpTenButton13.Text = "+" + number;
            hpDownTenButton13.Text = "-" + number;
            fpUpTenButton13.Text = "+" + number;
            fpDownTenButton13.Text = "-" + number;

            hpUpTenButton14.Text = "+" + number;
            hpDownTenButton14.Text = "-" + number;
            fpUpTenButton14.Text = "+" + number;
            fpDownTenButton14.Text = "-" + number;

            hpUpTenButton15.Text = "+" + number;
            hpDownTenButton15.Text = "-" + number;
            fpUpTenButton15.Text = "+" + number;
            fpDownTenButton15.Text = "-" + number;

            hpUpTenButton16.Text = "+" + number;
            hpDownTenButton16.Text = "-" + number;
            fpUpTenButton16.Text = "+" + number;
            fpDownTenButton16.Text = "-" + number;

            hpUpTenButton17.Text = "+" + number;
            hpDownTenButton17.Text = "-" + number;
            fpUpTenButton17.Text = "+" + number;
            fpDownTenButton17.Text = "-" + number;

            hpUpTenButton18.Text = "+" + number;
            hpDownTenButton18.Text = "-" + number;
            fpUpTenButton18.Text = "+" + number;
            fpDownTenButton18.Text = "-" + number;

            hpUpTenButton19.Text = "+" + number;
            hpDownTenButton19.Text = "-" + number;
            fpUpTenButton19.Text = "+" + number;
            fpDownTenButton19.Text = "-" + number;

            hpUpTenButton20.Text = "+" + number;
            hpDownTenButton20.Text = "-" + number;
            fpUpTenButton20.Text = "+" + number;
            fpDownTenButton20.Text = "-" + number;

            hpUpTenButton21.Text = "+" + number;
            hpDownTenButton21.Text = "-" + number;
            fpUpTenButton21.Text = "+" + number;
            fpDownTenButton21.Text = "-" + number;

            hpUpTenButton22.Text = "+" + number;
            hpDownTenButton22.Text = "-" + number;
            fpUpTenButton22.Text = "+" + number;
            fpDownTenButton22.Text = "-" + number;

            hpUpTenButton23.Text = "+" + number;
            hpDownTenButton23.Text = "-" + number;
            fpUpTenButton23.Text = "+" + number;
            fpDownTenButton23.Text = "-" + number;

            hpUpTenButton24.Text = "+" + number;
            hpDownTenButton24.Text = "-" + number;
            fpUpTenButton24.Text = "+" + number;
            fpDownTenButton24.Text = "-" + number;

            hpUpTenButton25.Text = "+" + number;
            hpDownTenButton25.Text = "-" + number;
            fpUpTenButton25.Text = "+" + number;
            fpDownTenButton25.Text = "-" + number;

            hpUpTenButton26.Text = "+" + number;
            hpDownTenButton26.Text = "-" + number;
            fpUpTenButton26.Text = "+" + number;
            fpDownTenButton26.Text = "-" + number;

            hpUpTenButton27.Text = "+" + number;
            hpDownTenButton27.Text = "-" + number;
            fpUpTenButton27.Text = "+" + number;
            fpDownTenButton27.Text = "-" + number;

            hpUpTenButton28.Text = "+" + number;
            hpDownTenButton28.Text = "-" + number;
            fpUpTenButton28.Text = "+" + number;
            fpDownTenButton28.Text = "-" + number;

            hpUpTenButton29.Text = "+" + number;
            hpDownTenButton29.Text = "-" + number;
            fpUpTenButton29.Text = "+" + number;
            fpDownTenButton29.Text = "-" + number;

            hpUpTenButton30.Text = "+" + number;
            hpDownTenButton30.Text = "-" + number;
            fpUpTenButton30.Text = "+" + number;
            fpDownTenButton30.Text = "-" + number;

            hpUpTenButton31.Text = "+" + number;
            hpDownTenButton31.Text = "-" + number;
            fpUpTenButton31.Text = "+" + number;
            fpDownTenButton31.Text = "-" + number;

            hpUpTenButton32.Text = "+" + number;
            hpDownTenButton32.Text = "-" + number;
            fpUpTenButton32.Text = "+" + number;
            fpDownTenButton32.Text = "-" + number;

            hpUpTenButton33.Text = "+" + number;
            hpDownTenButton33.Text = "-" + number;
            fpUpTenButton33.Text = "+" + number;
            fpDownTenButton33.Text = "-" + number;

            hpUpTenButton34.Text = "+" + number;
            hpDownTenButton34.Text = "-" + number;
            fpUpTenButton34.Text = "+" + number;
            fpDownTenButton34.Text = "-" + number;

            hpUpTenButton35.Text = "+" + number;
            hpDownTenButton35.Text = "-" + number;
            fpUpTenButton35.Text = "+" + number;
            fpDownTenButton35.Text = "-" + number;

            hpUpTenButton36.Text = "+" + number;
            hpDownTenButton36.Text = "-" + number;
            fpUpTenButton36.Text = "+" + number;
            fpDownTenButton36.Text = "-" + number;

            hpUpTenButton37.Text = "+" + number;
            hpDownTenButton37.Text = "-" + number;
            fpUpTenButton37.Text = "+" + number;
            fpDownTenButton37.Text = "-" + number;

            hpUpTenButton38.Text = "+" + number;
            hpDownTenButton38.Text = "-" + number;
            fpUpTenButton38.Text = "+" + number;
            fpDownTenButton38.Text = "-" + number;

            hpUpTenButton39.Text = "+" + number;
            hpDownTenButton39.Text = "-" + number;
            fpUpTenButton39.Text = "+" + number;
            fpDownTenButton39.Text = "-" + number;

            hpUpTenButton40.Text = "+" + number;
            hpDownTenButton40.Text = "-" + number;
            fpUpTenButton40.Text = "+" + number;
            fpDownTenButton40.Text = "-" + number;

            hpUpTenButton41.Text = "+" + number;
            hpDownTenButton41.Text = "-" + number;
            fpUpTenButton41.Text = "+" + number;
            fpDownTenButton41.Text = "-" + number;

            hpUpTenButton42.Text = "+" + number;
            hpDownTenButton42.Text = "-" + number;
            fpUpTenButton42.Text = "+" + number;
            fpDownTenButton42.Text = "-" + number;

            hpUpTenButton43.Text = "+" + number;
            hpDownTenButton43.Text = "-" + number;
            fpUpTenButton43.Text = "+" + number;
            fpDownTenButton43.Text = "-" + number;

            hpUpTenButton44.Text = "+" + number;
            hpDownTenButton44.Text = "-" + number;
            fpUpTenButton44.Text = "+" + number;
            fpDownTenButton44.Text = "-" + number;

            hpUpTenButton45.Text = "+" + number;
            hpDownTenButton45.Text = "-" + number;
            fpUpTenButton45.Text = "+" + number;
            fpDownTenButton45.Text = "-" + number;

            hpUpTenButton46.Text = "+" + number;
            hpDownTenButton46.Text = "-" + number;
            fpUpTenButton46.Text = "+" + number;
            fpDownTenButton46.Text = "-" + number;

            hpUpTenButton47.Text = "+" + number;
            hpDownTenButton47.Text = "-" + number;
            fpUpTenButton47.Text = "+" + number;
            fpDownTenButton47.Text = "-" + number;

            // Block 48 is the last one, so a character slot beyond it would keep its old step
            // text.
            hpUpTenButton48.Text = "+" + number;
            hpDownTenButton48.Text = "-" + number;
            fpUpTenButton48.Text = "+" + number;
            fpDownTenButton48.Text = "-" + number;
        }

        // === HP and FP trackers ===

        // --- Character 1 ---
        private int charHP01 = 10, charFP01 = 10, charMove01 = 5, charDodge01 = 8, curHP01 = 10, curFP01 = 10;

        // --- Character 2 ---
        private int charHP02 = 10, charFP02 = 10, charMove02 = 5, charDodge02 = 8, curHP02 = 10, curFP02 = 10;

        // --- Character 3 ---
        private int charHP03 = 10, charFP03 = 10, charMove03 = 5, charDodge03 = 8, curHP03 = 10, curFP03 = 10;

        // --- Character 4 ---
        private int charHP04 = 10, charFP04 = 10, charMove04 = 5, charDodge04 = 8, curHP04 = 10, curFP04 = 10;

        // --- Character 5 ---
        private int charHP05 = 10, charFP05 = 10, charMove05 = 5, charDodge05 = 8, curHP05 = 10, curFP05 = 10;

        // --- Character 6 ---
        private int charHP06 = 10, charFP06 = 10, charMove06 = 5, charDodge06 = 8, curHP06 = 10, curFP06 = 10;

        // --- Character 7 ---
        private int charHP07 = 10, charFP07 = 10, charMove07 = 5, charDodge07 = 8, curHP07 = 10, curFP07 = 10;

        // --- Character 8 ---
        private int charHP08 = 10, charFP08 = 10, charMove08 = 5, charDodge08 = 8, curHP08 = 10, curFP08 = 10;

        // --- Character 9 ---
        private int charHP09 = 10, charFP09 = 10, charMove09 = 5, charDodge09 = 8, curHP09 = 10, curFP09 = 10;

        // --- Character 10 ---
        private int charHP10 = 10, charFP10 = 10, charMove10 = 5, charDodge10 = 8, curHP10 = 10, curFP10 = 10;

        // --- Character 11 ---
        private int charHP11 = 10, charFP11 = 10, charMove11 = 5, charDodge11 = 8, curHP11 = 10, curFP11 = 10;

        // --- Character 12 ---
        private int charHP12 = 10, charFP12 = 10, charMove12 = 5, charDodge12 = 8, curHP12 = 10, curFP12 = 10;

        // --- Character 13 ---
        private int charHP13 = 10, charFP13 = 10, charMove13 = 5, charDodge13 = 8, curHP13 = 10, curFP13 = 10;

        // --- Character 14 ---
        private int charHP14 = 10, charFP14 = 10, charMove14 = 5, charDodge14 = 8, curHP14 = 10, curFP14 = 10;

        // --- Character 15 ---
        private int charHP15 = 10, charFP15 = 10, charMove15 = 5, charDodge15 = 8, curHP15 = 10, curFP15 = 10;

        // --- Character 16 ---
        private int charHP16 = 10, charFP16 = 10, charMove16 = 5, charDodge16 = 8, curHP16 = 10, curFP16 = 10;

        // --- Character 17 ---
        private int charHP17 = 10, charFP17 = 10, charMove17 = 5, charDodge17 = 8, curHP17 = 10, curFP17 = 10;

        // --- Character 18 ---
        private int charHP18 = 10, charFP18 = 10, charMove18 = 5, charDodge18 = 8, curHP18 = 10, curFP18 = 10;

        // --- Character 19 ---
        private int charHP19 = 10, charFP19 = 10, charMove19 = 5, charDodge19 = 8, curHP19 = 10, curFP19 = 10;

        // --- Character 20 ---
        private int charHP20 = 10, charFP20 = 10, charMove20 = 5, charDodge20 = 8, curHP20 = 10, curFP20 = 10;

        // --- Character 21 ---
        private int charHP21 = 10, charFP21 = 10, charMove21 = 5, charDodge21 = 8, curHP21 = 10, curFP21 = 10;

        // --- Character 22 ---
        private int charHP22 = 10, charFP22 = 10, charMove22 = 5, charDodge22 = 8, curHP22 = 10, curFP22 = 10;

        // --- Character 23 ---
        private int charHP23 = 10, charFP23 = 10, charMove23 = 5, charDodge23 = 8, curHP23 = 10, curFP23 = 10;

        // --- Character 24 ---
        private int charHP24 = 10, charFP24 = 10, charMove24 = 5, charDodge24 = 8, curHP24 = 10, curFP24 = 10;

        // --- Character 25 ---
        private int charHP25 = 10, charFP25 = 10, charMove25 = 5, charDodge25 = 8, curHP25 = 10, curFP25 = 10;

        // --- Character 26 ---
        private int charHP26 = 10, charFP26 = 10, charMove26 = 5, charDodge26 = 8, curHP26 = 10, curFP26 = 10;

        // --- Character 27 ---
        private int charHP27 = 10, charFP27 = 10, charMove27 = 5, charDodge27 = 8, curHP27 = 10, curFP27 = 10;

        // --- Character 28 ---
        private int charHP28 = 10, charFP28 = 10, charMove28 = 5, charDodge28 = 8, curHP28 = 10, curFP28 = 10;

        // --- Character 29 ---
        private int charHP29 = 10, charFP29 = 10, charMove29 = 5, charDodge29 = 8, curHP29 = 10, curFP29 = 10;

        // --- Character 30 ---
        private int charHP30 = 10, charFP30 = 10, charMove30 = 5, charDodge30 = 8, curHP30 = 10, curFP30 = 10;

        // --- Character 31 ---
        private int charHP31 = 10, charFP31 = 10, charMove31 = 5, charDodge31 = 8, curHP31 = 10, curFP31 = 10;

        // --- Character 32 ---
        private int charHP32 = 10, charFP32 = 10, charMove32 = 5, charDodge32 = 8, curHP32 = 10, curFP32 = 10;
    
        // --- Character 33 ---
        private int charHP33 = 10, charFP33 = 10, charMove33 = 5, charDodge33 = 8, curHP33 = 10, curFP33 = 10;

        // --- Character 34 ---
        private int charHP34 = 10, charFP34 = 10, charMove34 = 5, charDodge34 = 8, curHP34 = 10, curFP34 = 10;

        // --- Character 35 ---
        private int charHP35 = 10, charFP35 = 10, charMove35 = 5, charDodge35 = 8, curHP35 = 10, curFP35 = 10;

        // --- Character 36 ---
        private int charHP36 = 10, charFP36 = 10, charMove36 = 5, charDodge36 = 8, curHP36 = 10, curFP36 = 10;

        // --- Character 37 ---
        private int charHP37 = 10, charFP37 = 10, charMove37 = 5, charDodge37 = 8, curHP37 = 10, curFP37 = 10;

        // --- Character 38 ---
        private int charHP38 = 10, charFP38 = 10, charMove38 = 5, charDodge38 = 8, curHP38 = 10, curFP38 = 10;

        // --- Character 39 ---
        private int charHP39 = 10, charFP39 = 10, charMove39 = 5, charDodge39 = 8, curHP39 = 10, curFP39 = 10;

        // --- Character 40 ---
        private int charHP40 = 10, charFP40 = 10, charMove40 = 5, charDodge40 = 8, curHP40 = 10, curFP40 = 10;

        // --- Character 41 ---
        private int charHP41 = 10, charFP41 = 10, charMove41 = 5, charDodge41 = 8, curHP41 = 10, curFP41 = 10;

        // --- Character 42 ---
        private int charHP42 = 10, charFP42 = 10, charMove42 = 5, charDodge42 = 8, curHP42 = 10, curFP42 = 10;

        // --- Character 43 ---
        private int charHP43 = 10, charFP43 = 10, charMove43 = 5, charDodge43 = 8, curHP43 = 10, curFP43 = 10;

        // --- Character 44 ---
        private int charHP44 = 10, charFP44 = 10, charMove44 = 5, charDodge44 = 8, curHP44 = 10, curFP44 = 10;

        // --- Character 45 ---
        private int charHP45 = 10, charFP45 = 10, charMove45 = 5, charDodge45 = 8, curHP45 = 10, curFP45 = 10;

        // --- Character 46 ---
        private int charHP46 = 10, charFP46 = 10, charMove46 = 5, charDodge46 = 8, curHP46 = 10, curFP46 = 10;

        // --- Character 47 ---
        private int charHP47 = 10, charFP47 = 10, charMove47 = 5, charDodge47 = 8, curHP47 = 10, curFP47 = 10;

        // --- Character 48 ---
        private int charHP48 = 10, charFP48 = 10, charMove48 = 5, charDodge48 = 8, curHP48 = 10, curFP48 = 10;

        /// <summary>
        /// Computes a character's display state from its numbers without touching any control or
        /// field, so one routine serves every slot. The inputs are base HP, FP, Move and Dodge plus
        /// current HP and FP; the outputs are reduced Move and Dodge, three status strings and
        /// three color names. C# requires every out parameter to be assigned on each path, which is
        /// why some branches assign an empty string instead of leaving a label alone.
        /// </summary>
        private static void updateLabels(int charHP, int charFP, int curHP, int curFP,  int charMove, int charDodge, out int curMove, out int curDodge, out string hpStatusLabel, out string fpStatusLabel, out string moveStatusLabel, out string hpColor, out string fpColor, out string moveColor)
        {
            // Set color defaults - can change later
            hpColor = "Black";
            // The colors start as Black so that any path that sets no warning still returns a
            // defined color. Later branches only overwrite these defaults.
            fpColor = "Black";
            moveColor = "Black";

            // Update HP and FP individually
            if (charHP != 0)
            {
                // The charHP != 0 check above prevents dividing by zero in the divisions below.
                // The bands are tested from most to least severe, so a value lands in the first
                // one that fits. With charHP 10: -100 or less hits this band, -50 to -99 the next,
                // -10 to -49 the one after, and -9 to 0 the zero band.
                if (curHP <= -10 * charHP)
                {
                    // Integer division truncates toward zero, so the shown multiple is rounded
                    // toward zero: -105 with charHP 10 gives -10, and -119 gives -11.
                    int hpStatusNumber = curHP / charHP;
                    // The int is concatenated in front of the constant, so the label begins with
                    // the multiple, for example "-10" followed by the text of
                    // NEGATIVE_TEN_TIMES_HP.
                    hpStatusLabel = hpStatusNumber + NEGATIVE_TEN_TIMES_HP;
                    hpColor = "Red";
                }
                else if (curHP <= -5 * charHP)
                {
                    // The same truncation applies here: curHP -57 with charHP 10 falls in this
                    // band and yields -5.
                    int hpStatusNumber = curHP / charHP;
                    hpStatusLabel = hpStatusNumber + NEGATIVE_FIVE_TIMES_HP;
                    hpColor = "Red";
                }
                else if (curHP <= -charHP)
                {
                    // curHP -12 with charHP 10 yields -1, and -49 yields -4, because this band
                    // stops just short of five times HP below zero.
                    int hpStatusNumber = curHP / charHP;
                    hpStatusLabel = hpStatusNumber + NEGATIVE_HP;
                    hpColor = "Red";
                }
                else if (curHP <= 0)
                {
                    // No multiple is shown from 0 down to just above -charHP; with charHP 10, that
                    // covers 0 through -9.
                    hpStatusLabel = ZERO_HP;
                    hpColor = "Red";
                }
                else if (3 * curHP < charHP)
                {
                    // Below one third is tested as 3 * curHP < charHP to stay in integers. With
                    // charHP 10, curHP 3 qualifies (9 < 10) but curHP 4 does not (12). Blue sets
                    // this warning apart from the red used at zero and below.
                    hpStatusLabel = ONE_THIRD_HP;
                    hpColor = "Blue";
                }
                else
                {
                    // Above one third no HP warning is shown, and hpColor stays Black.
                    hpStatusLabel = "";
                }
            }
            else
            {
                // With charHP 0 no HP status is produced. The Move check below still compares
                // against 0, so any negative curHP still halves Move and Dodge.
                hpStatusLabel = "";
            }

            // The FP bands mirror HP but need no zero guard, since nothing is divided, and they
            // show no multiple. With charFP 12: -12 or less is negative FP, -11 to 0 is zero FP, 1
            // to 3 is below a third (9 < 12), and 4 and up is blank. If charFP is 0, this first
            // test already catches curFP 0, so ZERO_FP is never reached.
            if (curFP <= -charFP)
            {
                fpStatusLabel = NEGATIVE_FP;
                fpColor = "Red";
            }
            else if (curFP <= 0)
            {
                fpStatusLabel = ZERO_FP;
                fpColor = "Red";
            }
            else if (3 * curFP < charFP)
            {
                // Blue is used here as it is for HP, so the color alone separates "low" from "at
                // or below zero".
                fpStatusLabel = ONE_THIRD_FP;
                fpColor = "Blue";
            }
            else
            {
                fpStatusLabel = "";
            }

            // Update move and dodge combined

            if (3 * curHP < charHP && 3 * curFP < charFP)
            {
                // When both HP and FP are below a third, Move and Dodge are quartered. This reuses
                // the one-third test, so zero or negative values count as well. Integer division
                // truncates, so Move 5 becomes 1 and Dodge 8 becomes 2.
                curMove = charMove / 4;
                curDodge = charDodge / 4;
                // The doubled ampersand is the WinForms escape for a literal &, so a control with
                // mnemonics enabled displays "1/4 Move & Dodge".
                moveStatusLabel = "1/4 Move && Dodge";
                moveColor = "Red";
            }
            else if (3 * curHP < charHP || 3 * curFP < charFP)
            {
                // Reached when exactly one of the two is below a third, because the case where
                // both are was handled first. Move 5 becomes 2 and Dodge 8 becomes 4.
                curMove = charMove / 2;
                curDodge = charDodge / 2;
                moveStatusLabel = "1/2 Move && Dodge";
                moveColor = "Blue";
            }
            else
            {
                // With neither value reduced, current Move and Dodge equal the base values, the
                // status is blank, and moveColor stays Black.
                curMove = charMove;
                curDodge = charDodge;
                moveStatusLabel = "";
            }
        }
    }
}
