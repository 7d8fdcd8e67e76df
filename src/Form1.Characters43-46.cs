/*
 * Tracks hit points (HP) and fatigue points (FP) for the character slots numbered 43 to 46, which
 * repeat the same handlers with their own controls and fields. The set button checks a slot's text
 * boxes, stores base HP, FP, Move and Dodge, copies HP and FP into the current values and locks
 * the inputs. The up and down buttons then step the current values within a cap and a floor, and
 * the bulk buttons repeat those single steps. Each change ends in the slot's updateLabels method,
 * which passes the numbers to the shared updateLabels routine and paints the returned text and
 * colour names. The energy-reserve check box switches a slot to a floor of 0 with hidden name and
 * movement fields, and timer buttons open a separate MyTimer window named after the character.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Validates the slot-43 entry boxes and, once they pass, stores them as the character's
        /// base values and restarts current HP and FP at those bases. The first click fills the
        /// slot and renames the button Reset. After that, a click with the lock box checked becomes
        /// a reset that must be confirmed. A failed check leaves every base and current value as it
        /// was.
        /// </summary>
        private void setCharButton43_Click(object sender, EventArgs e)
        {
            // Starts as Yes so the final branch can run when no question is asked, that is on a
            // first set or while the lock box is unchecked.
            DialogResult resetActionDialog = DialogResult.Yes;
            // Lowest accepted HP, FP and Move entry: 0 in energy-reserve mode and 1 otherwise. So
            // an HP of 0 is refused for a normal character but allowed for a reserve.
            int minHPFP;

            //Test to see if we are using energy resevrves
            if(energyReserveCheckBox43.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = 1;
            }

            //First see if we are trying to reset character
            if(lockCheckBox43.Checked && (setCharButton43.Text == "Reset"))
            {
                // The question comes before any field is checked. A No answer does not stop the
                // checks below, so error messages can still appear, but it keeps the final branch
                // from running and nothing is stored.
                resetActionDialog = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //We need a name fo rthe character first
            if (characterNameTextBox43.Text == "" && !energyReserveCheckBox43.Checked)
            {
                // The checks form one else-if chain, so only the first failing field is reported
                // and focused.
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox43.Focus();
            }

            
            //Then see if we have a valid Character HP amount
            else if (!(int.TryParse(hpTextBox43.Text, out int hp)) || (hp < minHPFP))
            {
                // One message covers both text that is not a whole number and numbers below
                // minHPFP, so a normal character's HP of 0 or -4 also lands here. SelectAll after
                // Focus lets the user type straight over the bad entry.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox43.Focus();
                hpTextBox43.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox43.Text, out int fp)) || (fp < minHPFP))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox43.Focus();
                fpTextBox43.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox43.Text, out int move)) || (move < minHPFP))
            {
                // Move shares the HP and FP floor, so in energy-reserve mode a Move of 0 passes
                // while blank text does not.
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox43.Focus();
                moveTextBox43.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox43.Text, out int dodge)) || (dodge < 1))
            {
                // Dodge ignores minHPFP and always needs at least 1. This is why the reserve
                // toggle puts a default into the hidden Dodge box.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox43.Focus();
                dodgeTextBox43.SelectAll();
            }

            //Then also double check that, if we are trying to reset the character, that we are also wanting to solidly do it
            else if(resetActionDialog == DialogResult.Yes)
            {
                // Marks the slot as set. From now on, a click with the lock box checked goes
                // through the confirmation above.
                setCharButton43.Text = "Reset";
                //show the curHP and curFP labels once we have entered everything correctly
                lockInputBoxes43(sender, e);
                // Reaching this branch means every TryParse above returned true and every bound
                // held, so hp, fp, move and dodge all hold checked numbers.
                charHP43 = hp; charFP43 = fp; charMove43 = move; charDodge43 = dodge;
                // Current HP and FP restart at the new bases, which is what makes a confirmed
                // Reset restore full HP and FP.
                curHP43 = charHP43;
                curFP43 = charFP43;
                curHPLabel43.Text = curHP43.ToString();
                curFPLabel43.Text = curFP43.ToString();
                // Status texts are blanked before updateLabels43 refills them from the fresh
                // values.
                fpStatusLabel43.Text = "";
                hpStatusLabel43.Text = "";
                moveStatusLabel43.Text = "";
                updateLabels43(sender, e);
            }
        }

        /// <summary>
        /// Raises current HP by one, capped at base HP. With charHP43 at 12, a current 11 becomes
        /// 12 and a current 12 stays 12.
        /// </summary>
        private void hpUpButton43_Click(object sender, EventArgs e)
        {
            if (curHP43 < charHP43)
            {
                curHP43++;
            }

            updateLabels43(sender, e);
        }

        /// <summary>
        /// Lowers current HP by one until it reaches a floor that depends on the mode.
        /// </summary>
        private void hpDownButton43_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox43.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // The normal floor is minus ten times base HP. A base of 12 gives -120, and once
                // HP equals that value the button stops changing it.
                minHPFP = -10 * charHP43;
            }

            //Now determine the values
            if (curHP43 != minHPFP)
            {
                curHP43--;
            }
            updateLabels43(sender, e);
        }

        private void hpUpTenButton43_Click(object sender, EventArgs e)
        {
            // Repeats the single-step handler upDownCountNumber times instead of adding in one go,
            // so the cap is checked on every step and the labels refresh each time. From 9 of 12
            // HP with a count of 10, three steps reach 12 and the rest change nothing. A count of
            // zero or less does nothing at all.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton43_Click(sender, e);
            }
        }

        private void hpDownTenButton43_Click(object sender, EventArgs e)
        {
            // Each repeated step keeps the floor check of the single-step handler, so a bulk drop
            // stops at the floor.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton43_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises current FP by one, never above base FP.
        /// </summary>
        private void fpUpButton43_Click(object sender, EventArgs e)
        {
            if (curFP43 < charFP43)
            {
                curFP43++;
            }
            updateLabels43(sender, e);
        }

        /// <summary>
        /// Spends one FP. Once FP is at or below 0, each further point spent also costs one HP
        /// through the HP-down handler, until FP reaches its floor.
        /// </summary>
        private void fpDownButton43_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox43.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // The normal FP floor is the negative of base FP, so a base of 10 allows FP down
                // to -10. In reserve mode the floor is 0, and the test below can then never pass,
                // so no HP is taken.
                minHPFP = -charFP43;
            }

            //now determine what to minus on click
            if ((curFP43 <= 0) && (curFP43 > minHPFP))
            {
                // The HP step applies its own floor and refreshes the labels itself, so one click
                // can refresh them twice.
                hpDownButton43_Click(sender, e);
            }
            if (curFP43 != minHPFP)
            {
                curFP43--;
            }
            updateLabels43(sender, e);
        }

        private void fpUpTenButton43_Click(object sender, EventArgs e)
        {
            // Repeats the single FP step, so bulk gains stop at base FP.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton43_Click(sender, e);
            }
        }

        private void fpDownTenButton43_Click(object sender, EventArgs e)
        {
            // Every repeated step follows the HP-cost rule. With base FP 10, starting at FP 2 and
            // a count of 10, the first two steps reach 0 at no HP cost and the other eight each
            // take one HP, ending at FP -8.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton43_Click(sender, e);
            }
        }

        /// <summary>
        /// Refreshes every slot-43 display from charHP43, charFP43, curHP43, curFP43, charMove43
        /// and charDodge43. Each change of state in this slot ends here.
        /// </summary>
        private void updateLabels43(object sender, EventArgs e)
        {
            string hpStatus, fpStatus, moveStatus;
            int moveNow, dodgeNow;
            string hpStatusColour, fpStatusColour, moveStatusColour;

            // Current HP and FP are written directly; the other displays come from the shared
            // routine.
            curHPLabel43.Text = curHP43.ToString();
            curFPLabel43.Text = curFP43.ToString();

            // The shared updateLabels works out present Move and Dodge, plus a status text and
            // colour name for HP, FP and Move, from the base and current values. It returns them
            // through out parameters.
            updateLabels(charHP43, charFP43, curHP43, curFP43, charMove43, charDodge43, out moveNow, out dodgeNow, out hpStatus, out fpStatus, out moveStatus, out hpStatusColour, out fpStatusColour, out moveStatusColour);

            hpStatusLabel43.Text = hpStatus;
            // Colours come back as names and are turned into Color values by Color.FromName, so
            // the names the shared routine returns must be ones that method knows.
            hpStatusLabel43.ForeColor = Color.FromName(hpStatusColour);
            fpStatusLabel43.Text = fpStatus;
            fpStatusLabel43.ForeColor = Color.FromName(fpStatusColour);
            curMoveLabel43.Text = moveNow.ToString();
            curDodgeLabel43.Text = dodgeNow.ToString();
            moveStatusLabel43.Text = moveStatus;
            moveStatusLabel43.ForeColor = Color.FromName(moveStatusColour);
        }

        /// <summary>
        /// Switches the slot between a normal character and an energy reserve. Reserve mode hides
        /// the name, Move, Dodge and status displays and shows the reserve label. It also fills the
        /// hidden Move and Dodge boxes with usable defaults and lifts negative HP and FP to 0.
        /// Going back to normal mode only restores visibility.
        /// </summary>
        private void energyReserveCheckBox43_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox43.Checked)
            {
                fpStatusLabel43.Visible = false;
                hpStatusLabel43.Visible = false;
                moveStatusLabel43.Visible = false;
                dodgeTextBox43.Visible = false;
                moveTextBox43.Visible = false;
                curMoveLabel43.Visible = false;
                curDodgeLabel43.Visible = false;
                characterNameTextBox43.Visible = false;
                energyReserveLabel43.Visible = true;
                
                //Make sure we aren't using 0 for moveNow and dodgeNow
                if ((!(int.TryParse(moveTextBox43.Text, out charMove43)) || (charMove43 < 1)))
                {
                    moveTextBox43.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox43.Text, out charDodge43)) || (charDodge43 < 1)))
                {
                    // Dodge must be at least 1 for the set checks even in reserve mode, and the
                    // box is hidden, so 8 is written to keep it passable.
                    dodgeTextBox43.Text = "8";
                }
                //if the FP or HP are below 0, then we need to get them back en force there to mimic resetting
                if (curFP43 < 0)
                {
                    curFP43 = 0;
                }
                if (curHP43 < 0)
                {
                    curHP43 = 0;
                }
            }
            else
            {
                // Current HP and FP keep their values here; the lower normal floors apply again
                // from the next down click.
                fpStatusLabel43.Visible = true;
                hpStatusLabel43.Visible = true;
                moveStatusLabel43.Visible = true;
                dodgeTextBox43.Visible = true;
                moveTextBox43.Visible = true;
                curMoveLabel43.Visible = true;
                curDodgeLabel43.Visible = true;
                characterNameTextBox43.Visible = true;
                energyReserveLabel43.Visible = false;
            }
            // Refreshes so the labels match any HP or FP that was just lifted to 0.
            updateLabels43(sender, e);
        }

        /// <summary>
        /// Opens a new MyTimer window for slot 44 with the character name copied into it. Each
        /// click makes a separate window, and none is kept or tracked here.
        /// </summary>
        private void timerButton44_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox44.Text;
            // The window title starts at 00:00, followed by the name, which may be blank for an
            // energy reserve.
            newTimer.Text = "00:00 - " + characterNameTextBox44.Text ;
            // Show is non-modal, so the main form stays usable while timer windows are open.
            newTimer.Show();

        }

        /// <summary>
        /// Freezes the slot-44 entry boxes and the reserve toggle once values are set, so base
        /// values cannot be edited while HP and FP are tracked.
        /// </summary>
        private void lockInputBoxes44(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. So a
            // round trip through the lock handler comes back here at most once and then stops.
            lockCheckBox44.Checked = true;
            characterNameTextBox44.Enabled = false;
            hpTextBox44.Enabled = false;
            fpTextBox44.Enabled = false;
            moveTextBox44.Enabled = false;
            dodgeTextBox44.Enabled = false;
            energyReserveCheckBox44.Enabled = false;
            // The lock box itself stays enabled so the user can unlock the entries again.
            energyReserveLabel44.Enabled = false;
        }

        /// <summary>
        /// Reverses lockInputBoxes44, making the entries and the reserve toggle editable. Stored
        /// base and current values are untouched; they change only through a new set.
        /// </summary>
        private void unlockInputBoxes44(object sender, EventArgs e)
        {
            lockCheckBox44.Checked = false;
            characterNameTextBox44.Enabled = true;
            hpTextBox44.Enabled = true;
            fpTextBox44.Enabled = true;
            moveTextBox44.Enabled = true;
            dodgeTextBox44.Enabled = true;
            energyReserveCheckBox44.Enabled = true;
            energyReserveLabel44.Enabled = true;
        }

        /// <summary>
        /// Keeps the enabled state of the slot-44 inputs in step with the lock box when the user
        /// ticks or clears it.
        /// </summary>
        private void lockCheckBox44_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox44.Checked)
            {
                lockInputBoxes44(sender, e);
            }
            else
            {
                unlockInputBoxes44(sender, e);
            }
        }

        /// <summary>
        /// Slot-44 copy of the set and reset steps. With the lock box cleared, a click while the
        /// button reads Reset skips the question and applies the edited boxes at once.
        /// </summary>
        private void setCharButton44_Click(object sender, EventArgs e)
        {
            DialogResult resetActionDialog = DialogResult.Yes;
            // The same bound rule applies: 0 in reserve mode, so a reserve of 0 FP can be set, and
            // 1 otherwise.
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox44.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = 1;
            }

            //First see if we are trying to reset character
            if (lockCheckBox44.Checked && (setCharButton44.Text == "Reset"))
            {
                // Answering No keeps base and current values exactly as they were.
                resetActionDialog = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //We need a name fo rthe character first
            if (characterNameTextBox44.Text == "" && !energyReserveCheckBox44.Checked)
            {
                // Reserve mode skips the name requirement, since its name box is hidden.
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox44.Focus();
            }


            //Then see if we have a valid Character HP amount
            else if (!(int.TryParse(hpTextBox44.Text, out int hp)) || (hp < minHPFP))
            {
                // Shown alike for text that is not a number and for values under minHPFP.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox44.Focus();
                hpTextBox44.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox44.Text, out int fp)) || (fp < minHPFP))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox44.Focus();
                fpTextBox44.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox44.Text, out int move)) || (move < minHPFP))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox44.Focus();
                moveTextBox44.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox44.Text, out int dodge)) || (dodge < 1))
            {
                // Dodge keeps its floor of 1 in both modes.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox44.Focus();
                dodgeTextBox44.SelectAll();
            }

            //Then also double check that, if we are trying to reset the character, that we are also wanting to solidly do it
            else if (resetActionDialog == DialogResult.Yes)
            {
                // From here on, the lock box decides whether the next click asks for confirmation.
                setCharButton44.Text = "Reset";
                //show the curHP and curFP labels once we have entered everything correctly
                lockInputBoxes44(sender, e);
                // Base values are replaced only after every check, and any confirmation, has
                // passed.
                charHP44 = hp; charFP44 = fp; charMove44 = move; charDodge44 = dodge;
                // Restores full HP and FP: with bases of 14 HP and 11 FP, the current values
                // become 14 and 11.
                curHP44 = charHP44;
                curFP44 = charFP44;
                curHPLabel44.Text = curHP44.ToString();
                curFPLabel44.Text = curFP44.ToString();
                fpStatusLabel44.Text = "";
                hpStatusLabel44.Text = "";
                moveStatusLabel44.Text = "";
                updateLabels44(sender, e);
            }
        }

        /// <summary>
        /// Capped at charHP44, so this button never lifts HP past the base.
        /// </summary>
        private void hpUpButton44_Click(object sender, EventArgs e)
        {
            if (curHP44 < charHP44)
            {
                curHP44++;
            }

            updateLabels44(sender, e);
        }

        private void hpDownButton44_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox44.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // Normal floor: a base HP of 10 gives -100.
                minHPFP = -10 * charHP44;
            }

            //Now determine the values
            if (curHP44 != minHPFP)
            {
                curHP44--;
            }
            updateLabels44(sender, e);
        }

        private void hpUpTenButton44_Click(object sender, EventArgs e)
        {
            // The loop length comes from the shared upDownCountNumber field, not from the button
            // name.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton44_Click(sender, e);
            }
        }

        private void hpDownTenButton44_Click(object sender, EventArgs e)
        {
            // Each step rechecks the floor, so the drop can end early at the floor.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton44_Click(sender, e);
            }
        }

        private void fpUpButton44_Click(object sender, EventArgs e)
        {
            if (curFP44 < charFP44)
            {
                curFP44++;
            }
            updateLabels44(sender, e);
        }

        /// <summary>
        /// Same FP rule as slot 43: spending FP at or below 0 first costs one HP.
        /// </summary>
        private void fpDownButton44_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox44.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // A base FP of 12 gives a floor of -12.
                minHPFP = -charFP44;
            }

            //now determine what to minus on click
            if ((curFP44 <= 0) && (curFP44 > minHPFP))
            {
                hpDownButton44_Click(sender, e);
            }
            if (curFP44 != minHPFP)
            {
                curFP44--;
            }
            updateLabels44(sender, e);
        }

        private void fpUpTenButton44_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                // Gains stop at charFP44, however large the count is.
                fpUpButton44_Click(sender, e);
            }
        }

        private void fpDownTenButton44_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                // A bulk FP loss also drains HP step by step once FP is at or below 0.
                fpDownButton44_Click(sender, e);
            }
        }

        /// <summary>
        /// Slot-44 display refresh, run through the shared updateLabels.
        /// </summary>
        private void updateLabels44(object sender, EventArgs e)
        {
            string hpStatus, fpStatus, moveStatus;
            int moveNow, dodgeNow;
            string hpStatusColour, fpStatusColour, moveStatusColour;

            curHPLabel44.Text = curHP44.ToString();
            curFPLabel44.Text = curFP44.ToString();

            // Base Move and Dodge are passed alongside HP and FP so the routine can return present
            // values for the Move and Dodge labels.
            updateLabels(charHP44, charFP44, curHP44, curFP44, charMove44, charDodge44, out moveNow, out dodgeNow, out hpStatus, out fpStatus, out moveStatus, out hpStatusColour, out fpStatusColour, out moveStatusColour);

            hpStatusLabel44.Text = hpStatus;
            hpStatusLabel44.ForeColor = Color.FromName(hpStatusColour);
            fpStatusLabel44.Text = fpStatus;
            fpStatusLabel44.ForeColor = Color.FromName(fpStatusColour);
            curMoveLabel44.Text = moveNow.ToString();
            curDodgeLabel44.Text = dodgeNow.ToString();
            moveStatusLabel44.Text = moveStatus;
            moveStatusLabel44.ForeColor = Color.FromName(moveStatusColour);
        }

        /// <summary>
        /// Slot-44 reserve toggle, with the same steps as slot 43.
        /// </summary>
        private void energyReserveCheckBox44_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox44.Checked)
            {
                fpStatusLabel44.Visible = false;
                hpStatusLabel44.Visible = false;
                moveStatusLabel44.Visible = false;
                dodgeTextBox44.Visible = false;
                moveTextBox44.Visible = false;
                curMoveLabel44.Visible = false;
                curDodgeLabel44.Visible = false;
                characterNameTextBox44.Visible = false;
                energyReserveLabel44.Visible = true;

                //Make sure we aren't using 0 for moveNow and dodgeNow
                if ((!(int.TryParse(moveTextBox44.Text, out charMove44)) || (charMove44 < 1)))
                {
                    moveTextBox44.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox44.Text, out charDodge44)) || (charDodge44 < 1)))
                {
                    dodgeTextBox44.Text = "8";
                }
                //if the FP or HP are below 0, then we need to get them back en force there to mimic resetting
                if (curFP44 < 0)
                {
                    curFP44 = 0;
                }
                if (curHP44 < 0)
                {
                    curHP44 = 0;
                }
            }
            else
            {
                // Leaving reserve mode only shows the normal fields again; HP and FP stay where
                // they are.
                fpStatusLabel44.Visible = true;
                hpStatusLabel44.Visible = true;
                moveStatusLabel44.Visible = true;
                dodgeTextBox44.Visible = true;
                moveTextBox44.Visible = true;
                curMoveLabel44.Visible = true;
                curDodgeLabel44.Visible = true;
                characterNameTextBox44.Visible = true;
                energyReserveLabel44.Visible = false;
            }
            // Refreshes the slot-44 labels for the new mode and any clamped values.
            updateLabels44(sender, e);
        }

        /// <summary>
        /// Opens a fresh, independent slot-45 timer window titled with the character name.
        /// </summary>
        private void timerButton45_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox45.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox45.Text;
            newTimer.Show();

        }

        /// <summary>
        /// Locks the slot-45 inputs after a set, matching the slot-44 version.
        /// </summary>
        private void lockInputBoxes45(object sender, EventArgs e)
        {
            lockCheckBox45.Checked = true;
            characterNameTextBox45.Enabled = false;
            hpTextBox45.Enabled = false;
            fpTextBox45.Enabled = false;
            moveTextBox45.Enabled = false;
            dodgeTextBox45.Enabled = false;
            energyReserveCheckBox45.Enabled = false;
            energyReserveLabel45.Enabled = false;
        }

        private void unlockInputBoxes45(object sender, EventArgs e)
        {
            // Clearing Checked can raise CheckedChanged, whose handler calls back into this method
            // once; setting the same value again raises nothing.
            lockCheckBox45.Checked = false;
            characterNameTextBox45.Enabled = true;
            hpTextBox45.Enabled = true;
            fpTextBox45.Enabled = true;
            moveTextBox45.Enabled = true;
            dodgeTextBox45.Enabled = true;
            energyReserveCheckBox45.Enabled = true;
            energyReserveLabel45.Enabled = true;
        }

        /// <summary>
        /// Routes lock box changes to the lock or unlock method for slot 45.
        /// </summary>
        private void lockCheckBox45_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox45.Checked)
            {
                lockInputBoxes45(sender, e);
            }
            else
            {
                unlockInputBoxes45(sender, e);
            }
        }

        /// <summary>
        /// Slot-45 set and reset. First comes the confirmation if the slot is locked and already
        /// set. Then the name, HP, FP, Move and Dodge are checked in turn, and only then are values
        /// stored.
        /// </summary>
        private void setCharButton45_Click(object sender, EventArgs e)
        {
            DialogResult resetActionDialog = DialogResult.Yes;
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox45.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = 1;
            }

            //First see if we are trying to reset character
            if (lockCheckBox45.Checked && (setCharButton45.Text == "Reset"))
            {
                // Asked only when the lock box is checked and the button already reads Reset.
                resetActionDialog = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //We need a name fo rthe character first
            if (characterNameTextBox45.Text == "" && !energyReserveCheckBox45.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox45.Focus();
            }


            //Then see if we have a valid Character HP amount
            else if (!(int.TryParse(hpTextBox45.Text, out int hp)) || (hp < minHPFP))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox45.Focus();
                hpTextBox45.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox45.Text, out int fp)) || (fp < minHPFP))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox45.Focus();
                fpTextBox45.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox45.Text, out int move)) || (move < minHPFP))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox45.Focus();
                moveTextBox45.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox45.Text, out int dodge)) || (dodge < 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox45.Focus();
                dodgeTextBox45.SelectAll();
            }

            //Then also double check that, if we are trying to reset the character, that we are also wanting to solidly do it
            else if (resetActionDialog == DialogResult.Yes)
            {
                setCharButton45.Text = "Reset";
                //show the curHP and curFP labels once we have entered everything correctly
                lockInputBoxes45(sender, e);
                // Every out variable is assigned here because the chain reaches this branch only
                // after all four parses succeeded.
                charHP45 = hp; charFP45 = fp; charMove45 = move; charDodge45 = dodge;
                curHP45 = charHP45;
                curFP45 = charFP45;
                curHPLabel45.Text = curHP45.ToString();
                curFPLabel45.Text = curFP45.ToString();
                fpStatusLabel45.Text = "";
                hpStatusLabel45.Text = "";
                moveStatusLabel45.Text = "";
                updateLabels45(sender, e);
            }
        }

        /// <summary>
        /// Raises HP by one up to charHP45.
        /// </summary>
        private void hpUpButton45_Click(object sender, EventArgs e)
        {
            if (curHP45 < charHP45)
            {
                curHP45++;
            }

            updateLabels45(sender, e);
        }

        /// <summary>
        /// The floor is 0 for a reserve and -10 times base HP otherwise; a base of 15 gives -150.
        /// </summary>
        private void hpDownButton45_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox45.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = -10 * charHP45;
            }

            //Now determine the values
            if (curHP45 != minHPFP)
            {
                curHP45--;
            }
            updateLabels45(sender, e);
        }

        /// <summary>
        /// Bulk HP gain made of single capped steps.
        /// </summary>
        private void hpUpTenButton45_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton45_Click(sender, e);
            }
        }

        /// <summary>
        /// Bulk HP loss made of single floored steps.
        /// </summary>
        private void hpDownTenButton45_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton45_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises FP by one up to charFP45.
        /// </summary>
        private void fpUpButton45_Click(object sender, EventArgs e)
        {
            if (curFP45 < charFP45)
            {
                curFP45++;
            }
            updateLabels45(sender, e);
        }

        /// <summary>
        /// FP step for slot 45. A reserve only drains FP to 0 and never loses HP through this
        /// method.
        /// </summary>
        private void fpDownButton45_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox45.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = -charFP45;
            }

            //now determine what to minus on click
            if ((curFP45 <= 0) && (curFP45 > minHPFP))
            {
                hpDownButton45_Click(sender, e);
            }
            if (curFP45 != minHPFP)
            {
                curFP45--;
            }
            updateLabels45(sender, e);
        }

        /// <summary>
        /// Repeats the capped FP step upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton45_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton45_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the FP step, including any HP cost below 0.
        /// </summary>
        private void fpDownTenButton45_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton45_Click(sender, e);
            }
        }

        /// <summary>
        /// Slot-45 display refresh from its base and current fields.
        /// </summary>
        private void updateLabels45(object sender, EventArgs e)
        {
            string hpStatus, fpStatus, moveStatus;
            int moveNow, dodgeNow;
            string hpStatusColour, fpStatusColour, moveStatusColour;

            curHPLabel45.Text = curHP45.ToString();
            curFPLabel45.Text = curFP45.ToString();

            // Status texts and colour names come back through out parameters and are applied
            // below.
            updateLabels(charHP45, charFP45, curHP45, curFP45, charMove45, charDodge45, out moveNow, out dodgeNow, out hpStatus, out fpStatus, out moveStatus, out hpStatusColour, out fpStatusColour, out moveStatusColour);

            hpStatusLabel45.Text = hpStatus;
            hpStatusLabel45.ForeColor = Color.FromName(hpStatusColour);
            fpStatusLabel45.Text = fpStatus;
            fpStatusLabel45.ForeColor = Color.FromName(fpStatusColour);
            curMoveLabel45.Text = moveNow.ToString();
            curDodgeLabel45.Text = dodgeNow.ToString();
            moveStatusLabel45.Text = moveStatus;
            moveStatusLabel45.ForeColor = Color.FromName(moveStatusColour);
        }

        /// <summary>
        /// Slot-45 reserve toggle, with the same steps as the other slots.
        /// </summary>
        private void energyReserveCheckBox45_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox45.Checked)
            {
                fpStatusLabel45.Visible = false;
                hpStatusLabel45.Visible = false;
                moveStatusLabel45.Visible = false;
                dodgeTextBox45.Visible = false;
                moveTextBox45.Visible = false;
                curMoveLabel45.Visible = false;
                curDodgeLabel45.Visible = false;
                characterNameTextBox45.Visible = false;
                energyReserveLabel45.Visible = true;

                //Make sure we aren't using 0 for moveNow and dodgeNow
                if ((!(int.TryParse(moveTextBox45.Text, out charMove45)) || (charMove45 < 1)))
                {
                    moveTextBox45.Text = "5";
                }
                if ((!(int.TryParse(dodgeTextBox45.Text, out charDodge45)) || (charDodge45 < 1)))
                {
                    dodgeTextBox45.Text = "8";
                }
                //if the FP or HP are below 0, then we need to get them back en force there to mimic resetting
                if (curFP45 < 0)
                {
                    curFP45 = 0;
                }
                if (curHP45 < 0)
                {
                    curHP45 = 0;
                }
            }
            else
            {
                // Shows the normal-mode fields again and hides the reserve label.
                fpStatusLabel45.Visible = true;
                hpStatusLabel45.Visible = true;
                moveStatusLabel45.Visible = true;
                dodgeTextBox45.Visible = true;
                moveTextBox45.Visible = true;
                curMoveLabel45.Visible = true;
                curDodgeLabel45.Visible = true;
                characterNameTextBox45.Visible = true;
                energyReserveLabel45.Visible = false;
            }
            // Refreshes the slot-45 labels after the mode change.
            updateLabels45(sender, e);
        }

        /// <summary>
        /// Opens a new slot-46 timer window named after the character.
        /// </summary>
        private void timerButton46_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox46.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox46.Text;
            newTimer.Show();

        }

        /// <summary>
        /// Disables the slot-46 entries and reserve toggle while values are being tracked.
        /// </summary>
        private void lockInputBoxes46(object sender, EventArgs e)
        {
            lockCheckBox46.Checked = true;
            characterNameTextBox46.Enabled = false;
            hpTextBox46.Enabled = false;
            fpTextBox46.Enabled = false;
            moveTextBox46.Enabled = false;
            dodgeTextBox46.Enabled = false;
            energyReserveCheckBox46.Enabled = false;
            energyReserveLabel46.Enabled = false;
        }

        private void unlockInputBoxes46(object sender, EventArgs e)
        {
            // Unchecking the lock box re-enters here through its handler at most once.
            lockCheckBox46.Checked = false;
            characterNameTextBox46.Enabled = true;
            hpTextBox46.Enabled = true;
            fpTextBox46.Enabled = true;
            moveTextBox46.Enabled = true;
            dodgeTextBox46.Enabled = true;
            energyReserveCheckBox46.Enabled = true;
            energyReserveLabel46.Enabled = true;
        }

        /// <summary>
        /// Keeps the slot-46 input state in step with the lock box.
        /// </summary>
        private void lockCheckBox46_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox46.Checked)
            {
                lockInputBoxes46(sender, e);
            }
            else
            {
                unlockInputBoxes46(sender, e);
            }
        }

        /// <summary>
        /// Slot-46 set and reset, following the same order as the other slots.
        /// </summary>
        private void setCharButton46_Click(object sender, EventArgs e)
        {
            DialogResult resetActionDialog = DialogResult.Yes;
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox46.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                minHPFP = 1;
            }

            //First see if we are trying to reset character
            if (lockCheckBox46.Checked && (setCharButton46.Text == "Reset"))
            {
                // The answer is only used by the final branch; the checks still run after a No.
                resetActionDialog = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //We need a name fo rthe character first
            if (characterNameTextBox46.Text == "" && !energyReserveCheckBox46.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox46.Focus();
            }


            //Then see if we have a valid Character HP amount
            else if (!(int.TryParse(hpTextBox46.Text, out int hp)) || (hp < minHPFP))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox46.Focus();
                hpTextBox46.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox46.Text, out int fp)) || (fp < minHPFP))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox46.Focus();
                fpTextBox46.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox46.Text, out int move)) || (move < minHPFP))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox46.Focus();
                moveTextBox46.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox46.Text, out int dodge)) || (dodge < 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox46.Focus();
                dodgeTextBox46.SelectAll();
            }

            //Then also double check that, if we are trying to reset the character, that we are also wanting to solidly do it
            else if (resetActionDialog == DialogResult.Yes)
            {
                setCharButton46.Text = "Reset";
                //show the curHP and curFP labels once we have entered everything correctly
                lockInputBoxes46(sender, e);
                // Stores the checked base values for slot 46.
                charHP46 = hp; charFP46 = fp; charMove46 = move; charDodge46 = dodge;
                curHP46 = charHP46;
                curFP46 = charFP46;
                curHPLabel46.Text = curHP46.ToString();
                curFPLabel46.Text = curFP46.ToString();
                fpStatusLabel46.Text = "";
                hpStatusLabel46.Text = "";
                moveStatusLabel46.Text = "";
                updateLabels46(sender, e);
            }
        }

        /// <summary>
        /// Raises HP by one up to charHP46.
        /// </summary>
        private void hpUpButton46_Click(object sender, EventArgs e)
        {
            if (curHP46 < charHP46)
            {
                curHP46++;
            }

            updateLabels46(sender, e);
        }

        /// <summary>
        /// Lowers HP by one toward the mode's floor.
        /// </summary>
        private void hpDownButton46_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox46.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // A base HP of 8 gives a floor of -80.
                minHPFP = -10 * charHP46;
            }

            //Now determine the values
            if (curHP46 != minHPFP)
            {
                curHP46--;
            }
            updateLabels46(sender, e);
        }

        /// <summary>
        /// Repeats the single HP gain, stopping at the cap.
        /// </summary>
        private void hpUpTenButton46_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton46_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single HP loss, stopping at the floor.
        /// </summary>
        private void hpDownTenButton46_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton46_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises FP by one up to charFP46.
        /// </summary>
        private void fpUpButton46_Click(object sender, EventArgs e)
        {
            if (curFP46 < charFP46)
            {
                curFP46++;
            }
            updateLabels46(sender, e);
        }

        /// <summary>
        /// Spends one FP for slot 46, charging HP once FP is at or below 0.
        /// </summary>
        private void fpDownButton46_Click(object sender, EventArgs e)
        {
            int minHPFP;

            //Test to see if we are using energy resevrves
            if (energyReserveCheckBox46.Checked)
            {
                minHPFP = 0;
            }
            else
            {
                // A base FP of 6 allows FP down to -6.
                minHPFP = -charFP46;
            }

            //now determine what to minus on click
            if ((curFP46 <= 0) && (curFP46 > minHPFP))
            {
                hpDownButton46_Click(sender, e);
            }
            if (curFP46 != minHPFP)
            {
                curFP46--;
            }
            // Refreshes after both HP and FP may have changed.
            updateLabels46(sender, e);
        }
    }
}
