/*
 * Tracks current hit points and fatigue points for numbered character rows on the main form. The
 * handlers for each row differ only in the numeric suffix of the fields and controls they use.
 * Set/Reset validates the row's text boxes, then copies the values into the base fields and resets
 * the current fields to match. The up and down buttons move the current fields within per-row
 * bounds, and each value change ends in the row's updateLabels method. That method passes the
 * numbers to the shared updateLabels routine and paints the text and colours it returns. The
 * energy reserve checkbox switches a row to a mode whose lower bounds are zero, and the lock
 * checkbox turns the row's input boxes on or off.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker

{
    public partial class Form1 : Form

    {
        /// <summary>
        /// Calls the single-step FP increase upDownCountNumber times, so any cap that handler
        /// applies is checked again on every pass. When upDownCountNumber is zero or negative, the
        /// loop body never runs and nothing changes or refreshes.
        /// </summary>
        private void fpUpTenButton39_Click(object sender,EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton39_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls fpDownButton39_Click upDownCountNumber times with the same sender and arguments,
        /// so each pass is a full single step, bounds checks and label refresh included.
        /// </summary>
        private void fpDownTenButton39_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton39_Click(sender, e);
            }
        }
                    
        /// <summary>
        /// Rebuilds row 39's display from its fields. The current HP and FP numbers are written
        /// directly. The status texts, their colour names, and the move and dodge shown all come
        /// back as out parameters from the shared updateLabels routine, which receives both the
        /// base and the current values.
        /// </summary>
        private void updateLabels39(object sender, EventArgs e)

        {
            curHPLabel39.Text = curHP39.ToString();

            curFPLabel39.Text = curFP39.ToString();

            string hpLevel;
            string fpLevel;
            string moveLevel;

            int curMoveForLabel;
            int curDodgeForLabel;

            string fpLevelColor;
            string hpLevelColor;
            string moveLevelColor;

            // C# requires the shared routine to assign all eight out parameters before it returns,
            // so every local declared above is definitely set when the labels below read it.
            updateLabels(charHP39, charFP39, curHP39, curFP39, charMove39, charDodge39,out curMoveForLabel,out curDodgeForLabel,out hpLevel,out fpLevel,out moveLevel,out hpLevelColor,out fpLevelColor,out moveLevelColor);
           
            hpStatusLabel39.Text = hpLevel;
            // The colour arrives as a name string and is turned into a Color by System.Drawing's
            // name lookup, so the shared routine has to supply names that lookup knows.
            hpStatusLabel39.ForeColor = Color.FromName(hpLevelColor);
            fpStatusLabel39.Text = fpLevel;
            fpStatusLabel39.ForeColor = Color.FromName(fpLevelColor);


            // The move and dodge displayed are the values the shared routine computed from its six
            // inputs, not charMove39 and charDodge39 copied straight across.
            curMoveLabel39.Text = curMoveForLabel.ToString();
            curDodgeLabel39.Text = curDodgeForLabel.ToString();
            moveStatusLabel39.Text = moveLevel;
            moveStatusLabel39.ForeColor = Color.FromName(moveLevelColor);
        }


        /// <summary>
        /// Switches row 39 between a normal character and an energy reserve. Checking hides the
        /// name, move, dodge and status widgets and shows the reserve label; unchecking reverses
        /// exactly those nine visibility settings. Both paths finish with a refresh.
        /// </summary>
        private void energyReserveCheckBox39_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox39.Checked == true)
            {
                fpStatusLabel39.Visible = false;
                hpStatusLabel39.Visible = false;
                moveStatusLabel39.Visible = false;
                dodgeTextBox39.Visible = false;
                moveTextBox39.Visible = false;
                curMoveLabel39.Visible = false;
                curDodgeLabel39.Visible = false;
                characterNameTextBox39.Visible = false;
                energyReserveLabel39.Visible = true;

                // TryParse writes straight into charMove39. When the text is not a positive
                // number, only the text box is reset to "5"; the field keeps what TryParse
                // produced (zero on a parse failure).
                if (!(int.TryParse(moveTextBox39.Text, out charMove39)) || charMove39 < 1)
                {
                    moveTextBox39.Text = "5";
                }

                if (!(int.TryParse(dodgeTextBox39.Text, out charDodge39)) || charDodge39 < 1)
                {
                    dodgeTextBox39.Text = "8";
                }

                // Negative FP or HP left over from normal mode is raised to zero, so the row
                // enters reserve mode at zero or above.
                if (curFP39 < 0)
                {
                    curFP39 = 0;
                }

                if (curHP39 < 0)
                {
                    curHP39 = 0;
                }
            }
            else
            {
                fpStatusLabel39.Visible = true;
                hpStatusLabel39.Visible = true;
                moveStatusLabel39.Visible = true;
                dodgeTextBox39.Visible = true;
                moveTextBox39.Visible = true;
                curMoveLabel39.Visible = true;
                curDodgeLabel39.Visible = true;
                characterNameTextBox39.Visible = true;
                energyReserveLabel39.Visible = false;
            }

            // The refresh runs on both branches so the number labels show any clamped values at
            // once.
            updateLabels39(sender, e);
        }
        
        /// <summary>
        /// Each click builds and shows a separate, non-modal timer window, so several can be open
        /// at the same time. The character name is copied in when the window is created, and the
        /// window title starts at "00:00 - " followed by that name.
        /// </summary>
        private void timerButton40_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();

            t.nameTextBox.Text = characterNameTextBox40.Text;
            t.Text = "00:00 - " + characterNameTextBox40.Text;

            t.Show();
        }

        /// <summary>
        /// Disables the name, HP, FP, move and dodge boxes plus the energy reserve checkbox and
        /// label. The lock checkbox itself is not disabled, so the row can always be unlocked
        /// again.
        /// </summary>
        private void lockInputBoxes40(object sender, EventArgs e)
        {
            // Setting Checked to true raises lockCheckBox40_CheckedChanged only if the box was
            // unchecked. That handler calls back into this method, where the same assignment
            // changes nothing and raises no further event, so the re-entry stops after one round.
            lockCheckBox40.Checked = true;

            characterNameTextBox40.Enabled = false;
            hpTextBox40.Enabled = false;
            fpTextBox40.Enabled = false;
            moveTextBox40.Enabled = false;
            dodgeTextBox40.Enabled = false;
            energyReserveCheckBox40.Enabled = false;
            energyReserveLabel40.Enabled = false;
        }

        /// <summary>
        /// Mirror of lockInputBoxes40: it clears the checkbox and re-enables the same seven
        /// controls, with the same single re-entry through the CheckedChanged handler.
        /// </summary>
        private void unlockInputBoxes40(object sender, EventArgs e)
        {
            lockCheckBox40.Checked = false;

            characterNameTextBox40.Enabled = true;
            hpTextBox40.Enabled = true;
            fpTextBox40.Enabled = true;
            moveTextBox40.Enabled = true;
            dodgeTextBox40.Enabled = true;
            energyReserveCheckBox40.Enabled = true;
            energyReserveLabel40.Enabled = true;
        }

        /// <summary>
        /// Handles clicks on the lock box by calling the lock or unlock method. Those methods also
        /// set Checked, so the box and the controls' enabled state stay in step whichever side
        /// starts the change.
        /// </summary>
        private void lockCheckBox40_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox40.Checked)
            {
                lockInputBoxes40(sender, e);
            }
            else
            {
                unlockInputBoxes40(sender, e);
            }
        }

        /// <summary>
        /// Validates row 40's inputs and, if they pass and any reset is confirmed, stores them as
        /// the base values and restores current HP and FP to those bases. Fields are checked in the
        /// order name, HP, FP, move, dodge. The nesting means only the first bad field is reported
        /// and focused, and nothing is stored on any failure.
        /// </summary>
        private void setCharButton40_Click(object sender, EventArgs e)
        {

            // Starts as Yes so that a first Set, which shows no question, still reaches the
            // storing step.
            DialogResult dialogResult = DialogResult.Yes;

            int lowestValue;

            // HP, FP and move must be at least 1 for a normal character but may be 0 for an energy
            // reserve. Dodge is held to at least 1 in both modes.
            if (energyReserveCheckBox40.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = 1;  
            }


            // The button reads "Reset" only after an earlier successful Set. While the row is
            // locked, pressing it therefore asks first; when the row has been unlocked for
            // editing, new values are applied without a question. The question comes before
            // validation, so a Yes answer can still end in a data entry error.
            if ((lockCheckBox40.Checked) && setCharButton40.Text == "Reset") //show warning if reset
            {
                dialogResult =
                     MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // A name is required only in normal mode, matching reserve mode, where the name box is
            // hidden.
            if (characterNameTextBox40.Text == "" && !energyReserveCheckBox40.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox40.Focus();
                return;
            }

            // Text that parses but falls below the minimum gets the same message as non-numeric
            // text. Example: in normal mode, HP "0" parses, but 0 < 1, so the HP error is shown
            // and the text is selected for retyping.
            if (!(int.TryParse(hpTextBox40.Text, out int hp)) || hp < lowestValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox40.Focus();
                hpTextBox40.SelectAll();
            }
            else
            {
                if (!(int.TryParse(fpTextBox40.Text, out int fp)) || fp < lowestValue)
                {
                    MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fpTextBox40.Focus();
                    fpTextBox40.SelectAll();
                }
                else
                {
                    // In reserve mode the move box is hidden. It still holds what
                    // energyReserveCheckBox40_CheckedChanged left there, which that handler
                    // replaces with "5" when the text is not a positive number.
                    if (!(int.TryParse(moveTextBox40.Text, out int move)) || move < lowestValue)
                    {
                        MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        moveTextBox40.Focus();
                        moveTextBox40.SelectAll();
                    }
                    else
                    {
                        // The minimum is fixed at 1 here rather than lowestValue. In reserve mode
                        // the hidden dodge box keeps the text the checkbox handler left, and that
                        // handler writes "8" whenever the text is not a positive number, so this
                        // check passes.
                        if (!(int.TryParse(dodgeTextBox40.Text, out int dodge)) || dodge < 1)
                        {
                            MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dodgeTextBox40.Focus();
                            dodgeTextBox40.SelectAll();
                        }
                        else
                        {

                            // Answering No to the reset question leaves every field and label
                            // untouched, even though validation passed.
                            if(dialogResult == DialogResult.Yes)
                            {
                                // Renaming the button is what arms the reset confirmation for
                                // later clicks while the row is locked.
                                setCharButton40.Text = "Reset";
                                lockInputBoxes40(sender, e);


                                // Only HP and FP have current counterparts in this handler. Move
                                // and dodge are stored as base values and reach the display only
                                // through the shared label routine.
                                charHP40 = hp; charFP40 = fp; charMove40 = move; charDodge40 = dodge;
                                curHP40 = charHP40;
                                curFP40 = charFP40;

                                curHPLabel40.Text = curHP40.ToString();
                                curFPLabel40.Text = curFP40.ToString();

                                fpStatusLabel40.Text = "";
                                hpStatusLabel40.Text = "";
                                moveStatusLabel40.Text = "";

                                updateLabels40(sender, e);
                            }
                            
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises current HP by one, never above charHP40. At the cap, the click only refreshes the
        /// labels.
        /// </summary>
        private void hpUpButton40_Click(object sender, EventArgs e)
        {
            if (curHP40 < charHP40)
            {
                curHP40 = curHP40 + 1;
            }

            updateLabels40(sender, e);
        }

        /// <summary>
        /// Lowers current HP by one until it reaches a floor of minus ten times the base HP in
        /// normal mode, or zero in energy reserve mode. Example: charHP40 12 gives a floor of -120,
        /// so from 12 it takes 132 single steps to stop.
        /// </summary>
        private void hpDownButton40_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox40.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -10 * charHP40;
            }

            // The stop test is equality with the floor, so it works only when HP reaches the floor
            // one step at a time. The reserve checkbox handler raises negative HP to zero when the
            // floor becomes zero, and that is what keeps this test reachable.
            if (curHP40 != lowestValue)
            {
                curHP40 = curHP40 - 1;
            }

            updateLabels40(sender, e);
        }

        /// <summary>
        /// Calls the single HP increase upDownCountNumber times. Example: with a count of 10 and
        /// curHP40 at 5 of 8, three passes raise HP and seven only refresh.
        /// </summary>
        private void hpUpTenButton40_Click(object sender,EventArgs e)

        {
            for(int i=1;i <= upDownCountNumber; i++)
            {
                hpUpButton40_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls the single HP decrease upDownCountNumber times. Example: in reserve mode with a
        /// count of 10 and curHP40 at 3, HP reaches 0 after three passes and the remaining seven
        /// change nothing.
        /// </summary>
        private void hpDownTenButton40_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton40_Click(sender, e);
            }
        }

        /// <summary>
        /// Fatigue counterpart of hpUpButton40_Click: capped at charFP40, with the labels refreshed
        /// even at the cap.
        /// </summary>
        private void fpUpButton40_Click(object sender, EventArgs e)
        {
            if (curFP40 < charFP40)
            {
                curFP40 = curFP40 + 1;
            }


            updateLabels40(sender, e);
        }

        /// <summary>
        /// Lowers current FP by one. Once FP is already zero or below, each click also costs one
        /// HP. The FP floor is minus the base FP in normal mode and zero in energy reserve mode.
        /// </summary>
        private void fpDownButton40_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox40.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -1 * charFP40;
            }

            // The HP cost is decided before FP is decremented, so it uses the old FP value.
            // Example: charFP40 10 in normal mode with curFP40 0 makes HP drop one and FP become
            // -1; at curFP40 -10 neither value changes. In reserve mode the floor is 0, so FP
            // cannot be both above 0 and at or below 0, and HP is never touched here.
            if (curFP40 <= 0 && curFP40 > lowestValue)
            {
                hpDownButton40_Click(sender, e);
            }


            // As with HP, the stop test is equality, which is why the reserve checkbox handler
            // raises negative FP to zero when the floor becomes zero.
            if (curFP40 != lowestValue)
            {
                curFP40 = curFP40 - 1;
            }

            updateLabels40(sender, e);
        }
    
        /// <summary>
        /// Calls the single FP increase upDownCountNumber times, so the cap at charFP40 holds on
        /// every pass.
        /// </summary>
        private void fpUpTenButton40_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton40_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls the single FP decrease upDownCountNumber times. Example: count 10, normal mode,
        /// charFP40 3, curFP40 1. The first pass takes FP to 0. The next three each cost one HP and
        /// take FP to -1, -2 and -3. The last six change nothing because FP sits on its -3 floor.
        /// </summary>
        private void fpDownTenButton40_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton40_Click(sender, e);
            }
        }
                

        /// <summary>
        /// Same refresh as updateLabels39, for the row 40 fields and labels.
        /// </summary>
        private void updateLabels40(object sender, EventArgs e)

        {
            curHPLabel40.Text = curHP40.ToString();

            curFPLabel40.Text = curFP40.ToString();

            string hpLevel;
            string fpLevel;
            string moveLevel;

            int curMoveForLabel;
            int curDodgeForLabel;

            string fpLevelColor;
            string hpLevelColor;
            string moveLevelColor;

            // The six inputs go in the order base HP, base FP, current HP, current FP, move,
            // dodge. The out values come back in the order that the assignments below rely on.
            updateLabels(charHP40, charFP40, curHP40, curFP40, charMove40, charDodge40, out curMoveForLabel, out curDodgeForLabel, out hpLevel, out fpLevel, out moveLevel, out hpLevelColor, out fpLevelColor, out moveLevelColor);

            hpStatusLabel40.Text = hpLevel;
            hpStatusLabel40.ForeColor = Color.FromName(hpLevelColor);
            fpStatusLabel40.Text = fpLevel;
            fpStatusLabel40.ForeColor = Color.FromName(fpLevelColor);


            curMoveLabel40.Text = curMoveForLabel.ToString();
            curDodgeLabel40.Text = curDodgeForLabel.ToString();
            moveStatusLabel40.Text = moveLevel;
            moveStatusLabel40.ForeColor = Color.FromName(moveLevelColor);
        }


        /// <summary>
        /// Switches row 40 between normal and energy reserve display. Checking hides the name,
        /// move, dodge and status widgets and shows the reserve label; unchecking restores exactly
        /// those nine settings.
        /// </summary>
        private void energyReserveCheckBox40_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox40.Checked == true)
            {
                fpStatusLabel40.Visible = false;
                hpStatusLabel40.Visible = false;
                moveStatusLabel40.Visible = false;
                dodgeTextBox40.Visible = false;
                moveTextBox40.Visible = false;
                curMoveLabel40.Visible = false;
                curDodgeLabel40.Visible = false;
                characterNameTextBox40.Visible = false;
                energyReserveLabel40.Visible = true;

                // The hidden move and dodge boxes are still validated by setCharButton40_Click.
                // Writing "5" and "8" when the text is not a positive number lets that validation
                // pass while the boxes cannot be edited. The fields themselves keep what TryParse
                // stored, zero on failure, until the next Set copies the boxes over.
                if (!(int.TryParse(moveTextBox40.Text, out charMove40)) || charMove40 < 1)
                {
                    moveTextBox40.Text = "5";
                }

                if (!(int.TryParse(dodgeTextBox40.Text, out charDodge40)) || charDodge40 < 1)
                {
                    dodgeTextBox40.Text = "8";
                }

                // The down handlers stop only when a value equals the floor, and in this mode that
                // floor is zero. If curHP40 were left at -4, further HP down clicks would go to
                // -5, -6 and so on without ever stopping, so negatives are raised to zero here.
                if (curFP40 < 0)
                {
                    curFP40 = 0;
                }

                if (curHP40 < 0)
                {
                    curHP40 = 0;
                }
            }
            else
            {
                fpStatusLabel40.Visible = true;
                hpStatusLabel40.Visible = true;
                moveStatusLabel40.Visible = true;
                dodgeTextBox40.Visible = true;
                moveTextBox40.Visible = true;
                curMoveLabel40.Visible = true;
                curDodgeLabel40.Visible = true;
                characterNameTextBox40.Visible = true;
                energyReserveLabel40.Visible = false;
            }

            // The refresh runs on both branches, so the clamped values appear immediately.
            updateLabels40(sender, e);
        }

        /// <summary>
        /// Opens another independent timer window for row 41's character, titled "00:00 - " and the
        /// name as typed at click time.
        /// </summary>
        private void timerButton41_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();

            t.nameTextBox.Text = characterNameTextBox41.Text;
            t.Text = "00:00 - " + characterNameTextBox41.Text;

            t.Show();
        }

        /// <summary>
        /// Locks row 41 the same way lockInputBoxes40 does. Setting Checked re-enters through
        /// lockCheckBox41_CheckedChanged at most once.
        /// </summary>
        private void lockInputBoxes41(object sender, EventArgs e)
        {
            lockCheckBox41.Checked = true;

            characterNameTextBox41.Enabled = false;
            hpTextBox41.Enabled = false;
            fpTextBox41.Enabled = false;
            moveTextBox41.Enabled = false;
            dodgeTextBox41.Enabled = false;
            energyReserveCheckBox41.Enabled = false;
            energyReserveLabel41.Enabled = false;
        }

        /// <summary>
        /// Unlocks row 41 and clears its lock box. The event raised by that change calls back here
        /// once and then stops.
        /// </summary>
        private void unlockInputBoxes41(object sender, EventArgs e)
        {
            lockCheckBox41.Checked = false;

            characterNameTextBox41.Enabled = true;
            hpTextBox41.Enabled = true;
            fpTextBox41.Enabled = true;
            moveTextBox41.Enabled = true;
            dodgeTextBox41.Enabled = true;
            energyReserveCheckBox41.Enabled = true;
            energyReserveLabel41.Enabled = true;
        }

        /// <summary>
        /// Keeps row 41's lock box and the enabled state of its inputs in step when the user clicks
        /// the box.
        /// </summary>
        private void lockCheckBox41_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox41.Checked)
            {
                lockInputBoxes41(sender, e);
            }
            else
            {
                unlockInputBoxes41(sender, e);
            }
        }

        /// <summary>
        /// Row 41's Set/Reset follows the same order as setCharButton40_Click: optional reset
        /// question, name check, then HP, FP, move and dodge. Values are stored only when every
        /// check passes and the answer is Yes.
        /// </summary>
        private void setCharButton41_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = DialogResult.Yes;

            int lowestValue;

            // Example: with energy reserve checked, HP "0" and FP "0" are accepted, while in
            // normal mode the same text is rejected.
            if (energyReserveCheckBox41.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = 1;
            }


            // Asked only when the row is locked after an earlier Set. An unlocked row applies new
            // values without asking.
            if ((lockCheckBox41.Checked) && setCharButton41.Text == "Reset") //show warning if reset
            {
                dialogResult =
                     MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // Returns at once, so a missing name is reported before any numeric field is examined.
            if (characterNameTextBox41.Text == "" && !energyReserveCheckBox41.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox41.Focus();
                return;
            }

            if (!(int.TryParse(hpTextBox41.Text, out int hp)) || hp < lowestValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox41.Focus();
                hpTextBox41.SelectAll();
            }
            else
            {
                if (!(int.TryParse(fpTextBox41.Text, out int fp)) || fp < lowestValue)
                {
                    MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fpTextBox41.Focus();
                    fpTextBox41.SelectAll();
                }
                else
                {
                    if (!(int.TryParse(moveTextBox41.Text, out int move)) || move < lowestValue)
                    {
                        MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        moveTextBox41.Focus();
                        moveTextBox41.SelectAll();
                    }
                    else
                    {
                        // Dodge keeps a minimum of 1 regardless of mode.
                        if (!(int.TryParse(dodgeTextBox41.Text, out int dodge)) || dodge < 1)
                        {
                            MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dodgeTextBox41.Focus();
                            dodgeTextBox41.SelectAll();
                        }
                        else
                        {

                            // A No answer skips all storing, so the current HP and FP keep their
                            // tracked values.
                            if (dialogResult == DialogResult.Yes)
                            {
                                setCharButton41.Text = "Reset";
                                lockInputBoxes41(sender, e);


                                // Current HP and FP restart at the new bases; this is where Reset
                                // takes effect.
                                charHP41 = hp; charFP41 = fp; charMove41 = move; charDodge41 = dodge;
                                curHP41 = charHP41;
                                curFP41 = charFP41;

                                curHPLabel41.Text = curHP41.ToString();
                                curFPLabel41.Text = curFP41.ToString();

                                fpStatusLabel41.Text = "";
                                hpStatusLabel41.Text = "";
                                moveStatusLabel41.Text = "";

                                updateLabels41(sender, e);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises curHP41 by one, up to charHP41.
        /// </summary>
        private void hpUpButton41_Click(object sender, EventArgs e)
        {
            if (curHP41 < charHP41)
            {
                curHP41 = curHP41 + 1;
            }

            updateLabels41(sender, e);
        }

        /// <summary>
        /// Lowers curHP41 by one toward minus ten times charHP41, or toward zero in reserve mode.
        /// Example: charHP41 10 gives a floor of -100.
        /// </summary>
        private void hpDownButton41_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox41.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -10 * charHP41;
            }

            // Equality stop: HP must reach the floor in single steps, which the clamp in
            // energyReserveCheckBox41_CheckedChanged preserves after a mode switch.
            if (curHP41 != lowestValue)
            {
                curHP41 = curHP41 - 1;
            }

            updateLabels41(sender, e);
        }

        /// <summary>
        /// Calls hpUpButton41_Click upDownCountNumber times, checking the cap on every pass.
        /// </summary>
        private void hpUpTenButton41_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton41_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls hpDownButton41_Click upDownCountNumber times, checking the floor on every pass.
        /// </summary>
        private void hpDownTenButton41_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton41_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises curFP41 by one, up to charFP41.
        /// </summary>
        private void fpUpButton41_Click(object sender, EventArgs e)
        {
            if (curFP41 < charFP41)
            {
                curFP41 = curFP41 + 1;
            }


            updateLabels41(sender, e);
        }

        /// <summary>
        /// Lowers curFP41 toward minus charFP41, or toward zero in reserve mode, and costs one HP
        /// per click while FP is already zero or below.
        /// </summary>
        private void fpDownButton41_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox41.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -1 * charFP41;
            }

            // Uses FP before the decrement. Example: charFP41 5 with curFP41 -2 costs one HP and
            // leaves FP at -3; at -5 nothing changes.
            if (curFP41 <= 0 && curFP41 > lowestValue)
            {
                hpDownButton41_Click(sender, e);
            }


            if (curFP41 != lowestValue)
            {
                curFP41 = curFP41 - 1;
            }

            updateLabels41(sender, e);
        }

        /// <summary>
        /// Calls fpUpButton41_Click upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton41_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton41_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls fpDownButton41_Click upDownCountNumber times, so once FP reaches zero, each
        /// further pass can also cost HP.
        /// </summary>
        private void fpDownTenButton41_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton41_Click(sender, e);
            }
        }


        /// <summary>
        /// Refreshes row 41 from its fields through the shared updateLabels routine, as the other
        /// rows do.
        /// </summary>
        private void updateLabels41(object sender, EventArgs e)

        {
            curHPLabel41.Text = curHP41.ToString();

            curFPLabel41.Text = curFP41.ToString();

            string hpLevel;
            string fpLevel;
            string moveLevel;

            int curMoveForLabel;
            int curDodgeForLabel;

            string fpLevelColor;
            string hpLevelColor;
            string moveLevelColor;

            updateLabels(charHP41, charFP41, curHP41, curFP41, charMove41, charDodge41, out curMoveForLabel, out curDodgeForLabel, out hpLevel, out fpLevel, out moveLevel, out hpLevelColor, out fpLevelColor, out moveLevelColor);

            hpStatusLabel41.Text = hpLevel;
            hpStatusLabel41.ForeColor = Color.FromName(hpLevelColor);
            fpStatusLabel41.Text = fpLevel;
            fpStatusLabel41.ForeColor = Color.FromName(fpLevelColor);


            curMoveLabel41.Text = curMoveForLabel.ToString();
            curDodgeLabel41.Text = curDodgeForLabel.ToString();
            moveStatusLabel41.Text = moveLevel;
            moveStatusLabel41.ForeColor = Color.FromName(moveLevelColor);
        }


        /// <summary>
        /// Energy reserve switch for row 41. It hides or shows the same nine widgets as the other
        /// rows and fills in default move and dodge text where needed.
        /// </summary>
        private void energyReserveCheckBox41_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox41.Checked == true)
            {
                fpStatusLabel41.Visible = false;
                hpStatusLabel41.Visible = false;
                moveStatusLabel41.Visible = false;
                dodgeTextBox41.Visible = false;
                moveTextBox41.Visible = false;
                curMoveLabel41.Visible = false;
                curDodgeLabel41.Visible = false;
                characterNameTextBox41.Visible = false;
                energyReserveLabel41.Visible = true;

                // Puts "5" and "8" into the hidden boxes when they do not hold positive numbers,
                // so setCharButton41_Click's move and dodge checks pass.
                if (!(int.TryParse(moveTextBox41.Text, out charMove41)) || charMove41 < 1)
                {
                    moveTextBox41.Text = "5";
                }

                if (!(int.TryParse(dodgeTextBox41.Text, out charDodge41)) || charDodge41 < 1)
                {
                    dodgeTextBox41.Text = "8";
                }

                // Raising negative values to zero keeps the equality-based stops in the down
                // handlers reachable once their floors become zero.
                if (curFP41 < 0)
                {
                    curFP41 = 0;
                }

                if (curHP41 < 0)
                {
                    curHP41 = 0;
                }
            }
            else
            {
                fpStatusLabel41.Visible = true;
                hpStatusLabel41.Visible = true;
                moveStatusLabel41.Visible = true;
                dodgeTextBox41.Visible = true;
                moveTextBox41.Visible = true;
                curMoveLabel41.Visible = true;
                curDodgeLabel41.Visible = true;
                characterNameTextBox41.Visible = true;
                energyReserveLabel41.Visible = false;
            }

            updateLabels41(sender, e);
        }

        /// <summary>
        /// Opens another independent timer window for row 42's character.
        /// </summary>
        private void timerButton42_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();

            t.nameTextBox.Text = characterNameTextBox42.Text;
            t.Text = "00:00 - " + characterNameTextBox42.Text;

            t.Show();
        }

        /// <summary>
        /// Locks row 42's inputs and ticks its lock box. The resulting CheckedChanged event calls
        /// back here once and then stops, because Checked no longer changes.
        /// </summary>
        private void lockInputBoxes42(object sender, EventArgs e)
        {
            lockCheckBox42.Checked = true;

            characterNameTextBox42.Enabled = false;
            hpTextBox42.Enabled = false;
            fpTextBox42.Enabled = false;
            moveTextBox42.Enabled = false;
            dodgeTextBox42.Enabled = false;
            energyReserveCheckBox42.Enabled = false;
            energyReserveLabel42.Enabled = false;
        }

        /// <summary>
        /// Unlocks row 42's inputs and clears its lock box, with the same single re-entry.
        /// </summary>
        private void unlockInputBoxes42(object sender, EventArgs e)
        {
            lockCheckBox42.Checked = false;

            characterNameTextBox42.Enabled = true;
            hpTextBox42.Enabled = true;
            fpTextBox42.Enabled = true;
            moveTextBox42.Enabled = true;
            dodgeTextBox42.Enabled = true;
            energyReserveCheckBox42.Enabled = true;
            energyReserveLabel42.Enabled = true;
        }

        /// <summary>
        /// Keeps row 42's lock box and the enabled state of its inputs in step when the user clicks
        /// the box.
        /// </summary>
        private void lockCheckBox42_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox42.Checked)
            {
                lockInputBoxes42(sender, e);
            }
            else
            {
                unlockInputBoxes42(sender, e);
            }
        }

        /// <summary>
        /// Row 42's Set/Reset: the same validation order and store-on-Yes rule as the other rows.
        /// </summary>
        private void setCharButton42_Click(object sender, EventArgs e)
        {

            DialogResult dialogResult = DialogResult.Yes;

            int lowestValue;

            // Example: with reserve off, move "0" is rejected because 0 < 1; with reserve on, the
            // same text passes.
            if (energyReserveCheckBox42.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = 1;
            }


            // The button text "Reset" and the lock together mark a row whose base values are
            // already set.
            if ((lockCheckBox42.Checked) && setCharButton42.Text == "Reset") //show warning if reset
            {
                dialogResult =
                     MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            if (characterNameTextBox42.Text == "" && !energyReserveCheckBox42.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox42.Focus();
                return;
            }

            if (!(int.TryParse(hpTextBox42.Text, out int hp)) || hp < lowestValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox42.Focus();
                hpTextBox42.SelectAll();
            }
            else
            {
                if (!(int.TryParse(fpTextBox42.Text, out int fp)) || fp < lowestValue)
                {
                    MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    fpTextBox42.Focus();
                    fpTextBox42.SelectAll();
                }
                else
                {
                    if (!(int.TryParse(moveTextBox42.Text, out int move)) || move < lowestValue)
                    {
                        MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        moveTextBox42.Focus();
                        moveTextBox42.SelectAll();
                    }
                    else
                    {
                        // Dodge still needs at least 1, even for an energy reserve.
                        if (!(int.TryParse(dodgeTextBox42.Text, out int dodge)) || dodge < 1)
                        {
                            MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            dodgeTextBox42.Focus();
                            dodgeTextBox42.SelectAll();
                        }
                        else
                        {

                            // Until a Yes or a first Set, the row's base and current fields keep
                            // their earlier values.
                            if (dialogResult == DialogResult.Yes)
                            {
                                setCharButton42.Text = "Reset";
                                lockInputBoxes42(sender, e);


                                // Stores the new bases and restarts both current values at them.
                                charHP42 = hp; charFP42 = fp; charMove42 = move; charDodge42 = dodge;
                                curHP42 = charHP42;
                                curFP42 = charFP42;

                                curHPLabel42.Text = curHP42.ToString();
                                curFPLabel42.Text = curFP42.ToString();

                                fpStatusLabel42.Text = "";
                                hpStatusLabel42.Text = "";
                                moveStatusLabel42.Text = "";

                                updateLabels42(sender, e);
                            }

                        }
                    }
                }
            }
        }

        /// <summary>
        /// Raises curHP42 by one, up to charHP42.
        /// </summary>
        private void hpUpButton42_Click(object sender, EventArgs e)
        {
            if (curHP42 < charHP42)
            {
                curHP42 = curHP42 + 1;
            }

            updateLabels42(sender, e);
        }

        /// <summary>
        /// Lowers curHP42 by one toward minus ten times charHP42, or toward zero in reserve mode.
        /// Example: charHP42 15 gives a floor of -150.
        /// </summary>
        private void hpDownButton42_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox42.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -10 * charHP42;
            }

            if (curHP42 != lowestValue)
            {
                curHP42 = curHP42 - 1;
            }

            updateLabels42(sender, e);
        }

        /// <summary>
        /// Calls hpUpButton42_Click upDownCountNumber times.
        /// </summary>
        private void hpUpTenButton42_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton42_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls hpDownButton42_Click upDownCountNumber times, stopping at the floor on whichever
        /// pass reaches it.
        /// </summary>
        private void hpDownTenButton42_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton42_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises curFP42 by one, up to charFP42.
        /// </summary>
        private void fpUpButton42_Click(object sender, EventArgs e)
        {
            if (curFP42 < charFP42)
            {
                curFP42 = curFP42 + 1;
            }


            updateLabels42(sender, e);
        }

        /// <summary>
        /// Lowers curFP42 toward minus charFP42, or toward zero in reserve mode, costing one HP per
        /// click once FP is already zero or below.
        /// </summary>
        private void fpDownButton42_Click(object sender, EventArgs e)
        {
            int lowestValue;

            if (energyReserveCheckBox42.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -1 * charFP42;
            }

            // Example: charFP42 8 in normal mode with curFP42 0 costs one HP and takes FP to -1.
            // In reserve mode this branch never runs.
            if (curFP42 <= 0 && curFP42 > lowestValue)
            {
                hpDownButton42_Click(sender, e);
            }


            if (curFP42 != lowestValue)
            {
                curFP42 = curFP42 - 1;
            }

            updateLabels42(sender, e);
        }

        /// <summary>
        /// Calls fpUpButton42_Click upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton42_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton42_Click(sender, e);
            }
        }

        /// <summary>
        /// Calls fpDownButton42_Click upDownCountNumber times, each pass with its own HP check.
        /// </summary>
        private void fpDownTenButton42_Click(object sender, EventArgs e)

        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton42_Click(sender, e);
            }
        }


        /// <summary>
        /// Refreshes row 42's numbers and status labels from its fields through the shared
        /// updateLabels routine.
        /// </summary>
        private void updateLabels42(object sender, EventArgs e)

        {
            curHPLabel42.Text = curHP42.ToString();

            curFPLabel42.Text = curFP42.ToString();

            string hpLevel;
            string fpLevel;
            string moveLevel;

            int curMoveForLabel;
            int curDodgeForLabel;

            string fpLevelColor;
            string hpLevelColor;
            string moveLevelColor;

            updateLabels(charHP42, charFP42, curHP42, curFP42, charMove42, charDodge42, out curMoveForLabel, out curDodgeForLabel, out hpLevel, out fpLevel, out moveLevel, out hpLevelColor, out fpLevelColor, out moveLevelColor);

            hpStatusLabel42.Text = hpLevel;
            hpStatusLabel42.ForeColor = Color.FromName(hpLevelColor);
            fpStatusLabel42.Text = fpLevel;
            fpStatusLabel42.ForeColor = Color.FromName(fpLevelColor);


            curMoveLabel42.Text = curMoveForLabel.ToString();
            curDodgeLabel42.Text = curDodgeForLabel.ToString();
            moveStatusLabel42.Text = moveLevel;
            moveStatusLabel42.ForeColor = Color.FromName(moveLevelColor);
        }


        /// <summary>
        /// Energy reserve switch for row 42: it hides or shows the nine widgets, fills in defaults
        /// for invalid move and dodge text, and raises negative current values to zero.
        /// </summary>
        private void energyReserveCheckBox42_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox42.Checked == true)
            {
                fpStatusLabel42.Visible = false;
                hpStatusLabel42.Visible = false;
                moveStatusLabel42.Visible = false;
                dodgeTextBox42.Visible = false;
                moveTextBox42.Visible = false;
                curMoveLabel42.Visible = false;
                curDodgeLabel42.Visible = false;
                characterNameTextBox42.Visible = false;
                energyReserveLabel42.Visible = true;

                if (!(int.TryParse(moveTextBox42.Text, out charMove42)) || charMove42 < 1)
                {
                    moveTextBox42.Text = "5";
                }

                if (!(int.TryParse(dodgeTextBox42.Text, out charDodge42)) || charDodge42 < 1)
                {
                    dodgeTextBox42.Text = "8";
                }

                // Zero is the floor in reserve mode, and the down handlers stop only on equality
                // with it, so negatives must be raised before any further clicks.
                if (curFP42 < 0)
                {
                    curFP42 = 0;
                }

                if (curHP42 < 0)
                {
                    curHP42 = 0;
                }
            }
            else
            {
                fpStatusLabel42.Visible = true;
                hpStatusLabel42.Visible = true;
                moveStatusLabel42.Visible = true;
                dodgeTextBox42.Visible = true;
                moveTextBox42.Visible = true;
                curMoveLabel42.Visible = true;
                curDodgeLabel42.Visible = true;
                characterNameTextBox42.Visible = true;
                energyReserveLabel42.Visible = false;
            }

            updateLabels42(sender, e);
        }

        /// <summary>
        /// Opens another independent timer window for row 43's character, titled from the name box
        /// at click time.
        /// </summary>
        private void timerButton43_Click(object sender, EventArgs e)
        {
            MyTimer t = new MyTimer();

            t.nameTextBox.Text = characterNameTextBox43.Text;
            t.Text = "00:00 - " + characterNameTextBox43.Text;

            t.Show();
        }

        /// <summary>
        /// Locks row 43's inputs and ticks its lock box. The CheckedChanged event this raises
        /// re-enters once and then stops.
        /// </summary>
        private void lockInputBoxes43(object sender, EventArgs e)
        {
            lockCheckBox43.Checked = true;

            characterNameTextBox43.Enabled = false;
            hpTextBox43.Enabled = false;
            fpTextBox43.Enabled = false;
            moveTextBox43.Enabled = false;
            dodgeTextBox43.Enabled = false;
            energyReserveCheckBox43.Enabled = false;
            energyReserveLabel43.Enabled = false;
        }

        /// <summary>
        /// Unlocks row 43's inputs and clears its lock box, with the same single re-entry.
        /// </summary>
        private void unlockInputBoxes43(object sender, EventArgs e)
        {
            lockCheckBox43.Checked = false;

            characterNameTextBox43.Enabled = true;
            hpTextBox43.Enabled = true;
            fpTextBox43.Enabled = true;
            moveTextBox43.Enabled = true;
            dodgeTextBox43.Enabled = true;
            energyReserveCheckBox43.Enabled = true;
            energyReserveLabel43.Enabled = true;
        }

        /// <summary>
        /// Keeps row 43's lock box and the enabled state of its inputs in step when the user clicks
        /// the box.
        /// </summary>
        private void lockCheckBox43_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox43.Checked)
            {
                lockInputBoxes43(sender, e);
            }
            else
            {
                unlockInputBoxes43(sender, e);
            }
        }

    }

}
