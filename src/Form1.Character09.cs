/*
 * Provides every control handler for one character slot: a timer window, locking, validated
 * setting of base stats, HP and FP adjustment, label refresh and the energy reserve mode switch.
 * setCharButton09_Click parses the four text boxes and, on success, fills charHP09, charFP09,
 * charMove09 and charDodge09, copies HP and FP into curHP09 and curFP09, and locks the inputs. The
 * step buttons change only the cur fields and then call updateLabels09, which feeds base and
 * current values to the shared updateLabels and paints the results. The energy reserve box decides
 * the lower bounds used by the step and validation code, so its state should be settled before Set
 * is pressed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1
    {
        /// <summary>
        /// Each click opens a new, separate timer window named after the current character. The
        /// title starts at "00:00" followed by that name, and an empty name leaves only the prefix.
        /// </summary>
        private void timerButton09_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox09.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox09.Text;
            newTimer.Show();
        }
        /// <summary>
        /// Ticks the lock box and disables every input, including the energy reserve box, so the
        /// mode cannot change while values are in use. If the box was unticked, setting Checked
        /// raises lockCheckBox09_CheckedChanged, which calls this method once more. The second call
        /// sets the same value and raises no further event.
        /// </summary>
        private void lockInputBoxes09(object sender, EventArgs e)
        {
            lockCheckBox09.Checked = true;
            characterNameTextBox09.Enabled = false;
            hpTextBox09.Enabled = false;
            fpTextBox09.Enabled = false;
            moveTextBox09.Enabled = false;
            dodgeTextBox09.Enabled = false;
            energyReserveCheckBox09.Enabled = false;
            energyReserveLabel09.Enabled = false;
        }
        private void unlockInputBoxes09(object sender, EventArgs e)
        {
            lockCheckBox09.Checked = false;
            characterNameTextBox09.Enabled = true;
            hpTextBox09.Enabled = true;
            fpTextBox09.Enabled = true;
            moveTextBox09.Enabled = true;
            dodgeTextBox09.Enabled = true;
            energyReserveCheckBox09.Enabled = true;
            energyReserveLabel09.Enabled = true;
        }
        /// <summary>
        /// Routes the lock box state to the matching lock or unlock routine, whether the change
        /// came from a click or from code.
        /// </summary>
        private void lockCheckBox09_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox09.Checked == true)
            {
                lockInputBoxes09(sender, e);
            }
            else {
                unlockInputBoxes09(sender, e);
            }
        }
        /// <summary>
        /// Handles both the first Set and later Resets of the slot. Checks run in the order name,
        /// HP, FP, Move, Dodge, and only the first failure is reported.
        /// </summary>
        private void setCharButton09_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;

            int minStat;
            // HP, FP and Move may be 0 only in energy reserve mode; otherwise they must be at
            // least 1.
            if (energyReserveCheckBox09.Checked == true)
            {
                minStat = 0;
            }
            else
            {
                minStat = 1;
            }
            // If the reset is declined, result is No and no values are applied even when all
            // fields are valid.
            if (lockCheckBox09.Checked == true && setCharButton09.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // The name box is hidden in energy reserve mode, so an empty name is accepted there.
            if (characterNameTextBox09.Text == "" && !energyReserveCheckBox09.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox09.Focus();
            }
            else if (int.TryParse(hpTextBox09.Text, out int hp) == false || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox09.Focus();
                hpTextBox09.SelectAll();
            }

            else if (int.TryParse(fpTextBox09.Text, out int fp) == false || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox09.Focus();
                fpTextBox09.SelectAll();
            }

            else if (int.TryParse(moveTextBox09.Text, out int move) == false || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox09.Focus();
                moveTextBox09.SelectAll();
            }

            else if (int.TryParse(dodgeTextBox09.Text, out int dodge) == false || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox09.Focus();
                dodgeTextBox09.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                // After this caption change, clicking the button again while locked brings up the
                // reset prompt.
                setCharButton09.Text = "Reset";
                lockInputBoxes09(sender, e);
                // Base stats are stored together, and current HP and FP are reset to them. With HP
                // 15 and FP 12, curHP09 becomes 15 and curFP09 becomes 12 before the labels
                // refresh.
                charHP09 = hp; charFP09 = fp; charMove09 = move; charDodge09 = dodge;
                curHP09 = charHP09;
                curFP09 = charFP09;
                curHPLabel09.Text = curHP09.ToString();
                curFPLabel09.Text = curFP09.ToString();
                fpStatusLabel09.Text = "";
                hpStatusLabel09.Text = "";
                moveStatusLabel09.Text = "";
                updateLabels09(sender, e);
            }
        }
        /// <summary>
        /// Adds one HP up to the base value. Healing never goes above charHP09.
        /// </summary>
        private void hpUpButton09_Click(object sender, EventArgs e)
        {
            if (curHP09 < charHP09)
                curHP09 = curHP09 + 1;
            updateLabels09(sender, e);
        }
        /// <summary>
        /// Outside energy reserve mode current HP may fall to -10 times base: base 15 allows down
        /// to -150. In that mode it stops at 0. A step is refused once curHP09 equals the limit.
        /// </summary>
        private void hpDownButton09_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox09.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -10 * charHP09;
            }
            if (curHP09 != limit)
            {
                curHP09 = curHP09 - 1;
            }
            updateLabels09(sender, e);
        }
        /// <summary>
        /// Applies the single HP step upDownCountNumber times, so the bounds above still hold. The
        /// labels are refreshed after every step.
        /// </summary>
        private void hpUpTenButton09_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton09_Click(sender, e);
            }
        }
        /// <summary>
        /// Same repetition for lowering HP. It stops changing once the floor is reached.
        /// </summary>
        private void hpDownTenButton09_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton09_Click(sender, e);
            }
        }
        /// <summary>
        /// Restores one FP, capped at charFP09.
        /// </summary>
        private void fpUpButton09_Click(object sender, EventArgs e)
        {
            if (curFP09 < charFP09)
                curFP09 = curFP09 + 1;
            updateLabels09(sender, e);
        }
        /// <summary>
        /// The FP floor is minus base FP normally and 0 in energy reserve mode.
        /// </summary>
        private void fpDownButton09_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox09.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -charFP09;
            }
            // While FP is already at or below zero and above the limit, spending FP also spends
            // HP. For example, base FP 12 with curFP09 -2 lowers HP by one and FP to -3. In energy
            // reserve mode curFP09 cannot be both at most 0 and above 0, so HP is untouched.
            if (curFP09 <= 0 && curFP09 > limit)
            {
                hpDownButton09_Click(sender, e);
            }
            if (curFP09 != limit)
            {
                curFP09 = curFP09 - 1;
            }
            updateLabels09(sender, e);
        }
        /// <summary>
        /// Repeats the FP gain upDownCountNumber times. Each repeat stops at the base value.
        /// </summary>
        private void fpUpTenButton09_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton09_Click(sender, e);
            }
        }
        /// <summary>
        /// Repeats the FP loss, including any HP cost on each step.
        /// </summary>
        private void fpDownTenButton09_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton09_Click(sender, e);
            }
        }
        /// <summary>
        /// Shows current HP and FP, then asks the shared updateLabels for effective move, effective
        /// dodge, status texts and colour names. The colour names are converted with
        /// Color.FromName, and the move and dodge results go to the current labels.
        /// </summary>
        private void updateLabels09(object sender, EventArgs e)
        {
            curHPLabel09.Text = curHP09.ToString();
            curFPLabel09.Text = curFP09.ToString();
            string hpStatus;
            string fpStatus;
            string moveStatus;
            int actualMove;
            int actualDodge;
            string hpColor, fpColor, moveColor;
            updateLabels(charHP09, charFP09, curHP09, curFP09, charMove09, charDodge09, 
                out actualMove, out actualDodge, out hpStatus, out fpStatus, out moveStatus, 
                out hpColor, out fpColor, out moveColor);
            hpStatusLabel09.Text = hpStatus;
            hpStatusLabel09.ForeColor = Color.FromName(hpColor);
            fpStatusLabel09.Text = fpStatus;
            fpStatusLabel09.ForeColor = Color.FromName(fpColor);
            curMoveLabel09.Text = actualMove.ToString();
            curDodgeLabel09.Text = actualDodge.ToString();
            moveStatusLabel09.Text = moveStatus;
            moveStatusLabel09.ForeColor = Color.FromName(moveColor);
        }
        /// <summary>
        /// Toggling energy reserve mode changes which controls are shown, and turning it on also
        /// adjusts stored values.
        /// </summary>
        private void energyReserveCheckBox09_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox09.Checked == true)
            {
                fpStatusLabel09.Visible = false;
                hpStatusLabel09.Visible = false;
                moveStatusLabel09.Visible = false;
                dodgeTextBox09.Visible = false;
                moveTextBox09.Visible = false;
                curMoveLabel09.Visible = false;
                curDodgeLabel09.Visible = false;
                characterNameTextBox09.Visible = false;
                energyReserveLabel09.Visible = true;
                // Parses straight into charMove09 and charDodge09. A box with unparsable text or a
                // value below 1 is filled with "5" for Move or "8" for Dodge, so Set can still
                // pass while those boxes are hidden.
                if (int.TryParse(moveTextBox09.Text, out charMove09) == false || charMove09 < 1)
                {
                    moveTextBox09.Text = "5";
                }
                if (int.TryParse(dodgeTextBox09.Text, out charDodge09) == false || charDodge09 < 1)
                {
                    dodgeTextBox09.Text = "8";
                }
                // Clamps negative current FP and HP to 0 to match this mode's floor of zero on the
                // down buttons.
                if (curFP09 < 0)
                {
                    curFP09 = 0;
                }
                if (curHP09 < 0)
                {
                    curHP09 = 0;
                }
            }
            else
            {
                // Turning the mode off makes the hidden controls visible again without changing
                // any values.
                fpStatusLabel09.Visible = true;
                hpStatusLabel09.Visible = true;
                moveStatusLabel09.Visible = true;
                dodgeTextBox09.Visible = true;
                moveTextBox09.Visible = true;
                curMoveLabel09.Visible = true;
                curDodgeLabel09.Visible = true;
                characterNameTextBox09.Visible = true;
                energyReserveLabel09.Visible = false;
            }
            updateLabels09(sender, e);
        }
    }
}
