/*
 * Tracks hit points and fatigue points for numbered character slots on the main form. Each slot
 * keeps base stats (charHP, charFP, charMove, charDodge) and current values (curHP, curFP) in
 * fields. A Set/Reset handler validates the slot's text boxes, copies them into the base fields,
 * restarts current HP and FP at base and locks the inputs. Up and down buttons then move current
 * HP or FP by one point, or by upDownCountNumber points, within bounds that depend on the mode.
 * Every change ends in the slot's label refresh, which passes the numbers to the shared
 * updateLabels and paints what it returns. An energy-reserve check box turns a slot into a plain
 * pool with a floor of zero and hides its name, move and dodge fields.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        #region Character 22

        /// <summary>
        /// Validates the slot's inputs and, if they all pass and any reset is confirmed, stores
        /// them as base stats and restarts current HP and FP at those bases. hp, fp, move and dodge
        /// are declared as out variables inside the else-if conditions, so they stay in scope for
        /// the later branches. They are definitely assigned when the final branch runs, because
        /// reaching it means every TryParse succeeded.
        /// </summary>
        private void setCharButton22_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = DialogResult.Yes;
            int minStat;

            // HP, FP and Move must be at least 1 for a character and at least 0 in energy-reserve
            // mode, while Dodge keeps a floor of 1 in both. Example: HP text "0" is rejected for a
            // character but accepted for an energy pool.
            if (energyReserveCheckBox22.Checked == true)
                minStat = 0;
            else
                minStat = 1;

            // Confirmation is asked only when the slot is locked and an earlier successful Set has
            // relabelled the button to Reset. The answer is taken before validation. A No
            // therefore still lets the checks below show their messages, but the final branch then
            // applies nothing.
            if (lockCheckBox22.Checked == true &
                setCharButton22.Text == "Reset")
            {
                confirmResult = MessageBox.Show("Are you sure you want to Reset" +
                    " this characters HP & FP to base values?",
                          "Reset Confirmation",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // The checks run in order and stop at the first failure, focusing the offending box.
            if (characterNameTextBox22.Text == "" && !energyReserveCheckBox22.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                // On failure only focus moves, and no field changes. A blank name is accepted only
                // in energy-reserve mode, where the name box is hidden.
                characterNameTextBox22.Focus();
            }
            else if (!int.TryParse(hpTextBox22.Text, out int hp) || hp < minStat)
            {
                // The same message appears whether the text failed to parse or parsed to a value
                // under minStat. Examples are "abc", "-3", or "0" outside energy-reserve mode.
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                hpTextBox22.Focus();
                // SelectAll highlights the rejected text so that typing replaces it.
                hpTextBox22.SelectAll();
            }
            else if (!int.TryParse(fpTextBox22.Text, out int fp) || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                fpTextBox22.Focus();
                fpTextBox22.SelectAll();
            }
            else if (!int.TryParse(moveTextBox22.Text, out int move) || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                moveTextBox22.Focus();
                moveTextBox22.SelectAll();
            }
            else if (!int.TryParse(dodgeTextBox22.Text, out int dodge) || dodge < 1)
            {
                // Dodge is tested against a fixed 1 rather than minStat. In energy-reserve mode
                // this box is hidden, and energyReserveCheckBox22_CheckedChanged writes 8 into it
                // when its text is not a number of at least 1, which lets this test pass.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                dodgeTextBox22.Focus();
                dodgeTextBox22.SelectAll();
            }
            else if (confirmResult == DialogResult.Yes)
            {
                // With the button reading Reset and the slot locked, the next click asks for
                // confirmation before anything is overwritten.
                setCharButton22.Text = "Reset";

                lockInputBoxes22(sender, e);

                // Base stats are written only here. The up buttons use charHP22 and charFP22 as
                // ceilings, and the down buttons derive their floors from them, so a reset always
                // starts the character at full HP and FP.
                charHP22 = hp; charFP22 = fp; charMove22 = move; charDodge22 = dodge;
                curHP22 = charHP22;
                curFP22 = charFP22;

                curHPLabel22.Text = curHP22.ToString();
                curFPLabel22.Text = curFP22.ToString();
                // The status texts are blanked first, and updateLabels22 then rewrites them from
                // the fresh values.
                fpStatusLabel22.Text = "";
                hpStatusLabel22.Text = "";
                moveStatusLabel22.Text = "";

                updateLabels22(sender, e);
            }

        }

        /// <summary>
        /// Heals one HP but never goes above the base charHP22. At the ceiling the click only
        /// redraws the labels.
        /// </summary>
        private void hpUpButton22_Click(object sender, EventArgs e)
        {
            if (curHP22 < charHP22)
                curHP22 = curHP22 + 1;

            updateLabels22(sender, e);
        }

        /// <summary>
        /// Removes one HP, down to a floor of -10 times base HP for a character or 0 for an energy
        /// pool. Example: base 12 gives a floor of -120, so a click at -119 goes to -120 and
        /// further clicks leave it there.
        /// </summary>
        private void hpDownButton22_Click(object sender, EventArgs e)
        {
            int minHP;

            if (energyReserveCheckBox22.Checked == true)
                minHP = 0;
            else
                minHP = -10 * charHP22;

            if (curHP22 != minHP)
                curHP22 = curHP22 - 1;

            updateLabels22(sender, e);
        }

        /// <summary>
        /// Repeats the single-step heal upDownCountNumber times, so the ceiling is checked and the
        /// labels are redrawn on every step. Example: base 10, current 4 and a count of 10 stop at
        /// 10. A count of zero or less does nothing.
        /// </summary>
        private void hpUpTenButton22_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton22_Click(sender, e);
            }
        }

        /// <summary>
        /// Applies upDownCountNumber single-point losses, and hpDownButton22_Click clamps each one
        /// at the floor.
        /// </summary>
        private void hpDownTenButton22_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton22_Click(sender, e);
            }
        }

        /// <summary>
        /// Restores one FP, up to the base charFP22.
        /// </summary>
        private void fpUpButton22_Click(object sender, EventArgs e)
        {
            if (curFP22 < charFP22)
                curFP22 = curFP22 + 1;

            updateLabels22(sender, e);
        }

        /// <summary>
        /// Spends one FP, down to minus the base FP for a character or 0 for an energy pool.
        /// Example: base FP 10 gives a floor of -10. A click at 0 costs one HP and leaves FP at -1,
        /// and a click at -10 changes neither value.
        /// </summary>
        private void fpDownButton22_Click(object sender, EventArgs e)
        {
            int minFP;

            if (energyReserveCheckBox22.Checked == true)
                minFP = 0;
            else
                minFP = -charFP22;

            // While FP is at or below zero each further FP loss also costs one HP, so this runs
            // before the FP step and uses the pre-decrement value. In energy-reserve mode minFP
            // is 0, so the test can never pass and no HP is lost.
            if (curFP22 <= 0 && curFP22 > minFP)
                hpDownButton22_Click(sender, e);

            if (curFP22 != minFP)
                curFP22 = curFP22 - 1;

            updateLabels22(sender, e);
        }

        /// <summary>
        /// Runs the single-point FP restore upDownCountNumber times, each capped at base FP.
        /// </summary>
        private void fpUpTenButton22_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton22_Click(sender, e);
            }
        }

        /// <summary>
        /// Each step goes through fpDownButton22_Click, so once FP reaches zero every remaining
        /// step also costs one HP. Example: base FP 10, FP 3 and a count of 10 end at FP -7 and
        /// take 7 HP, one for each step that starts at 0 or below.
        /// </summary>
        private void fpDownTenButton22_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton22_Click(sender, e);
            }
        }

        /// <summary>
        /// Redraws the slot from its fields. The current HP and FP labels are written directly. The
        /// status texts, their colours, current move and current dodge come from the shared
        /// updateLabels, which takes base and current values and returns the rest through out
        /// parameters. Every handler that changes curHP22 or curFP22 finishes by calling this.
        /// </summary>
        private void updateLabels22(object sender, EventArgs e)
        {
            curHPLabel22.Text = curHP22.ToString();
            curFPLabel22.Text = curFP22.ToString();

            string hpStatus22, fpStatus22, moveStatus22;
            int curMove22, curDodge22;
            string curHPStatusColor22, curFPStatusColor22, curMoveStatusColor22;

            updateLabels(charHP22, charFP22, curHP22, curFP22, charMove22, charDodge22,
                out curMove22, out curDodge22, out hpStatus22, out fpStatus22,
                out moveStatus22, out curHPStatusColor22, out curFPStatusColor22,
                out curMoveStatusColor22);

            hpStatusLabel22.Text = hpStatus22.ToString();
            // The colours come back as colour names and are turned into Color values with
            // Color.FromName.
            hpStatusLabel22.ForeColor = Color.FromName(curHPStatusColor22);
            fpStatusLabel22.Text = fpStatus22.ToString();
            fpStatusLabel22.ForeColor = Color.FromName(curFPStatusColor22);
            curMoveLabel22.Text = curMove22.ToString();
            curDodgeLabel22.Text = curDodge22.ToString();
            moveStatusLabel22.Text = moveStatus22;
            moveStatusLabel22.ForeColor = Color.FromName(curMoveStatusColor22);
        }
        /// <summary>
        /// Switches the slot between a character and an energy pool, which has no name, move or
        /// dodge and whose HP and FP floors are 0. Turning the mode off only restores visibility,
        /// and the stored values stay as they are.
        /// </summary>
        private void energyReserveCheckBox22_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox22.Checked == true)
            {
                fpStatusLabel22.Visible = false;
                hpStatusLabel22.Visible = false;
                moveStatusLabel22.Visible = false;

                dodgeTextBox22.Visible = false;
                moveTextBox22.Visible = false;
                curMoveLabel22.Visible = false;
                curDodgeLabel22.Visible = false;
                characterNameTextBox22.Visible = false;
                energyReserveLabel22.Visible = true;

                // TryParse writes straight into charMove22 and leaves 0 there when the text is not
                // a number. The hidden box gets the text 5 so that a later Set passes its Move
                // check without the user seeing the box.
                if (!int.TryParse(moveTextBox22.Text, out charMove22) || charMove22 < 1)
                    moveTextBox22.Text = "5";

                // Same for dodge, with 8 as the box text so that the dodge test in
                // setCharButton22_Click, which needs at least 1, passes.
                if (!int.TryParse(dodgeTextBox22.Text, out charDodge22) || charDodge22 < 1)
                    dodgeTextBox22.Text = "8";

                // -0 is the same integer as 0, so these two tests raise any negative current FP
                // and HP to the pool floor of 0. Otherwise a pool would start below its floor, and
                // the != tests in the down handlers would keep lowering it.
                if (curFP22 < -0)
                    curFP22 = 0;

                if (curHP22 < -0)
                    curHP22 = 0;
            }
            else
            {
                fpStatusLabel22.Visible = true;
                hpStatusLabel22.Visible = true;
                moveStatusLabel22.Visible = true;

                dodgeTextBox22.Visible = true;
                moveTextBox22.Visible = true;
                curMoveLabel22.Visible = true;
                curDodgeLabel22.Visible = true;
                characterNameTextBox22.Visible = true;
                energyReserveLabel22.Visible = false;
            }
            // Runs in both directions so that the labels match the new mode and any clamped
            // values.
            updateLabels22(sender, e);
        }

        #endregion

        #region Character #23

        /// <summary>
        /// Follows the same validate-then-apply sequence as slot 22, using only slot 23's controls
        /// and fields. Example: a locked slot reading Reset, answered No, with all boxes valid,
        /// shows no message and changes nothing.
        /// </summary>
        private void setCharButton23_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = DialogResult.Yes;
            int minStat;

            if (energyReserveCheckBox23.Checked == true)
                minStat = 0;
            else
                minStat = 1;

            if (lockCheckBox23.Checked == true &
                setCharButton23.Text == "Reset")
            {
                confirmResult = MessageBox.Show("Are you sure you want to Reset" +
                    " this characters HP & FP to base values?",
                          "Reset Confirmation",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // A name is required unless the slot is an energy pool.
            if (characterNameTextBox23.Text == "" && !energyReserveCheckBox23.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                characterNameTextBox23.Focus();
            }
            else if (!int.TryParse(hpTextBox23.Text, out int hp) || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                hpTextBox23.Focus();
                hpTextBox23.SelectAll();
            }
            else if (!int.TryParse(fpTextBox23.Text, out int fp) || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                fpTextBox23.Focus();
                fpTextBox23.SelectAll();
            }
            else if (!int.TryParse(moveTextBox23.Text, out int move) || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                moveTextBox23.Focus();
                moveTextBox23.SelectAll();
            }
            else if (!int.TryParse(dodgeTextBox23.Text, out int dodge) || dodge < 1)
            {
                // Like the other checks, this returns focus to the offending box with its text
                // selected, so the user can retype at once.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                dodgeTextBox23.Focus();
                dodgeTextBox23.SelectAll();
            }
            else if (confirmResult == DialogResult.Yes)
            {
                // After this click, confirmation is required for the next Set while the slot stays
                // locked.
                setCharButton23.Text = "Reset";

                lockInputBoxes23(sender, e);

                // charMove23 and charDodge23 have no current counterparts here. The shared
                // updateLabels derives the current move and dodge shown by updateLabels23 from
                // them.
                charHP23 = hp; charFP23 = fp; charMove23 = move; charDodge23 = dodge;
                curHP23 = charHP23;
                curFP23 = charFP23;

                curHPLabel23.Text = curHP23.ToString();
                curFPLabel23.Text = curFP23.ToString();
                fpStatusLabel23.Text = "";
                hpStatusLabel23.Text = "";
                moveStatusLabel23.Text = "";

                updateLabels23(sender, e);
            }
        }

        /// <summary>
        /// Heals one HP up to base, then redraws.
        /// </summary>
        private void hpUpButton23_Click(object sender, EventArgs e)
        {
            if (curHP23 < charHP23)
                curHP23 = curHP23 + 1;

            updateLabels23(sender, e);
        }

        /// <summary>
        /// Floor example: base HP 8 gives -80 for a character. In energy-reserve mode HP stops at
        /// 0.
        /// </summary>
        private void hpDownButton23_Click(object sender, EventArgs e)
        {
            int minHP;

            if (energyReserveCheckBox23.Checked == true)
                minHP = 0;
            else
                minHP = -10 * charHP23;

            if (curHP23 != minHP)
                curHP23 = curHP23 - 1;

            updateLabels23(sender, e);
        }

        /// <summary>
        /// Heals upDownCountNumber times through the one-point handler, so HP never passes base.
        /// </summary>
        private void hpUpTenButton23_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton23_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls the single-point loss upDownCountNumber times, each one clamped at the floor.
        /// </summary>
        private void hpDownTenButton23_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton23_Click(sender, e);
            }
        }

        private void fpUpButton23_Click(object sender, EventArgs e)
        {
            if (curFP23 < charFP23)
                curFP23 = curFP23 + 1;

            updateLabels23(sender, e);
        }

        /// <summary>
        /// The order matters, because the HP cost is decided from FP before it drops. Example with
        /// base FP 5 and floor -5: at FP 1 only FP falls, to 0. At 0, HP loses one and FP goes to
        /// -1. At -5 nothing changes. In energy-reserve mode FP stops at 0 and HP is never touched.
        /// </summary>
        private void fpDownButton23_Click(object sender, EventArgs e)
        {
            int minFP;

            if (energyReserveCheckBox23.Checked == true)
                minFP = 0;
            else
                minFP = -charFP23;

            // The HP point is removed through hpDownButton23_Click, so its own floor and label
            // refresh apply to it.
            if (curFP23 <= 0 && curFP23 > minFP)
                hpDownButton23_Click(sender, e);

            if (curFP23 != minFP)
                curFP23 = curFP23 - 1;

            updateLabels23(sender, e);
        }

        private void fpUpTenButton23_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton23_Click(sender, e);
            }
        }

        /// <summary>
        /// Each of the upDownCountNumber steps can also cost HP once FP is at 0 or below.
        /// </summary>
        private void fpDownTenButton23_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton23_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows current HP and FP, then the status texts, colours, move and dodge that
        /// updateLabels works out from base and current values.
        /// </summary>
        private void updateLabels23(object sender, EventArgs e)
        {
            curHPLabel23.Text = curHP23.ToString();
            curFPLabel23.Text = curFP23.ToString();

            string hpStatus23, fpStatus23, moveStatus23;
            int curMove23, curDodge23;
            string curHPStatusColor23, curFPStatusColor23, curMoveStatusColor23;

            updateLabels(charHP23, charFP23, curHP23, curFP23, charMove23, charDodge23,
                out curMove23, out curDodge23, out hpStatus23, out fpStatus23,
                out moveStatus23, out curHPStatusColor23, out curFPStatusColor23,
                out curMoveStatusColor23);


            hpStatusLabel23.Text = hpStatus23.ToString();
            hpStatusLabel23.ForeColor = Color.FromName(curHPStatusColor23);
            fpStatusLabel23.Text = fpStatus23.ToString();
            fpStatusLabel23.ForeColor = Color.FromName(curFPStatusColor23);
            curMoveLabel23.Text = curMove23.ToString();
            curDodgeLabel23.Text = curDodge23.ToString();
            moveStatusLabel23.Text = moveStatus23;
            moveStatusLabel23.ForeColor = Color.FromName(curMoveStatusColor23);



        }

        /// <summary>
        /// In pool mode the name, move and dodge inputs and all three status labels are hidden and
        /// the pool label is shown. The move and dodge boxes get defaults, and negative current
        /// values are clamped to 0.
        /// </summary>
        private void energyReserveCheckBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox23.Checked == true)
            {
                /* visible */
                fpStatusLabel23.Visible = false;
                hpStatusLabel23.Visible = false;
                moveStatusLabel23.Visible = false;
                dodgeTextBox23.Visible = false;
                moveTextBox23.Visible = false;
                curMoveLabel23.Visible = false;
                curDodgeLabel23.Visible = false;
                characterNameTextBox23.Visible = false;
                energyReserveLabel23.Visible = true;

                // A failed parse leaves 0 in charMove23, while the box text becomes 5 for the next
                // Set.
                if (!int.TryParse(moveTextBox23.Text, out charMove23) || charMove23 < 1)
                    moveTextBox23.Text = "5";

                if (!int.TryParse(dodgeTextBox23.Text, out charDodge23) || charDodge23 < 1)
                    dodgeTextBox23.Text = "8";

                // Pools floor at 0, so negative current FP and HP carried over from character mode
                // are raised to 0.
                if (curFP23 < -0)
                    curFP23 = 0;

                if (curHP23 < -0)
                    curHP23 = 0;
            }
            else
            {
                fpStatusLabel23.Visible = true;
                hpStatusLabel23.Visible = true;
                moveStatusLabel23.Visible = true;
                dodgeTextBox23.Visible = true;
                moveTextBox23.Visible = true;
                curMoveLabel23.Visible = true;
                curDodgeLabel23.Visible = true;
                characterNameTextBox23.Visible = true;
                energyReserveLabel23.Visible = false;
            }
            updateLabels23(sender, e);
        }

        /// <summary>
        /// Opens a new, non-modal MyTimer window filled in with this character's name and titled
        /// "00:00 - " followed by the name. Each click creates another independent window. With an
        /// empty name the title is just "00:00 - ".
        /// </summary>
        private void timerButton23_Click(object sender, EventArgs e)
        {
            MyTimer timer = new MyTimer();

            timer.nameTextBox.Text = characterNameTextBox23.Text;
            timer.Text = "00:00 - " + characterNameTextBox23.Text;

            timer.Show();
        }

        /// <summary>
        /// Ticks the lock box and disables every input for the slot, including the energy-reserve
        /// toggle, so the mode and base stats stay fixed while locked. Checked raises
        /// CheckedChanged only on a real change. If that reaches lockCheckBox23_CheckedChanged, it
        /// re-enters this method once, finds the box already ticked and stops.
        /// </summary>
        private void lockInputBoxes23(object sender, EventArgs e)
        {
            lockCheckBox23.Checked = true;
            characterNameTextBox23.Enabled = false;
            hpTextBox23.Enabled = false;
            fpTextBox23.Enabled = false;
            moveTextBox23.Enabled = false;
            dodgeTextBox23.Enabled = false;
            energyReserveCheckBox23.Enabled = false;
            energyReserveLabel23.Enabled = false;
        }

        /// <summary>
        /// Re-enables the inputs but leaves the set button reading Reset. With the lock box clear,
        /// setCharButton23_Click skips confirmation and applies new values directly.
        /// </summary>
        private void unlockInputBoxes23(object sender, EventArgs e)
        {
            lockCheckBox23.Checked = false;
            characterNameTextBox23.Enabled = true;
            hpTextBox23.Enabled = true;
            fpTextBox23.Enabled = true;
            moveTextBox23.Enabled = true;
            dodgeTextBox23.Enabled = true;
            energyReserveCheckBox23.Enabled = true;
            energyReserveLabel23.Enabled = true;
        }

        /// <summary>
        /// Keeps the inputs' enabled state in step with the lock box, whether the user changed it
        /// or the lock and unlock methods did.
        /// </summary>
        private void lockCheckBox23_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox23.Checked == true)
            {
                lockInputBoxes23(sender, e);
            }
            else
            {
                unlockInputBoxes23(sender, e);
            }
        }

        #endregion

        #region Character #24



        /// <summary>
        /// The checks run in this order: name, HP, FP, Move, Dodge, then the confirmation answer.
        /// Values reach the fields only after all of them pass. Example in character mode: HP "14",
        /// FP "12" and Move "0" stop at the Move check and leave every field untouched.
        /// </summary>
        private void setCharButton24_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = DialogResult.Yes;
            int minStat;

            if (energyReserveCheckBox24.Checked == true)
                minStat = 0;
            else
                minStat = 1;

            // Only a locked slot that has been set before asks this question. Unlocking first
            // therefore skips it.
            if (lockCheckBox24.Checked == true &
                setCharButton24.Text == "Reset")
            {
                confirmResult = MessageBox.Show("Are you sure you want to Reset" +
                    " this characters HP & FP to base values?",
                          "Reset Confirmation",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (characterNameTextBox24.Text == "" && !energyReserveCheckBox24.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                characterNameTextBox24.Focus();
            }
            else if (!int.TryParse(hpTextBox24.Text, out int hp) || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                hpTextBox24.Focus();
                hpTextBox24.SelectAll();
            }
            else if (!int.TryParse(fpTextBox24.Text, out int fp) || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                fpTextBox24.Focus();
                fpTextBox24.SelectAll();
            }
            else if (!int.TryParse(moveTextBox24.Text, out int move) || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                moveTextBox24.Focus();
                moveTextBox24.SelectAll();
            }
            else if (!int.TryParse(dodgeTextBox24.Text, out int dodge) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                dodgeTextBox24.Focus();
                dodgeTextBox24.SelectAll();
            }
            else if (confirmResult == DialogResult.Yes)
            {
                // The new text turns later clicks on a locked slot into confirmed resets.
                setCharButton24.Text = "Reset";

                lockInputBoxes24(sender, e);

                // Base values are replaced together, and both current values return to full.
                charHP24 = hp; charFP24 = fp; charMove24 = move; charDodge24 = dodge;
                curHP24 = charHP24;
                curFP24 = charFP24;

                curHPLabel24.Text = curHP24.ToString();
                curFPLabel24.Text = curFP24.ToString();
                fpStatusLabel24.Text = "";
                hpStatusLabel24.Text = "";
                moveStatusLabel24.Text = "";

                updateLabels24(sender, e);
            }

        }

        private void hpUpButton24_Click(object sender, EventArgs e)
        {
            if (curHP24 < charHP24)
                curHP24 = curHP24 + 1;

            updateLabels24(sender, e);
        }

        /// <summary>
        /// Floor example: base HP 1 gives -10, so after eleven single losses from 1 the value stays
        /// at -10.
        /// </summary>
        private void hpDownButton24_Click(object sender, EventArgs e)
        {
            int minHP;

            if (energyReserveCheckBox24.Checked == true)
                minHP = 0;
            else
                minHP = -10 * charHP24;

            if (curHP24 != minHP)
                curHP24 = curHP24 - 1;

            updateLabels24(sender, e);
        }

        /// <summary>
        /// Heals upDownCountNumber times, with each step capped at charHP24.
        /// </summary>
        private void hpUpTenButton24_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton24_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single HP loss upDownCountNumber times.
        /// </summary>
        private void hpDownTenButton24_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton24_Click(sender, e);
            }
        }

        private void fpUpButton24_Click(object sender, EventArgs e)
        {
            if (curFP24 < charFP24)
                curFP24 = curFP24 + 1;

            updateLabels24(sender, e);
        }

        /// <summary>
        /// Example with base FP 3 and floor -3: losses from 3 reach 0 without HP cost, and each of
        /// the next three clicks costs one HP. Together they take HP down by three and FP to -3.
        /// </summary>
        private void fpDownButton24_Click(object sender, EventArgs e)
        {
            int minFP;

            if (energyReserveCheckBox24.Checked == true)
                minFP = 0;
            else
                minFP = -charFP24;

            // This is checked before FP changes, so the click that takes FP from 0 to -1 is the
            // first to cost HP.
            if (curFP24 <= 0 && curFP24 > minFP)
                hpDownButton24_Click(sender, e);

            if (curFP24 != minFP)
                curFP24 = curFP24 - 1;

            updateLabels24(sender, e);
        }

        private void fpUpTenButton24_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton24_Click(sender, e);
            }
        }

        /// <summary>
        /// Once FP is at zero or below, each step of this batch also removes one HP through the
        /// single-step handler.
        /// </summary>
        private void fpDownTenButton24_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton24_Click(sender, e);
            }
        }

        /// <summary>
        /// Writes the current HP and FP labels, then applies the texts, colours and derived move
        /// and dodge returned by the shared updateLabels.
        /// </summary>
        private void updateLabels24(object sender, EventArgs e)
        {
            curHPLabel24.Text = curHP24.ToString();
            curFPLabel24.Text = curFP24.ToString();

            string hpStatus24, fpStatus24, moveStatus24;
            int curMove24, curDodge24;
            string curHPStatusColor24, curFPStatusColor24, curMoveStatusColor24;

            updateLabels(charHP24, charFP24, curHP24, curFP24, charMove24, charDodge24,
                out curMove24, out curDodge24, out hpStatus24, out fpStatus24,
                out moveStatus24, out curHPStatusColor24, out curFPStatusColor24,
                out curMoveStatusColor24);

            hpStatusLabel24.Text = hpStatus24.ToString();
            hpStatusLabel24.ForeColor = Color.FromName(curHPStatusColor24);
            fpStatusLabel24.Text = fpStatus24.ToString();
            fpStatusLabel24.ForeColor = Color.FromName(curFPStatusColor24);
            curMoveLabel24.Text = curMove24.ToString();
            curDodgeLabel24.Text = curDodge24.ToString();
            moveStatusLabel24.Text = moveStatus24;
            moveStatusLabel24.ForeColor = Color.FromName(curMoveStatusColor24);

        }

        /// <summary>
        /// Pool mode hides the character-only inputs and status labels. Leaving it restores them
        /// without changing any values.
        /// </summary>
        private void energyReserveCheckBox24_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox24.Checked == true)
            {
                /* visible */
                fpStatusLabel24.Visible = false;
                hpStatusLabel24.Visible = false;
                moveStatusLabel24.Visible = false;
                dodgeTextBox24.Visible = false;
                moveTextBox24.Visible = false;
                curMoveLabel24.Visible = false;
                curDodgeLabel24.Visible = false;
                characterNameTextBox24.Visible = false;
                energyReserveLabel24.Visible = true;

                // Seeds the hidden move and dodge boxes so that a later Set validates. A failed
                // parse leaves 0 in the field.
                if (!int.TryParse(moveTextBox24.Text, out charMove24) || charMove24 < 1)
                    moveTextBox24.Text = "5";

                if (!int.TryParse(dodgeTextBox24.Text, out charDodge24) || charDodge24 < 1)
                    dodgeTextBox24.Text = "8";

                // Raises negative current FP and HP to the pool floor of 0.
                if (curFP24 < -0)
                    curFP24 = 0;

                if (curHP24 < -0)
                    curHP24 = 0;
            }
            else
            {
                fpStatusLabel24.Visible = true;
                hpStatusLabel24.Visible = true;
                moveStatusLabel24.Visible = true;
                dodgeTextBox24.Visible = true;
                moveTextBox24.Visible = true;
                curMoveLabel24.Visible = true;
                curDodgeLabel24.Visible = true;
                characterNameTextBox24.Visible = true;
                energyReserveLabel24.Visible = false;
            }
            updateLabels24(sender, e);
        }

        /// <summary>
        /// Each click opens a separate MyTimer window titled with "00:00 - " and this character's
        /// name.
        /// </summary>
        private void timerButton24_Click(object sender, EventArgs e)
        {
            MyTimer timer = new MyTimer();

            timer.nameTextBox.Text = characterNameTextBox24.Text;
            timer.Text = "00:00 - " + characterNameTextBox24.Text;

            timer.Show();
        }

        /// <summary>
        /// Disables editing for slot 24 and ticks its lock box. If the box was already ticked, no
        /// CheckedChanged follows.
        /// </summary>
        private void lockInputBoxes24(object sender, EventArgs e)
        {
            lockCheckBox24.Checked = true;
            characterNameTextBox24.Enabled = false;
            hpTextBox24.Enabled = false;
            fpTextBox24.Enabled = false;
            moveTextBox24.Enabled = false;
            dodgeTextBox24.Enabled = false;
            energyReserveCheckBox24.Enabled = false;
            energyReserveLabel24.Enabled = false;
        }

        /// <summary>
        /// Makes slot 24 editable again. The Reset label on the set button stays, but confirmation
        /// now depends on the lock box being ticked again.
        /// </summary>
        private void unlockInputBoxes24(object sender, EventArgs e)
        {
            lockCheckBox24.Checked = false;
            characterNameTextBox24.Enabled = true;
            hpTextBox24.Enabled = true;
            fpTextBox24.Enabled = true;
            moveTextBox24.Enabled = true;
            dodgeTextBox24.Enabled = true;
            energyReserveCheckBox24.Enabled = true;
            energyReserveLabel24.Enabled = true;
        }

        /// <summary>
        /// Routes the lock box state to the matching lock or unlock method.
        /// </summary>
        private void lockCheckBox24_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox24.Checked == true)
            {
                lockInputBoxes24(sender, e);
            }
            else
            {
                unlockInputBoxes24(sender, e);
            }
        }

        #endregion

        #region Character 25

        /// <summary>
        /// Opens a fresh non-modal MyTimer for slot 25 with the name copied into it and shown in
        /// the title.
        /// </summary>
        private void timerButton25_Click(object sender, EventArgs e)
        {
            MyTimer timer = new MyTimer();

            timer.nameTextBox.Text = characterNameTextBox25.Text;
            timer.Text = "00:00 - " + characterNameTextBox25.Text;

            timer.Show();
        }

        /// <summary>
        /// Ticks the lock box and disables all of slot 25's inputs, including the energy-reserve
        /// toggle.
        /// </summary>
        private void lockInputBoxes25(object sender, EventArgs e)
        {
            lockCheckBox25.Checked = true;
            characterNameTextBox25.Enabled = false;
            hpTextBox25.Enabled = false;
            fpTextBox25.Enabled = false;
            moveTextBox25.Enabled = false;
            dodgeTextBox25.Enabled = false;
            energyReserveCheckBox25.Enabled = false;
            energyReserveLabel25.Enabled = false;
        }

        /// <summary>
        /// Clears the lock box and re-enables the inputs. A Set after this applies new values
        /// without asking.
        /// </summary>
        private void unlockInputBoxes25(object sender, EventArgs e)
        {
            lockCheckBox25.Checked = false;
            characterNameTextBox25.Enabled = true;
            hpTextBox25.Enabled = true;
            fpTextBox25.Enabled = true;
            moveTextBox25.Enabled = true;
            dodgeTextBox25.Enabled = true;
            energyReserveCheckBox25.Enabled = true;
            energyReserveLabel25.Enabled = true;
        }

        /// <summary>
        /// Follows the lock box: ticked disables the inputs, cleared enables them.
        /// </summary>
        private void lockCheckBox25_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox25.Checked == true)
            {
                lockInputBoxes25(sender, e);
            }
            else
            {
                unlockInputBoxes25(sender, e);
            }
        }

        /// <summary>
        /// Same sequence as the other slots: validate the name and the four numbers in order, then
        /// apply only if no reset was declined.
        /// </summary>
        private void setCharButton25_Click(object sender, EventArgs e)
        {
            DialogResult confirmResult = DialogResult.Yes;
            int minStat;

            if (energyReserveCheckBox25.Checked == true)
                minStat = 0;
            else
                minStat = 1;

            // The prompt appears only for a locked slot whose button already reads Reset, that is,
            // after a successful Set.
            if (lockCheckBox25.Checked == true &
                setCharButton25.Text == "Reset")
            {
                confirmResult = MessageBox.Show("Are you sure you want to Reset" +
                    " this characters HP & FP to base values?",
                          "Reset Confirmation",
                          MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (characterNameTextBox25.Text == "" && !energyReserveCheckBox25.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                characterNameTextBox25.Focus();
            }
            else if (!int.TryParse(hpTextBox25.Text, out int hp) || hp < minStat)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                hpTextBox25.Focus();
                hpTextBox25.SelectAll();
            }
            else if (!int.TryParse(fpTextBox25.Text, out int fp) || fp < minStat)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                fpTextBox25.Focus();
                fpTextBox25.SelectAll();
            }
            else if (!int.TryParse(moveTextBox25.Text, out int move) || move < minStat)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                moveTextBox25.Focus();
                moveTextBox25.SelectAll();
            }
            else if (!int.TryParse(dodgeTextBox25.Text, out int dodge) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation,
                    MessageBoxDefaultButton.Button1);

                dodgeTextBox25.Focus();
                dodgeTextBox25.SelectAll();
            }
            else if (confirmResult == DialogResult.Yes)
            {
                setCharButton25.Text = "Reset";

                lockInputBoxes25(sender, e);

                // From here charHP25 and charFP25 are the ceilings for the up buttons, and they
                // set the floors of the down buttons.
                charHP25 = hp; charFP25 = fp; charMove25 = move; charDodge25 = dodge;
                curHP25 = charHP25;
                curFP25 = charFP25;

                curHPLabel25.Text = curHP25.ToString();
                curFPLabel25.Text = curFP25.ToString();
                fpStatusLabel25.Text = "";
                hpStatusLabel25.Text = "";
                moveStatusLabel25.Text = "";

                updateLabels25(sender, e);
            }

        }

        /// <summary>
        /// Adds one HP if below base, then redraws.
        /// </summary>
        private void hpUpButton25_Click(object sender, EventArgs e)
        {
            if (curHP25 < charHP25)
                curHP25 = curHP25 + 1;

            updateLabels25(sender, e);
        }

        /// <summary>
        /// Floor example: base HP 15 gives -150 for a character. An energy pool stops at 0.
        /// </summary>
        private void hpDownButton25_Click(object sender, EventArgs e)
        {
            int minHP;

            if (energyReserveCheckBox25.Checked == true)
                minHP = 0;
            else
                minHP = -10 * charHP25;

            if (curHP25 != minHP)
                curHP25 = curHP25 - 1;

            updateLabels25(sender, e);
        }

        /// <summary>
        /// Runs the one-point heal upDownCountNumber times, never passing base.
        /// </summary>
        private void hpUpTenButton25_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton25_Click(sender, e);
            }
        }

        /// <summary>
        /// Runs the one-point loss upDownCountNumber times, each step clamped at the floor.
        /// </summary>
        private void hpDownTenButton25_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton25_Click(sender, e);
            }
        }

        /// <summary>
        /// Adds one FP if below base, then redraws.
        /// </summary>
        private void fpUpButton25_Click(object sender, EventArgs e)
        {
            if (curFP25 < charFP25)
                curFP25 = curFP25 + 1;

            updateLabels25(sender, e);
        }

        /// <summary>
        /// Spends one FP. While FP is at 0 or below but above the floor, the same click first costs
        /// one HP. Example with base FP 4: at FP -2, HP drops by one and FP becomes -3. At -4
        /// neither value changes.
        /// </summary>
        private void fpDownButton25_Click(object sender, EventArgs e)
        {
            int minFP;

            if (energyReserveCheckBox25.Checked == true)
                minFP = 0;
            else
                minFP = -charFP25;

            if (curFP25 <= 0 && curFP25 > minFP)
                hpDownButton25_Click(sender, e);

            if (curFP25 != minFP)
                curFP25 = curFP25 - 1;

            updateLabels25(sender, e);
        }

        #endregion
    }
}
