/*
 * Handles one character slot on the form, from entering stats to tracking damage and fatigue. Set
 * validates the text boxes, stores base HP, FP, Move and Dodge in charXX10 fields, resets current
 * HP and FP, captions the button "Reset" and locks the inputs. The single-step HP and FP buttons
 * adjust curHP10 and curFP10 within mode-dependent bounds, and the repeat buttons call them
 * upDownCountNumber times. Every change is shown through updateLabels10, which passes the values
 * to the shared updateLabels and applies its text and colour outputs. The energy reserve box
 * changes the bounds, hides unused controls and clamps current values at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1
    {
        /// <summary>
        /// Opens a fresh timer window on every click, copying the character name into the window's
        /// name box and title.
        /// </summary>
        private void timerButton10_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox10.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox10.Text;
            newTimer.Show();
        }
        /// <summary>
        /// Locks the slot by ticking the lock box and disabling all inputs, the energy reserve box
        /// included. A tick from unticked raises lockCheckBox10_CheckedChanged, which repeats this
        /// method once. Because the value is unchanged on the repeat, the chain ends there.
        /// </summary>
        private void lockInputBoxes10(object sender, EventArgs e)
        {
            lockCheckBox10.Checked = true;
            characterNameTextBox10.Enabled = false;
            hpTextBox10.Enabled = false;
            fpTextBox10.Enabled = false;
            moveTextBox10.Enabled = false;
            dodgeTextBox10.Enabled = false;
            energyReserveCheckBox10.Enabled = false;
            energyReserveLabel10.Enabled = false;
        }
        /// <summary>
        /// Unlocks the slot the same way in reverse. Only the lock box and enabled states change;
        /// stored stats are kept.
        /// </summary>
        private void unlockInputBoxes10(object sender, EventArgs e)
        {
            lockCheckBox10.Checked = false;
            characterNameTextBox10.Enabled = true;
            hpTextBox10.Enabled = true;
            fpTextBox10.Enabled = true;
            moveTextBox10.Enabled = true;
            dodgeTextBox10.Enabled = true;
            energyReserveCheckBox10.Enabled = true;
            energyReserveLabel10.Enabled = true;
        }
        /// <summary>
        /// Keeps the enabled state of the inputs matched to the lock box.
        /// </summary>
        private void lockCheckBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox10.Checked == true)
            {
                lockInputBoxes10(sender, e);
            }
            else {
                unlockInputBoxes10(sender, e);
            }
        }
        /// <summary>
        /// Validates in the order name, HP, FP, Move, Dodge and reports only the first problem,
        /// focusing the offending box.
        /// </summary>
        private void setCharButton10_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            int minStat;
            // In energy reserve mode, zero is acceptable for HP, FP and Move; otherwise 1 is the
            // minimum.
            if (energyReserveCheckBox10.Checked == true)
            {
                minStat = 0;
            }
            else
            {
                minStat = 1;
            }
            // A declined reset leaves result as No, so no values are applied.
            if (lockCheckBox10.Checked == true && setCharButton10.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // The name may be empty only in energy reserve mode, where its box is hidden.
            if (characterNameTextBox10.Text == "" && !energyReserveCheckBox10.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox10.Focus();
            }
            else if (int.TryParse(hpTextBox10.Text, out int hp) == false || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox10.Focus();
                hpTextBox10.SelectAll();
            }

            else if (int.TryParse(fpTextBox10.Text, out int fp) == false || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox10.Focus();
                fpTextBox10.SelectAll();
            }

            else if (int.TryParse(moveTextBox10.Text, out int move) == false || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox10.Focus();
                moveTextBox10.SelectAll();
            }

            else if (int.TryParse(dodgeTextBox10.Text, out int dodge) == false || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox10.Focus();
                dodgeTextBox10.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                setCharButton10.Text = "Reset";
                lockInputBoxes10(sender, e);
                // Stores the base stats and restarts current HP and FP at base. HP 10 and FP 11
                // give curHP10 10 and curFP10 11.
                charHP10 = hp; charFP10 = fp; charMove10 = move; charDodge10 = dodge;
                curHP10 = charHP10;
                curFP10 = charFP10;
                curHPLabel10.Text = curHP10.ToString();
                curFPLabel10.Text = curFP10.ToString();
                fpStatusLabel10.Text = "";
                hpStatusLabel10.Text = "";
                moveStatusLabel10.Text = "";
                updateLabels10(sender, e);
            }
        }
        /// <summary>
        /// Adds one HP without passing charHP10.
        /// </summary>
        private void hpUpButton10_Click(object sender, EventArgs e)
        {
            if (curHP10 < charHP10)
                curHP10 = curHP10 + 1;
            updateLabels10(sender, e);
        }
        /// <summary>
        /// The lower bound is -10 times base HP (base 10 gives -100), or 0 in energy reserve mode.
        /// At the bound a click only refreshes the labels.
        /// </summary>
        private void hpDownButton10_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox10.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -10 * charHP10;
            }
            if (curHP10 != limit)
            {
                curHP10 = curHP10 - 1;
            }
            updateLabels10(sender, e);
        }
        /// <summary>
        /// Runs the single HP gain upDownCountNumber times, and each run keeps its own cap.
        /// </summary>
        private void hpUpTenButton10_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton10_Click(sender, e);
            }
        }
        /// <summary>
        /// Runs the single HP loss upDownCountNumber times, and the loss stops at the floor.
        /// </summary>
        private void hpDownTenButton10_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton10_Click(sender, e);
            }
        }
        /// <summary>
        /// Adds one FP, capped at charFP10.
        /// </summary>
        private void fpUpButton10_Click(object sender, EventArgs e)
        {
            if (curFP10 < charFP10)
                curFP10 = curFP10 + 1;
            updateLabels10(sender, e);
        }
        /// <summary>
        /// The FP floor is minus base FP normally and 0 in energy reserve mode.
        /// </summary>
        private void fpDownButton10_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox10.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -charFP10;
            }
            // At or below zero FP, each further loss also removes one HP, subject to the HP floor.
            // For example, base FP 11 with curFP10 0 ends at FP -1 with one HP less. At curFP10
            // -11 neither value moves. With the limit at 0 this test is always false.
            if (curFP10 <= 0 && curFP10 > limit)
            {
                hpDownButton10_Click(sender, e);
            }
            if (curFP10 != limit)
            {
                curFP10 = curFP10 - 1;
            }
            updateLabels10(sender, e);
        }
        /// <summary>
        /// Repeated FP gain, each step capped at base.
        /// </summary>
        private void fpUpTenButton10_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton10_Click(sender, e);
            }
        }
        /// <summary>
        /// Repeated FP loss, each step possibly costing HP as above.
        /// </summary>
        private void fpDownTenButton10_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton10_Click(sender, e);
            }
        }
        /// <summary>
        /// Shows current HP and FP and then derives the rest from the shared updateLabels. Its
        /// three colour outputs are names passed to Color.FromName for the status labels.
        /// </summary>
        private void updateLabels10(object sender, EventArgs e)
        {
            curHPLabel10.Text = curHP10.ToString();
            curFPLabel10.Text = curFP10.ToString();
            string hpStatus;
            string fpStatus;
            string moveStatus;
            int actualMove;
            int actualDodge;
            string hpColor, fpColor, moveColor;
            updateLabels(charHP10, charFP10, curHP10, curFP10, charMove10, charDodge10, 
                out actualMove, out actualDodge, out hpStatus, out fpStatus, out moveStatus, 
                out hpColor, out fpColor, out moveColor);
            hpStatusLabel10.Text = hpStatus;
            hpStatusLabel10.ForeColor = Color.FromName(hpColor);
            fpStatusLabel10.Text = fpStatus;
            fpStatusLabel10.ForeColor = Color.FromName(fpColor);
            curMoveLabel10.Text = actualMove.ToString();
            curDodgeLabel10.Text = actualDodge.ToString();
            moveStatusLabel10.Text = moveStatus;
            moveStatusLabel10.ForeColor = Color.FromName(moveColor);
        }
        /// <summary>
        /// Switches the slot into or out of energy reserve mode and always ends with a label
        /// refresh.
        /// </summary>
        private void energyReserveCheckBox10_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox10.Checked == true)
            {
                fpStatusLabel10.Visible = false;
                hpStatusLabel10.Visible = false;
                moveStatusLabel10.Visible = false;
                dodgeTextBox10.Visible = false;
                moveTextBox10.Visible = false;
                curMoveLabel10.Visible = false;
                curDodgeLabel10.Visible = false;
                characterNameTextBox10.Visible = false;
                energyReserveLabel10.Visible = true;
                // The parse fills charMove10 and charDodge10 directly. A non-numeric or below-1
                // entry puts "5" or "8" in the hidden box so a later Set can pass those checks.
                if (int.TryParse(moveTextBox10.Text, out charMove10) == false || charMove10 < 1)
                {
                    moveTextBox10.Text = "5";
                }
                if (int.TryParse(dodgeTextBox10.Text, out charDodge10) == false || charDodge10 < 1)
                {
                    dodgeTextBox10.Text = "8";
                }
                // Negative current FP and HP become 0, the floor the down buttons use in this
                // mode.
                if (curFP10 < 0)
                {
                    curFP10 = 0;
                }
                if (curHP10 < 0)
                {
                    curHP10 = 0;
                }
            }
            else
            {
                // Turning the mode off restores visibility and changes no values.
                fpStatusLabel10.Visible = true;
                hpStatusLabel10.Visible = true;
                moveStatusLabel10.Visible = true;
                dodgeTextBox10.Visible = true;
                moveTextBox10.Visible = true;
                curMoveLabel10.Visible = true;
                curDodgeLabel10.Visible = true;
                characterNameTextBox10.Visible = true;
                energyReserveLabel10.Visible = false;
            }
            updateLabels10(sender, e);
        }
    }
}
