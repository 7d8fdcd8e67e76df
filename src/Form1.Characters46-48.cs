/*
 * Handles the controls for the character slots numbered 46 to 48: setting base HP, FP, Move and
 * Dodge, stepping current HP and FP, locking the inputs, switching a slot to energy-reserve mode
 * and opening a stopwatch. Each character keeps its own base (charX) and current (curX) fields.
 * Every step handler clamps its value, then calls that character's updateLabelsN, which hands the
 * numbers to the shared updateLabels and writes the results back into that character's labels. Set
 * fills the base values that both the clamps and the shared calculation read.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    partial class Form1
    {
        #region custom event listeners

        /// <summary>
        /// Repeats the single FP-up step upDownCountNumber times. Each step stops at base FP and
        /// refreshes the labels, so with a count of 10 and FP 3 below base only 3 points return. A
        /// count of zero or less does nothing.
        /// </summary>
        private void fpUpTenButton46_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton46_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repeated step may also cost HP once FP is at or below zero, so one press can lower
        /// both totals; see fpDownButton47_Click.
        /// </summary>
        private void fpDownTenButton46_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpDownButton46_Click(sender, e);
            }
        }

        /// <summary>
        /// Refreshes every display for character 46 from its fields. The current totals are written
        /// directly. The shared updateLabels then turns base and current values into current Move
        /// and Dodge, three status texts and three colour names, and Color.FromName turns those
        /// names into label colours.
        /// </summary>
        private void updateLabels46(object sender, EventArgs e)
        {
            curHPLabel46.Text = curHP46.ToString();
            curFPLabel46.Text = curFP46.ToString();

            string hpStatus, fpStatus, moveStatus;
            int curMove, curDodge;
            string hpColor, fpColor, moveColor;

            updateLabels(charHP46, charFP46, curHP46, curFP46, charMove46, charDodge46, out curMove, out curDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);

            hpStatusLabel46.Text = hpStatus;
            hpStatusLabel46.ForeColor = Color.FromName(hpColor);
            fpStatusLabel46.Text = fpStatus;
            fpStatusLabel46.ForeColor = Color.FromName(fpColor);
            curMoveLabel46.Text = curMove.ToString();
            curDodgeLabel46.Text = curDodge.ToString();
            moveStatusLabel46.Text = moveStatus;
            moveStatusLabel46.ForeColor = Color.FromName(moveColor);
        }

        /// <summary>
        /// Switches slot 46 between a normal character and an energy reserve. A reserve has no
        /// name, Move, Dodge or status display, and its HP and FP floor at zero instead of going
        /// negative.
        /// </summary>
        private void energyReserveCheckBox46_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox46.Checked)
            {
                fpStatusLabel46.Visible = false;
                hpStatusLabel46.Visible = false;
                moveStatusLabel46.Visible = false;
                dodgeTextBox46.Visible = false;
                moveTextBox46.Visible = false;
                curMoveLabel46.Visible = false;
                curDodgeLabel46.Visible = false;
                characterNameTextBox46.Visible = false;
                energyReserveLabel46.Visible = true;

                // TryParse writes straight into charMove46, so this check also replaces the stored
                // base Move. The hidden box is refilled with 5 when it is blank or below 1. Set
                // still validates Move and Dodge in reserve mode, so the refill lets it pass while
                // the user cannot see these boxes.
                if ((!(int.TryParse(moveTextBox46.Text, out charMove46))) || (charMove46 < 1))
                {
                    moveTextBox46.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox46.Text, out charDodge46))) || (charDodge46 < 1))
                {
                    dodgeTextBox46.Text = "8";
                }
                // Clamping to zero is required. The down steps stop only when a value equals the
                // floor exactly, and the reserve floor is 0, so a value already at -3 would keep
                // falling.
                if (curFP46 < 0)
                {
                    curFP46 = 0;
                }
                if (curHP46 < 0)
                {
                    curHP46 = 0;
                }
            }
            else
            {
                // Unchecking restores the controls but leaves current HP and FP as they are,
                // including any clamp made above.
                fpStatusLabel46.Visible = true;
                hpStatusLabel46.Visible = true;
                moveStatusLabel46.Visible = true;
                dodgeTextBox46.Visible = true;
                moveTextBox46.Visible = true;
                curMoveLabel46.Visible = true;
                curDodgeLabel46.Visible = true;
                characterNameTextBox46.Visible = true;
                energyReserveLabel46.Visible = false;
            }
            updateLabels46(sender, e);
        }

        /// <summary>
        /// Each click opens another independent, modeless stopwatch window. The name is copied as
        /// it reads now, so later edits to the name box do not reach that window.
        /// </summary>
        private void timerButton47_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();
            t.nameTextBox.Text = characterNameTextBox47.Text;
            t.Text = "00:00 - " + characterNameTextBox47.Text;
            t.Show();
        }

        /// <summary>
        /// Setting Checked raises lockCheckBox47_CheckedChanged, which calls this method again. The
        /// second call finds Checked already true, so no further event fires and the re-entry
        /// stops. The lock box itself stays enabled so the user can unlock.
        /// </summary>
        private void lockInputBoxes47(object sender, EventArgs e)
        {
            lockCheckBox47.Checked = true;
            characterNameTextBox47.Enabled = false;
            hpTextBox47.Enabled = false;
            fpTextBox47.Enabled = false;
            moveTextBox47.Enabled = false;
            dodgeTextBox47.Enabled = false;
            energyReserveCheckBox47.Enabled = false;
            energyReserveLabel47.Enabled = false;
            
        }

        /// <summary>
        /// Mirrors lockInputBoxes47, with the same one-level re-entry through the checkbox event.
        /// </summary>
        private void unlockInputBoxes47(object sender, EventArgs e)
        {
            lockCheckBox47.Checked = false;
            characterNameTextBox47.Enabled = true;
            hpTextBox47.Enabled = true;
            fpTextBox47.Enabled = true;
            moveTextBox47.Enabled = true;
            dodgeTextBox47.Enabled = true;
            energyReserveCheckBox47.Enabled = true;
            energyReserveLabel47.Enabled = true;
        }

        private void lockCheckBox47_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox47.Checked == true)
            {
                lockInputBoxes47(sender, e);
            }
            else
            {
                unlockInputBoxes47(sender, e);
            }

        }

        /// <summary>
        /// Validates the typed base values and, if all pass, stores them, resets current HP and FP
        /// to them and locks the inputs. After the first success the button reads Reset, and while
        /// the inputs are locked a further click asks for confirmation first.
        /// </summary>
        private void setCharButton47_Click(object sender, EventArgs e)
        {
            DialogResult reset = DialogResult.Yes;

            // HP, FP and Move must be at least 1, or at least 0 for an energy reserve; Dodge must
            // be at least 1 either way. For example, HP 0 passes only with the reserve box
            // checked.
            int lowestValue;
            if (energyReserveCheckBox47.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = 1;
            }

            // The question comes before validation. Answering No still runs the checks below and
            // may show an error, but the final branch is skipped and nothing changes. When the
            // inputs are unlocked, a click acts at once even though the button reads Reset.
            if (lockCheckBox47.Checked && setCharButton47.Text == "Reset")
            {
                reset = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?",
                    "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // No name is required for a reserve because its name box is hidden.
            if (characterNameTextBox47.Text == "" && !energyReserveCheckBox47.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox47.Focus();
            }
            else if ((!(int.TryParse(hpTextBox47.Text, out int hp))) || (hp < lowestValue))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                // Checks run in order, so each click reports only the first failing field, which
                // is focused and selected for retyping.
                hpTextBox47.Focus();
                hpTextBox47.SelectAll();
            }
            else if ((!(int.TryParse(fpTextBox47.Text, out int fp))) || (fp < lowestValue))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox47.Focus();
                fpTextBox47.SelectAll();
            }
            else if ((!(int.TryParse(moveTextBox47.Text, out int move))) || (move < lowestValue))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox47.Focus();
                moveTextBox47.SelectAll();
            }
            else if ((!(int.TryParse(dodgeTextBox47.Text, out int dodge))) || (dodge < 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox47.Focus();
                dodgeTextBox47.SelectAll();
            }
            else if (reset == DialogResult.Yes)
            {
                // Marks the first successful set, so later clicks made while locked ask for
                // confirmation.
                setCharButton47.Text = "Reset";
                lockInputBoxes47(sender, e);
                // hp, fp, move and dodge are definitely assigned here, because reaching this
                // branch means every TryParse above ran and succeeded.
                charHP47 = hp; charFP47 = fp; charMove47 = move; charDodge47 = dodge;
                curHP47 = charHP47;
                curFP47 = charFP47;
                curHPLabel47.Text = curHP47.ToString();
                curFPLabel47.Text = curFP47.ToString();
                fpStatusLabel47.Text = "";
                hpStatusLabel47.Text = "";
                moveStatusLabel47.Text = "";
                updateLabels47(sender, e);
            }
        }

        /// <summary>
        /// Raises current HP by one but never above base HP. At base, the click only refreshes the
        /// labels.
        /// </summary>
        private void hpUpButton47_Click(object sender, EventArgs e)
        {
            if (curHP47 < charHP47)
            {
                curHP47 += 1;
            }
            updateLabels47(sender, e);
        }

        /// <summary>
        /// Lowers current HP by one, down to a floor of 0 for a reserve or minus ten times base HP
        /// otherwise. With base HP 12 the floor is -120. The test is for equality, so a value
        /// already below the floor would keep dropping; the reserve toggle clamps to 0 for this
        /// reason.
        /// </summary>
        private void hpDownButton47_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox47.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -10 * charHP47;
            }

            if (curHP47 != lowestValue)
            {
                curHP47 -= 1;
            }
            updateLabels47(sender, e);
        }

        /// <summary>
        /// Up to upDownCountNumber single steps, each clamped and each refreshing the labels.
        /// </summary>
        private void hpUpTenButton47_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                hpUpButton47_Click(sender, e);
            }
        }

        /// <summary>
        /// Each step stops at the HP floor, so extra repetitions leave HP there.
        /// </summary>
        private void hpDownTenButton47_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                hpDownButton47_Click(sender, e);
            }
        }

        /// <summary>
        /// Caps current FP at base FP.
        /// </summary>
        private void fpUpButton47_Click(object sender, EventArgs e)
        {
            if (curFP47 < charFP47)
            {
                curFP47 += 1;
            }
            updateLabels47(sender, e);
        }

        /// <summary>
        /// Lowers current FP by one. Once FP is no longer positive, each step also lowers HP by
        /// one.
        /// </summary>
        private void fpDownButton47_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox47.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                // With base FP 10 the floor is -10.
                lowestValue = -charFP47;
            }

            // This is true only when FP is at most 0 and still above the floor. HP is taken using
            // the FP value before this step: going from 1 to 0 costs no HP, from 0 to -1 costs
            // one, and at -10 (base 10) neither changes. For a reserve the floor is 0, so the
            // condition never holds and a reserve never loses HP through FP.
            if (!((curFP47 > 0) || (curFP47 <= lowestValue)))
            {
                // hpDownButton47_Click applies its own HP floor and refreshes the labels; the
                // refresh below then repeats with the new FP.
                hpDownButton47_Click(sender, e);
            }
            if (curFP47 != lowestValue)
            {
                curFP47 -= 1;
            }
            updateLabels47(sender, e);
        }

        private void fpUpTenButton47_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton47_Click(sender, e);
            }
        }

        private void fpDownTenButton47_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpDownButton47_Click(sender, e);
            }
        }

        /// <summary>
        /// Does the same refresh as updateLabels46, for character 47's fields and labels.
        /// </summary>
        private void updateLabels47(object sender, EventArgs e)
        {
            curHPLabel47.Text = curHP47.ToString();
            curFPLabel47.Text = curFP47.ToString();

            string hpStatus, fpStatus, moveStatus;
            int curMove, curDodge;
            string hpColor, fpColor, moveColor;

            updateLabels(charHP47, charFP47, curHP47, curFP47, charMove47, charDodge47, out curMove, out curDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);

            hpStatusLabel47.Text = hpStatus;
            hpStatusLabel47.ForeColor = Color.FromName(hpColor);
            fpStatusLabel47.Text = fpStatus;
            fpStatusLabel47.ForeColor = Color.FromName(fpColor);
            curMoveLabel47.Text = curMove.ToString();
            curDodgeLabel47.Text = curDodge.ToString();
            moveStatusLabel47.Text = moveStatus;
            moveStatusLabel47.ForeColor = Color.FromName(moveColor);
        }

        /// <summary>
        /// Does the same mode switch as for character 46: it hides the controls, refills the hidden
        /// Move and Dodge boxes, and clamps negative totals to the zero floor.
        /// </summary>
        private void energyReserveCheckBox47_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox47.Checked)
            {
                fpStatusLabel47.Visible = false;
                hpStatusLabel47.Visible = false;
                moveStatusLabel47.Visible = false;
                dodgeTextBox47.Visible = false;
                moveTextBox47.Visible = false;
                curMoveLabel47.Visible = false;
                curDodgeLabel47.Visible = false;
                characterNameTextBox47.Visible = false;
                energyReserveLabel47.Visible = true;

                if ((!(int.TryParse(moveTextBox47.Text, out charMove47))) || (charMove47 < 1))
                {
                    moveTextBox47.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox47.Text, out charDodge47))) || (charDodge47 < 1))
                {
                    dodgeTextBox47.Text = "8";
                }
                if (curFP47 < 0)
                {
                    curFP47 = 0;
                }
                if (curHP47 < 0)
                {
                    curHP47 = 0;
                }
            }
            else
            {
                fpStatusLabel47.Visible = true;
                hpStatusLabel47.Visible = true;
                moveStatusLabel47.Visible = true;
                dodgeTextBox47.Visible = true;
                moveTextBox47.Visible = true;
                curMoveLabel47.Visible = true;
                curDodgeLabel47.Visible = true;
                characterNameTextBox47.Visible = true;
                energyReserveLabel47.Visible = false;
            }
            updateLabels47(sender, e);
        }

        /// <summary>
        /// Opens a separate stopwatch for character 48, named from the name box at click time.
        /// </summary>
        private void timerButton48_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();
            t.nameTextBox.Text = characterNameTextBox48.Text;
            t.Text = "00:00 - " + characterNameTextBox48.Text;
            t.Show();
        }

        /// <summary>
        /// Re-entry through lockCheckBox48_CheckedChanged stops after one level, as it does for
        /// character 47.
        /// </summary>
        private void lockInputBoxes48(object sender, EventArgs e)
        {
            lockCheckBox48.Checked = true;
            characterNameTextBox48.Enabled = false;
            hpTextBox48.Enabled = false;
            fpTextBox48.Enabled = false;
            moveTextBox48.Enabled = false;
            dodgeTextBox48.Enabled = false;
            energyReserveCheckBox48.Enabled = false;
            energyReserveLabel48.Enabled = false;

        }

        private void unlockInputBoxes48(object sender, EventArgs e)
        {
            lockCheckBox48.Checked = false;
            characterNameTextBox48.Enabled = true;
            hpTextBox48.Enabled = true;
            fpTextBox48.Enabled = true;
            moveTextBox48.Enabled = true;
            dodgeTextBox48.Enabled = true;
            energyReserveCheckBox48.Enabled = true;
            energyReserveLabel48.Enabled = true;
        }

        private void lockCheckBox48_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox48.Checked == true)
            {
                lockInputBoxes48(sender, e);
            }
            else
            {
                unlockInputBoxes48(sender, e);
            }

        }

        /// <summary>
        /// Runs the same validation, confirmation and reset sequence as setCharButton47_Click,
        /// applied to character 48's fields.
        /// </summary>
        private void setCharButton48_Click(object sender, EventArgs e)
        {
            DialogResult reset = DialogResult.Yes;

            int lowestValue;
            if (energyReserveCheckBox48.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = 1;
            }

            // Confirmation is asked only while locked after a successful set. A No answer leaves
            // every value untouched.
            if (lockCheckBox48.Checked && setCharButton48.Text == "Reset")
            {
                reset = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?",
                    "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (characterNameTextBox48.Text == "" && !energyReserveCheckBox48.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox48.Focus();
            }
            else if ((!(int.TryParse(hpTextBox48.Text, out int hp))) || (hp < lowestValue))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox48.Focus();
                hpTextBox48.SelectAll();
            }
            else if ((!(int.TryParse(fpTextBox48.Text, out int fp))) || (fp < lowestValue))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox48.Focus();
                fpTextBox48.SelectAll();
            }
            else if ((!(int.TryParse(moveTextBox48.Text, out int move))) || (move < lowestValue))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox48.Focus();
                moveTextBox48.SelectAll();
            }
            else if ((!(int.TryParse(dodgeTextBox48.Text, out int dodge))) || (dodge < 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox48.Focus();
                dodgeTextBox48.SelectAll();
            }
            else if (reset == DialogResult.Yes)
            {
                setCharButton48.Text = "Reset";
                lockInputBoxes48(sender, e);
                // Stores the new base values. Current values restart at base, so damage taken
                // earlier is cleared.
                charHP48 = hp; charFP48 = fp; charMove48 = move; charDodge48 = dodge;
                curHP48 = charHP48;
                curFP48 = charFP48;
                curHPLabel48.Text = curHP48.ToString();
                curFPLabel48.Text = curFP48.ToString();
                fpStatusLabel48.Text = "";
                hpStatusLabel48.Text = "";
                moveStatusLabel48.Text = "";
                updateLabels48(sender, e);
            }
        }

        private void hpUpButton48_Click(object sender, EventArgs e)
        {
            if (curHP48 < charHP48)
            {
                curHP48 += 1;
            }
            updateLabels48(sender, e);
        }

        private void hpDownButton48_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox48.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                // The floor is -10 × base HP, for example -80 for base 8, or 0 for a reserve; the
                // equality test stops exactly there.
                lowestValue = -10 * charHP48;
            }

            if (curHP48 != lowestValue)
            {
                curHP48 -= 1;
            }
            updateLabels48(sender, e);
        }

        private void hpUpTenButton48_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                hpUpButton48_Click(sender, e);
            }
        }

        /// <summary>
        /// Extra repetitions past the HP floor leave HP at the floor.
        /// </summary>
        private void hpDownTenButton48_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                hpDownButton48_Click(sender, e);
            }
        }

        private void fpUpButton48_Click(object sender, EventArgs e)
        {
            if (curFP48 < charFP48)
            {
                curFP48 += 1;
            }
            updateLabels48(sender, e);
        }

        private void fpDownButton48_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox48.Checked)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -charFP48;
            }

            // Drains HP only when FP is at or below zero and still above the floor, and never for
            // a reserve, whose floor is 0.
            if (!((curFP48 > 0) || (curFP48 <= lowestValue)))
            {
                hpDownButton48_Click(sender, e);
            }
            if (curFP48 != lowestValue)
            {
                curFP48 -= 1;
            }
            updateLabels48(sender, e);
        }

        private void fpUpTenButton48_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton48_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repetition may take HP as well as FP.
        /// </summary>
        private void fpDownTenButton48_Click(object sender, EventArgs e)
        {
            for (int x = 1; x <= upDownCountNumber; x++)
            {
                fpDownButton48_Click(sender, e);
            }
        }

        /// <summary>
        /// Writes character 48's totals and the shared calculation's results into its labels.
        /// </summary>
        private void updateLabels48(object sender, EventArgs e)
        {
            curHPLabel48.Text = curHP48.ToString();
            curFPLabel48.Text = curFP48.ToString();

            string hpStatus, fpStatus, moveStatus;
            int curMove, curDodge;
            string hpColor, fpColor, moveColor;

            updateLabels(charHP48, charFP48, curHP48, curFP48, charMove48, charDodge48, out curMove, out curDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);

            hpStatusLabel48.Text = hpStatus;
            hpStatusLabel48.ForeColor = Color.FromName(hpColor);
            fpStatusLabel48.Text = fpStatus;
            fpStatusLabel48.ForeColor = Color.FromName(fpColor);
            curMoveLabel48.Text = curMove.ToString();
            curDodgeLabel48.Text = curDodge.ToString();
            moveStatusLabel48.Text = moveStatus;
            moveStatusLabel48.ForeColor = Color.FromName(moveColor);
        }

        /// <summary>
        /// Reserve switch for character 48. The zero clamps keep the equality-based down steps from
        /// passing the floor.
        /// </summary>
        private void energyReserveCheckBox48_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox48.Checked)
            {
                fpStatusLabel48.Visible = false;
                hpStatusLabel48.Visible = false;
                moveStatusLabel48.Visible = false;
                dodgeTextBox48.Visible = false;
                moveTextBox48.Visible = false;
                curMoveLabel48.Visible = false;
                curDodgeLabel48.Visible = false;
                characterNameTextBox48.Visible = false;
                energyReserveLabel48.Visible = true;

                // Blank or invalid hidden Move and Dodge boxes are refilled with 5 and 8 so that
                // Set still validates.
                if ((!(int.TryParse(moveTextBox48.Text, out charMove48))) || (charMove48 < 1))
                {
                    moveTextBox48.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox48.Text, out charDodge48))) || (charDodge48 < 1))
                {
                    dodgeTextBox48.Text = "8";
                }
                if (curFP48 < 0)
                {
                    curFP48 = 0;
                }
                if (curHP48 < 0)
                {
                    curHP48 = 0;
                }
            }
            else
            {
                fpStatusLabel48.Visible = true;
                hpStatusLabel48.Visible = true;
                moveStatusLabel48.Visible = true;
                dodgeTextBox48.Visible = true;
                moveTextBox48.Visible = true;
                curMoveLabel48.Visible = true;
                curDodgeLabel48.Visible = true;
                characterNameTextBox48.Visible = true;
                energyReserveLabel48.Visible = false;
            }
            updateLabels48(sender, e);
        }
        #endregion
    }
}
