/*
 * Provides controls for one character slot: a timer window, locking of the inputs, validated
 * setting of base HP, FP, Move and Dodge, and HP adjustment. setCharButton11_Click fills charHP11,
 * charFP11, charMove11 and charDodge11, resets curHP11 and curFP11 to base and locks the inputs.
 * The HP buttons then move curHP11 within its bounds and refresh the labels through
 * updateLabels11.
 */
using System;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1
    {
        /// <summary>
        /// Every click creates another timer window titled "00:00 - " plus the current name.
        /// </summary>
        private void timerButton11_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox11.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox11.Text;
            newTimer.Show();
        }
        /// <summary>
        /// Disables all inputs and ticks the lock box. When the box was unticked,
        /// lockCheckBox11_CheckedChanged runs this method once more, and the repeated assignment
        /// raises no further event.
        /// </summary>
        private void lockInputBoxes11(object sender, EventArgs e)
        {
            lockCheckBox11.Checked = true;
            characterNameTextBox11.Enabled = false;
            hpTextBox11.Enabled = false;
            fpTextBox11.Enabled = false;
            moveTextBox11.Enabled = false;
            dodgeTextBox11.Enabled = false;
            energyReserveCheckBox11.Enabled = false;
            energyReserveLabel11.Enabled = false;
        }
        /// <summary>
        /// Re-enables the inputs, including the energy reserve box, and unticks the lock box.
        /// </summary>
        private void unlockInputBoxes11(object sender, EventArgs e)
        {
            lockCheckBox11.Checked = false;
            characterNameTextBox11.Enabled = true;
            hpTextBox11.Enabled = true;
            fpTextBox11.Enabled = true;
            moveTextBox11.Enabled = true;
            dodgeTextBox11.Enabled = true;
            energyReserveCheckBox11.Enabled = true;
            energyReserveLabel11.Enabled = true;
        }
        private void lockCheckBox11_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox11.Checked == true)
            {
                lockInputBoxes11(sender, e);
            }
            else {
                unlockInputBoxes11(sender, e);
            }
        }
        /// <summary>
        /// Validates name, HP, FP, Move and Dodge in that order, reports the first failure, and
        /// stores values only if all checks pass.
        /// </summary>
        private void setCharButton11_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;

            int minStat;
            // Energy reserve mode allows zero for HP, FP and Move; otherwise the minimum is 1.
            if (energyReserveCheckBox11.Checked == true)
            {
                minStat = 0;
            }
            else
            {
                minStat = 1;
            }
            // Only a locked slot already set once asks before resetting. If the answer is No, the
            // valid-values branch below is skipped.
            if (lockCheckBox11.Checked == true && setCharButton11.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (characterNameTextBox11.Text == "" && !energyReserveCheckBox11.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox11.Focus();
            }
            else if (int.TryParse(hpTextBox11.Text, out int hp) == false || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox11.Focus();
                hpTextBox11.SelectAll();
            }

            else if (int.TryParse(fpTextBox11.Text, out int fp) == false || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox11.Focus();
                fpTextBox11.SelectAll();
            }

            else if (int.TryParse(moveTextBox11.Text, out int move) == false || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox11.Focus();
                moveTextBox11.SelectAll();
            }

            else if (int.TryParse(dodgeTextBox11.Text, out int dodge) == false || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox11.Focus();
                dodgeTextBox11.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                setCharButton11.Text = "Reset";
                lockInputBoxes11(sender, e);
                // Stores base stats and resets current HP and FP. HP 14 and FP 9 give curHP11 14
                // and curFP11 9.
                charHP11 = hp; charFP11 = fp; charMove11 = move; charDodge11 = dodge;
                curHP11 = charHP11;
                curFP11 = charFP11;
                curHPLabel11.Text = curHP11.ToString();
                curFPLabel11.Text = curFP11.ToString();
                fpStatusLabel11.Text = "";
                hpStatusLabel11.Text = "";
                moveStatusLabel11.Text = "";
                updateLabels11(sender, e);
            }
        }
        /// <summary>
        /// Heals one HP, never above charHP11.
        /// </summary>
        private void hpUpButton11_Click(object sender, EventArgs e)
        {
            if (curHP11 < charHP11)
                curHP11 = curHP11 + 1;
            updateLabels11(sender, e);
        }
        /// <summary>
        /// The floor is -10 times base HP (base 14 gives -140), or 0 in energy reserve mode. No
        /// step is taken at the floor.
        /// </summary>
        private void hpDownButton11_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox11.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -10 * charHP11;
            }
            if (curHP11 != limit)
            {
                curHP11 = curHP11 - 1;
            }
            updateLabels11(sender, e);
        }
        /// <summary>
        /// Applies the single HP step upDownCountNumber times, keeping its cap.
        /// </summary>
        private void hpUpTenButton11_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton11_Click(sender, e);
            }
        }
        /// <summary>
        /// Applies the HP loss upDownCountNumber times, stopping at the floor.
        /// </summary>
        private void hpDownTenButton11_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton11_Click(sender, e);
            }
        }
    }
}
