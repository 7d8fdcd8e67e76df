/*
 * Tracks one character slot on the main form. The Set button validates the typed HP, FP, Move and
 * Dodge, stores them as base values in the charXX08 fields, resets current HP and FP to those
 * values and locks the inputs. The up and down buttons move curHP08 and curFP08 within their
 * bounds, and each change ends in updateLabels08. That method passes base and current values to
 * the shared updateLabels and shows the move, dodge, status texts and colours it returns. The
 * energy reserve check box switches the slot to a mode that hides the move, dodge and name
 * controls and floors HP and FP at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1
    {
        /// <summary>
        /// Clears the lock box and re-enables every input, including the energy reserve box, so the
        /// mode can change again. Setting Checked to false raises lockCheckBox08_CheckedChanged
        /// only if the box was ticked, and that handler calls back here once. The repeated
        /// assignment no longer changes the value, so no further event follows.
        /// </summary>
        private void unlockInputBoxes08(object sender, EventArgs e)
        {
            lockCheckBox08.Checked = false;
            characterNameTextBox08.Enabled = true;
            hpTextBox08.Enabled = true;
            fpTextBox08.Enabled = true;
            moveTextBox08.Enabled = true;
            dodgeTextBox08.Enabled = true;
            energyReserveCheckBox08.Enabled = true;
            energyReserveLabel08.Enabled = true;
        }
        /// <summary>
        /// Keeps the enabled state of the inputs in step with the lock box, whether the user clicks
        /// it or code sets Checked.
        /// </summary>
        private void lockCheckBox08_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox08.Checked == true)
            {
                lockInputBoxes08(sender, e);
            }
            else {
                unlockInputBoxes08(sender, e);
            }
        }
        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, showing a warning and
        /// focusing that box. Values are stored only when every check passes and any reset prompt
        /// was answered Yes.
        /// </summary>
        private void setCharButton08_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            int minStat;
            // In energy reserve mode HP, FP and Move may be 0; otherwise each must be at least 1.
            if (energyReserveCheckBox08.Checked == true)
            {
                minStat = 0;
            }
            else
            {
                minStat = 1;
            }
            // Confirmation is only asked once the row is locked and already set. Answering No
            // leaves result unequal to Yes, so nothing below is applied even when all fields are
            // valid.
            if (lockCheckBox08.Checked == true && setCharButton08.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // The name is required only outside energy reserve mode, where the name box is
            // visible. The reset prompt above comes before these checks, so a confirmed reset can
            // still end in a warning with nothing applied.
            if (characterNameTextBox08.Text == "" && !energyReserveCheckBox08.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox08.Focus();
            }
            else if (int.TryParse(hpTextBox08.Text, out int hp) == false || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox08.Focus();
                hpTextBox08.SelectAll();
            }

            else if (int.TryParse(fpTextBox08.Text, out int fp) == false || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox08.Focus();
                fpTextBox08.SelectAll();
            }

            else if (int.TryParse(moveTextBox08.Text, out int move) == false || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox08.Focus();
                moveTextBox08.SelectAll();
            }

            else if (int.TryParse(dodgeTextBox08.Text, out int dodge) == false || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox08.Focus();
                dodgeTextBox08.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                // The "Reset" caption is what makes a later click, while still locked, ask for
                // confirmation.
                setCharButton08.Text = "Reset";
                lockInputBoxes08(sender, e);
                // Current values start at base: HP 12 and FP 10 give curHP08 12 and curFP08 10.
                // The status labels are blanked before updateLabels08 fills them again.
                charHP08 = hp; charFP08 = fp; charMove08 = move; charDodge08 = dodge;
                curHP08 = charHP08;
                curFP08 = charFP08;
                curHPLabel08.Text = curHP08.ToString();
                curFPLabel08.Text = curFP08.ToString();
                fpStatusLabel08.Text = "";
                hpStatusLabel08.Text = "";
                moveStatusLabel08.Text = "";
                updateLabels08(sender, e);
            }
        }
        /// <summary>
        /// Raises current HP by one, never above charHP08. At the cap only the labels refresh.
        /// </summary>
        private void hpUpButton08_Click(object sender, EventArgs e)
        {
            if (curHP08 < charHP08)
                curHP08 = curHP08 + 1;
            updateLabels08(sender, e);
        }
        /// <summary>
        /// The HP floor is -10 times base HP outside energy reserve mode (base 12 gives -120) and 0
        /// inside it. Because the test is "not equal", a click at the floor changes nothing.
        /// </summary>
        private void hpDownButton08_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox08.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -10 * charHP08;
            }
            if (curHP08 != limit)
            {
                curHP08 = curHP08 - 1;
            }
            updateLabels08(sender, e);
        }
        /// <summary>
        /// Repeats the single HP step upDownCountNumber times, refreshing the labels each time. The
        /// step's own bounds stop the change early, and a count of zero or less does nothing.
        /// </summary>
        private void hpUpTenButton08_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton08_Click(sender, e);
            }
        }
        private void hpDownTenButton08_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton08_Click(sender, e);
            }
        }
        /// <summary>
        /// Raises current FP by one, capped at charFP08.
        /// </summary>
        private void fpUpButton08_Click(object sender, EventArgs e)
        {
            if (curFP08 < charFP08)
                curFP08 = curFP08 + 1;
            updateLabels08(sender, e);
        }
        /// <summary>
        /// Once FP is at or below zero, each further FP point also costs one HP through
        /// hpDownButton08_Click, which applies its own floor. With base FP 10 the limit is -10: at
        /// curFP08 0 a click lowers HP by one and FP to -1, and at -10 nothing changes. In energy
        /// reserve mode the limit is 0, so the first test can never hold and HP is never drawn.
        /// </summary>
        private void fpDownButton08_Click(object sender, EventArgs e)
        {
            int limit;
            if (energyReserveCheckBox08.Checked == true)
            {
                limit = 0;
            }
            else
            {
                limit = -charFP08;
            }
            if (curFP08 <= 0 && curFP08 > limit)
            {
                hpDownButton08_Click(sender, e);
            }
            if (curFP08 != limit)
            {
                curFP08 = curFP08 - 1;
            }
            updateLabels08(sender, e);
        }
        private void fpUpTenButton08_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton08_Click(sender, e);
            }
        }
        private void fpDownTenButton08_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton08_Click(sender, e);
            }
        }
        /// <summary>
        /// Writes current HP and FP first. The shared updateLabels then returns, through out
        /// parameters, the effective move and dodge, three status texts and three colour names, and
        /// Color.FromName turns those names into label colours.
        /// </summary>
        private void updateLabels08(object sender, EventArgs e)
        {
            curHPLabel08.Text = curHP08.ToString();
            curFPLabel08.Text = curFP08.ToString();
            string hpStatus;
            string fpStatus;
            string moveStatus;
            int actualMove;
            int actualDodge;
            string hpColor, fpColor, moveColor;
            updateLabels(charHP08, charFP08, curHP08, curFP08, charMove08, charDodge08, 
                out actualMove, out actualDodge, out hpStatus, out fpStatus, out moveStatus, 
                out hpColor, out fpColor, out moveColor);
            hpStatusLabel08.Text = hpStatus;
            hpStatusLabel08.ForeColor = Color.FromName(hpColor);
            fpStatusLabel08.Text = fpStatus;
            fpStatusLabel08.ForeColor = Color.FromName(fpColor);
            curMoveLabel08.Text = actualMove.ToString();
            curDodgeLabel08.Text = actualDodge.ToString();
            moveStatusLabel08.Text = moveStatus;
            moveStatusLabel08.ForeColor = Color.FromName(moveColor);
        }
        /// <summary>
        /// Switches the slot between normal and energy reserve layouts and refreshes the labels in
        /// both cases.
        /// </summary>
        private void energyReserveCheckBox08_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox08.Checked == true)
            {
                fpStatusLabel08.Visible = false;
                hpStatusLabel08.Visible = false;
                moveStatusLabel08.Visible = false;
                dodgeTextBox08.Visible = false;
                moveTextBox08.Visible = false;
                curMoveLabel08.Visible = false;
                curDodgeLabel08.Visible = false;
                characterNameTextBox08.Visible = false;
                energyReserveLabel08.Visible = true;
                // TryParse writes straight into charMove08. When the text is not a number of at
                // least 1, the now hidden box gets "5", so a later Set passes the Move check
                // without the user seeing the field. Dodge works the same way with "8".
                if (int.TryParse(moveTextBox08.Text, out charMove08) == false || charMove08 < 1)
                {
                    moveTextBox08.Text = "5";
                }
                if (int.TryParse(dodgeTextBox08.Text, out charDodge08) == false || charDodge08 < 1)
                {
                    dodgeTextBox08.Text = "8";
                }
                // Negative current values are raised to 0, the floor the down buttons use in this
                // mode.
                if (curFP08 < 0)
                {
                    curFP08 = 0;
                }
                if (curHP08 < 0)
                {
                    curHP08 = 0;
                }
            }
            else
            {
                // Unchecking only restores visibility. Stored and current values stay as they are
                // until the next Set or button press.
                fpStatusLabel08.Visible = true;
                hpStatusLabel08.Visible = true;
                moveStatusLabel08.Visible = true;
                dodgeTextBox08.Visible = true;
                moveTextBox08.Visible = true;
                curMoveLabel08.Visible = true;
                curDodgeLabel08.Visible = true;
                characterNameTextBox08.Visible = true;
                energyReserveLabel08.Visible = false;
            }
            updateLabels08(sender, e);
        }
    }
}
