/*
 * Handlers for character rows 25 to 29 of the tracker form, each row keeping its own base and
 * current HP, FP, Move and Dodge fields. Set checks the row's text boxes, copies them into the
 * base fields, fills current HP and FP from them and locks the inputs. The up and down buttons
 * then move the current values within a cap and a floor. Every change ends in the row's
 * updateLabelsNN, which passes the values to the shared updateLabels and writes back its messages,
 * colors and modified Move and Dodge. The energy reserve box switches a row to a reduced layout
 * with zero floors, and the timer button opens a separate timer window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker {
    public partial class Form1 : Form {
        /// <summary>
        /// Repeats the single FP increase upDownCountNumber times, and each step keeps the charFP25
        /// cap and refreshes the labels. With a count of 10 and curFP25 at 7 of 12, the value stops
        /// at 12 and the last five steps change nothing.
        /// </summary>
        private void fpUpTenButton25_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpUpButton25_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single FP decrease upDownCountNumber times, so any step can also cost HP
        /// once FP is at or below zero. A count of zero or less runs no step and leaves the labels
        /// as they were.
        /// </summary>
        private void fpDownTenButton25_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpDownButton25_Click(sender, e);
            }
        }

        /// <summary>
        /// Redraws row 25 from its fields. Current HP and FP go straight to their labels.
        /// Everything else comes from the shared updateLabels, which works out status texts, color
        /// names and the modified Move and Dodge from the base and current values.
        /// </summary>
        private void updateLabels25(object sender, EventArgs e) {
            curHPLabel25.Text = curHP25.ToString();
            curFPLabel25.Text = curFP25.ToString();

            string hpMessage;
            string fpMessage;
            string moveMessage;
            int modOfMove;
            int modOfDodge;
            string hpMsgColor;
            string fpMsgColor;
            string moveMsgColor;

            // All results come back through out parameters. The three color results are names,
            // which Color.FromName turns into colors below.
            updateLabels(charHP25, charFP25, curHP25, curFP25, charMove25, charDodge25, out modOfMove, out modOfDodge,
                out hpMessage, out fpMessage, out moveMessage, out hpMsgColor, out fpMsgColor, out moveMsgColor);

            hpStatusLabel25.Text = hpMessage;
            hpStatusLabel25.ForeColor = Color.FromName(hpMsgColor);
            fpStatusLabel25.Text = fpMessage;
            fpStatusLabel25.ForeColor = Color.FromName(fpMsgColor);
            curMoveLabel25.Text = modOfMove.ToString();
            curDodgeLabel25.Text = modOfDodge.ToString();
            moveStatusLabel25.Text = moveMessage;
            moveStatusLabel25.ForeColor = Color.FromName(moveMsgColor);
        }

        /// <summary>
        /// Switches row 25 between the full character layout and the energy reserve layout, then
        /// redraws the row so the labels match the new mode.
        /// </summary>
        private void energyReserveCheckBox25_CheckedChanged(object sender, EventArgs e) {
            if (energyReserveCheckBox25.Checked) {
                fpStatusLabel25.Visible = false;
                hpStatusLabel25.Visible = false;
                moveStatusLabel25.Visible = false;
                dodgeTextBox25.Visible = false;
                moveTextBox25.Visible = false;
                curMoveLabel25.Visible = false;
                curDodgeLabel25.Visible = false;
                characterNameTextBox25.Visible = false;
                energyReserveLabel25.Visible = true;

                // TryParse writes into charMove25 itself, so the field holds the parsed number, or
                // 0 when the text is not a number, while only the box text is reset to 5. The same
                // holds for Dodge and 8 below.
                if (!(int.TryParse(moveTextBox25.Text, out charMove25)) || charMove25 < 1) {
                    moveTextBox25.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox25.Text, out charDodge25)) || charDodge25 < 1) {
                    dodgeTextBox25.Text = "8";
                }
                // In energy reserve mode the down handlers use a floor of 0 for both HP and FP, so
                // negative current values are raised to 0 here and positive values are kept.
                if (curFP25 < 0) {
                    curFP25 = 0;
                }
                if (curHP25 < 0) {
                    curHP25 = 0;
                }
            } else {
                fpStatusLabel25.Visible = true;
                hpStatusLabel25.Visible = true;
                moveStatusLabel25.Visible = true;
                dodgeTextBox25.Visible = true;
                moveTextBox25.Visible = true;
                curMoveLabel25.Visible = true;
                curDodgeLabel25.Visible = true;
                characterNameTextBox25.Visible = true;
                energyReserveLabel25.Visible = false;
            }
            // This runs in both branches, so leaving energy reserve mode also refreshes the status
            // labels that were just made visible again.
            updateLabels25(sender, e);
        }

        //##########
        //CHARACTER 26
        //-------------------------

        private void timerButton26_Click(object sender, EventArgs e) {
            // Each click creates a new, separate timer window. Its title starts at 00:00 followed
            // by the character name as it reads at the moment of the click.
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox26.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox26.Text;
            newTimer.Show();
        }

        /// <summary>
        /// Disables every input of row 26 so the base values can't be edited after Set. Setting
        /// lockCheckBox26.Checked to true raises CheckedChanged only when the box was unchecked.
        /// With lockCheckBox26_CheckedChanged handling that event, this method runs once more, sets
        /// a value that is already true, raises no event, and stops.
        /// </summary>
        private void lockInputBoxes26(object sender, EventArgs e) {
            lockCheckBox26.Checked = true;
            characterNameTextBox26.Enabled = false;
            hpTextBox26.Enabled = false;
            fpTextBox26.Enabled = false;
            moveTextBox26.Enabled = false;
            dodgeTextBox26.Enabled = false;
            energyReserveCheckBox26.Enabled = false;
            energyReserveLabel26.Enabled = false;
        }

        /// <summary>
        /// Re-enables the row 26 inputs but leaves the Set button reading Reset. The reset question
        /// needs the lock box checked, so pressing Set on an unlocked row applies new values
        /// without asking.
        /// </summary>
        private void unlockInputBoxes26(object sender, EventArgs e) {
            lockCheckBox26.Checked = false;
            characterNameTextBox26.Enabled = true;
            hpTextBox26.Enabled = true;
            fpTextBox26.Enabled = true;
            moveTextBox26.Enabled = true;
            dodgeTextBox26.Enabled = true;
            energyReserveCheckBox26.Enabled = true;
            energyReserveLabel26.Enabled = true;
        }

        /// <summary>
        /// Keeps the lock box and the enabled state of the inputs in step, whether the user clicks
        /// the box or code sets Checked.
        /// </summary>
        private void lockCheckBox26_CheckedChanged(object sender, EventArgs e) {
            if (lockCheckBox26.Checked) {
                lockInputBoxes26(sender, e);
            } else {
                unlockInputBoxes26(sender, e);
            }
        }

        private void setCharButton26_Click(object sender, EventArgs e) {
            // Starts as Yes so that a row needing no confirmation can still reach the final apply
            // branch.
            var result = DialogResult.Yes;

            // With energy reserve, HP, FP and Move may be 0; otherwise each must be at least 1.
            // Dodge keeps a minimum of 1 in both modes.
            var lowestValue = energyReserveCheckBox26.Checked ? 0 : 1;

            // A confirmation is asked only when the row is locked and the button already reads
            // "Reset". A first Set keeps result at Yes, so it goes through without a prompt.
            if (lockCheckBox26.Checked & (setCharButton26.Text == "Reset")) {
                // The question comes before the fields are checked, so a confirmed reset can still
                // end in a data entry warning with nothing changed.
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?",
                    "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // Checks run in order and stop at the first failure, focusing the bad box.
            if (characterNameTextBox26.Text == "" && !energyReserveCheckBox26.Checked) {
                // A name is required only for a normal character, because energy reserve rows hide
                // the name box.
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                characterNameTextBox26.Focus();
            } else if (!(int.TryParse(hpTextBox26.Text, out int hp)) || hp < lowestValue) {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                hpTextBox26.Focus();
                // SelectAll after Focus lets the user type straight over the rejected value.
                hpTextBox26.SelectAll();
            } else if (!(int.TryParse(fpTextBox26.Text, out int fp)) || fp < lowestValue) {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                fpTextBox26.Focus();
                fpTextBox26.SelectAll();
            } else if (!(int.TryParse(moveTextBox26.Text, out int move)) || move < lowestValue) {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                moveTextBox26.Focus();
                moveTextBox26.SelectAll();
            } else if (!(int.TryParse(dodgeTextBox26.Text, out int dodge)) || dodge < 1) {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dodgeTextBox26.Focus();
                dodgeTextBox26.SelectAll();
            } else if (result == DialogResult.Yes) {
                // This runs only when every field is valid and any reset was confirmed. Answering
                // No leaves the current and base values untouched.
                setCharButton26.Text = "Reset";
                // Locking also checks the lock box, which turns on the reset question for the next
                // press of this button.
                lockInputBoxes26(sender, e);
                // The base values are stored before the current ones are copied from them, so a
                // reset restores full HP and FP. For example, base HP 12 with current HP -5
                // becomes 12 and 12.
                charHP26 = hp; charFP26 = fp; charMove26 = move; charDodge26 = dodge;
                curHP26 = charHP26;
                curFP26 = charFP26;
                curHPLabel26.Text = curHP26.ToString();
                curFPLabel26.Text = curFP26.ToString();
                // The status labels are cleared here, and updateLabels26 then refills them from
                // the new values.
                fpStatusLabel26.Text = "";
                hpStatusLabel26.Text = "";
                moveStatusLabel26.Text = "";
                updateLabels26(sender, e);
            }
        }

        /// <summary>
        /// Raises current HP by one, never above base HP. At the cap, only the labels are
        /// refreshed.
        /// </summary>
        private void hpUpButton26_Click(object sender, EventArgs e) {
            if (curHP26 < charHP26) {
                curHP26 += 1;
            }
            updateLabels26(sender, e);
        }

        private void hpDownButton26_Click(object sender, EventArgs e) {
            // The floor is 0 for an energy reserve, otherwise minus ten times base HP; base HP 12
            // gives -120.
            var lowestValue = energyReserveCheckBox26.Checked ? 0 : -10 * charHP26;

            // The step stops once the value equals the floor. From -119 with a floor of -120, one
            // click gives -120 and later clicks change nothing.
            if (curHP26 != lowestValue) {
                curHP26 -= 1;
            }
            updateLabels26(sender, e);
        }

        /// <summary>
        /// Calls the one-step handler upDownCountNumber times, so the cap and the label refresh
        /// apply at every step.
        /// </summary>
        private void hpUpTenButton26_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpUpButton26_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the one-step HP decrease upDownCountNumber times, each step checking the floor
        /// again.
        /// </summary>
        private void hpDownTenButton26_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpDownButton26_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises current FP by one, up to base FP. Unlike the down handler, it never gives back
        /// HP.
        /// </summary>
        private void fpUpButton26_Click(object sender, EventArgs e) {
            if (curFP26 < charFP26) {
                curFP26 += 1;
            }
            updateLabels26(sender, e);
        }

        private void fpDownButton26_Click(object sender, EventArgs e) {
            // The floor is 0 for an energy reserve, otherwise minus base FP; base FP 10 gives -10.
            var lowestValue = energyReserveCheckBox26.Checked ? 0 : -charFP26;

            // Once FP is at or below zero and still above the floor, each further FP point also
            // costs one HP through hpDownButton26_Click, which refreshes the labels itself. With
            // base FP 10, a click at -10 changes neither value. In energy reserve mode the floor
            // is 0, so this condition can never hold.
            if (curFP26 <= 0 && curFP26 > lowestValue) {
                hpDownButton26_Click(sender, e);
            }

            // FP is lowered only after the HP test above, so the click from 1 to 0 costs no HP;
            // the first HP loss comes on the click from 0 to -1.
            if (curFP26 != lowestValue) {
                curFP26 -= 1;
            }

            updateLabels26(sender, e);
        }

        /// <summary>
        /// Repeats the single FP increase upDownCountNumber times, each step capped at charFP26.
        /// </summary>
        private void fpUpTenButton26_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpUpButton26_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single FP decrease upDownCountNumber times, so a batch below zero removes up
        /// to the same number of HP.
        /// </summary>
        private void fpDownTenButton26_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpDownButton26_Click(sender, e);
            }
        }

        /// <summary>
        /// Same redraw as for row 25, using row 26's fields and labels.
        /// </summary>
        private void updateLabels26(object sender, EventArgs e) {
            curHPLabel26.Text = curHP26.ToString();
            curFPLabel26.Text = curFP26.ToString();

            string hpMessage;
            string fpMessage;
            string moveMessage;
            int modOfMove;
            int modOfDodge;
            string hpMsgColor;
            string fpMsgColor;
            string moveMsgColor;

            updateLabels(charHP26, charFP26, curHP26, curFP26, charMove26, charDodge26, out modOfMove, out modOfDodge,
                out hpMessage, out fpMessage, out moveMessage, out hpMsgColor, out fpMsgColor, out moveMsgColor);

            hpStatusLabel26.Text = hpMessage;
            hpStatusLabel26.ForeColor = Color.FromName(hpMsgColor);
            fpStatusLabel26.Text = fpMessage;
            fpStatusLabel26.ForeColor = Color.FromName(fpMsgColor);
            curMoveLabel26.Text = modOfMove.ToString();
            curDodgeLabel26.Text = modOfDodge.ToString();
            moveStatusLabel26.Text = moveMessage;
            moveStatusLabel26.ForeColor = Color.FromName(moveMsgColor);
        }

        /// <summary>
        /// Same layout switch as for row 25. While the row is locked this box is disabled, so the
        /// mode can change only before Set or after unlocking.
        /// </summary>
        private void energyReserveCheckBox26_CheckedChanged(object sender, EventArgs e) {
            if (energyReserveCheckBox26.Checked) {
                fpStatusLabel26.Visible = false;
                hpStatusLabel26.Visible = false;
                moveStatusLabel26.Visible = false;
                dodgeTextBox26.Visible = false;
                moveTextBox26.Visible = false;
                curMoveLabel26.Visible = false;
                curDodgeLabel26.Visible = false;
                characterNameTextBox26.Visible = false;
                energyReserveLabel26.Visible = true;

                // A Move or Dodge below 1 is replaced in the box text, so a later Set, which needs
                // Dodge of at least 1 in any mode, can pass even though the boxes are hidden.
                if (!(int.TryParse(moveTextBox26.Text, out charMove26)) || charMove26 < 1) {
                    moveTextBox26.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox26.Text, out charDodge26)) || charDodge26 < 1) {
                    dodgeTextBox26.Text = "8";
                }
                // The floors are 0 in this mode, so negative current values are raised to 0.
                if (curFP26 < 0) {
                    curFP26 = 0;
                }
                if (curHP26 < 0) {
                    curHP26 = 0;
                }
            } else {
                fpStatusLabel26.Visible = true;
                hpStatusLabel26.Visible = true;
                moveStatusLabel26.Visible = true;
                dodgeTextBox26.Visible = true;
                moveTextBox26.Visible = true;
                curMoveLabel26.Visible = true;
                curDodgeLabel26.Visible = true;
                characterNameTextBox26.Visible = true;
                energyReserveLabel26.Visible = false;
            }

            // Refreshes row 26 after either branch so the visible labels match the chosen mode.
            updateLabels26(sender, e);
        }

        //##########
        //CHARACTER 27
        //-------------------------

        private void timerButton27_Click(object sender, EventArgs e) {
            // Opens another independent timer for character 27, so several timers for the same row
            // can be open at once.
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox27.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox27.Text;
            newTimer.Show();
        }

        /// <summary>
        /// Setting the lock box first can re-enter this method once through
        /// lockCheckBox27_CheckedChanged. Both passes disable the same controls.
        /// </summary>
        private void lockInputBoxes27(object sender, EventArgs e) {
            lockCheckBox27.Checked = true;
            characterNameTextBox27.Enabled = false;
            hpTextBox27.Enabled = false;
            fpTextBox27.Enabled = false;
            moveTextBox27.Enabled = false;
            dodgeTextBox27.Enabled = false;
            energyReserveCheckBox27.Enabled = false;
            energyReserveLabel27.Enabled = false;
        }

        /// <summary>
        /// Re-enables the row 27 inputs. Clearing the lock box also means the next Set press skips
        /// the reset question.
        /// </summary>
        private void unlockInputBoxes27(object sender, EventArgs e) {
            lockCheckBox27.Checked = false;
            characterNameTextBox27.Enabled = true;
            hpTextBox27.Enabled = true;
            fpTextBox27.Enabled = true;
            moveTextBox27.Enabled = true;
            dodgeTextBox27.Enabled = true;
            energyReserveCheckBox27.Enabled = true;
            energyReserveLabel27.Enabled = true;
        }

        /// <summary>
        /// Routes the lock box state to the matching lock or unlock routine for row 27.
        /// </summary>
        private void lockCheckBox27_CheckedChanged(object sender, EventArgs e) {
            if (lockCheckBox27.Checked) {
                lockInputBoxes27(sender, e);
            } else {
                unlockInputBoxes27(sender, e);
            }
        }

        /// <summary>
        /// Same flow as for row 26: an optional reset question, field checks in a fixed order, then
        /// the values are applied only on Yes.
        /// </summary>
        private void setCharButton27_Click(object sender, EventArgs e) {
            var result = DialogResult.Yes;

            var lowestValue = energyReserveCheckBox27.Checked ? 0 : 1;

            // The single & evaluates both sides, but both are plain reads, so the result matches
            // &&.
            if (lockCheckBox27.Checked & (setCharButton27.Text == "Reset")) {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?",
                    "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // Checks stop at the first failing field. Later fields are not parsed, and the base
            // fields keep their old values.
            if (characterNameTextBox27.Text == "" && !energyReserveCheckBox27.Checked) {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                characterNameTextBox27.Focus();
            } else if (!(int.TryParse(hpTextBox27.Text, out int hp)) || hp < lowestValue) {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                hpTextBox27.Focus();
                hpTextBox27.SelectAll();
            } else if (!(int.TryParse(fpTextBox27.Text, out int fp)) || fp < lowestValue) {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                fpTextBox27.Focus();
                fpTextBox27.SelectAll();
            } else if (!(int.TryParse(moveTextBox27.Text, out int move)) || move < lowestValue) {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                moveTextBox27.Focus();
                moveTextBox27.SelectAll();
            } else if (!(int.TryParse(dodgeTextBox27.Text, out int dodge)) || dodge < 1) {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dodgeTextBox27.Focus();
                dodgeTextBox27.SelectAll();
            } else if (result == DialogResult.Yes) {
                setCharButton27.Text = "Reset";
                lockInputBoxes27(sender, e);
                // The four base fields change together, only after every check passed, so a failed
                // Set never leaves a partly updated row.
                charHP27 = hp; charFP27 = fp; charMove27 = move; charDodge27 = dodge;
                curHP27 = charHP27;
                curFP27 = charFP27;
                curHPLabel27.Text = curHP27.ToString();
                curFPLabel27.Text = curFP27.ToString();
                fpStatusLabel27.Text = "";
                hpStatusLabel27.Text = "";
                moveStatusLabel27.Text = "";
                updateLabels27(sender, e);
            }
        }

        /// <summary>
        /// Each click adds at most one HP, capped at charHP27, and redraws row 27.
        /// </summary>
        private void hpUpButton27_Click(object sender, EventArgs e) {
            if (curHP27 < charHP27) {
                curHP27 += 1;
            }
            updateLabels27(sender, e);
        }

        private void hpDownButton27_Click(object sender, EventArgs e) {
            // With an energy reserve the floor is 0; otherwise it is -10 times base HP, so base HP
            // 15 gives -150.
            var lowestValue = energyReserveCheckBox27.Checked ? 0 : -10 * charHP27;

            if (curHP27 != lowestValue) {
                curHP27 -= 1;
            }
            updateLabels27(sender, e);
        }

        /// <summary>
        /// Repeats the capped HP increase upDownCountNumber times.
        /// </summary>
        private void hpUpTenButton27_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpUpButton27_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the HP decrease upDownCountNumber times, and each step stops at the floor.
        /// </summary>
        private void hpDownTenButton27_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpDownButton27_Click(sender, e);
            }
        }

        /// <summary>
        /// Adds one FP per click, capped at base FP.
        /// </summary>
        private void fpUpButton27_Click(object sender, EventArgs e) {
            if (curFP27 < charFP27) {
                curFP27 += 1;
            }
            updateLabels27(sender, e);
        }

        /// <summary>
        /// Spends FP as for row 26: below zero, each FP point lost also takes one HP, until FP
        /// reaches -charFP27.
        /// </summary>
        private void fpDownButton27_Click(object sender, EventArgs e) {
            var lowestValue = energyReserveCheckBox27.Checked ? 0 : -charFP27;

            // With curFP27 at -3 and base FP 8 (floor -8), one click lowers HP by one and makes FP
            // -4.
            if (curFP27 <= 0 && curFP27 > lowestValue) {
                hpDownButton27_Click(sender, e);
            }

            if (curFP27 != lowestValue) {
                curFP27 -= 1;
            }

            updateLabels27(sender, e);
        }

        /// <summary>
        /// Repeats the capped FP increase upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton27_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpUpButton27_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the FP decrease upDownCountNumber times, including any HP loss below zero.
        /// </summary>
        private void fpDownTenButton27_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpDownButton27_Click(sender, e);
            }
        }

        /// <summary>
        /// Redraws row 27 through the shared updateLabels; it runs after every change to that row's
        /// values.
        /// </summary>
        private void updateLabels27(object sender, EventArgs e) {
            curHPLabel27.Text = curHP27.ToString();
            curFPLabel27.Text = curFP27.ToString();

            string hpMessage;
            string fpMessage;
            string moveMessage;
            int modOfMove;
            int modOfDodge;
            string hpMsgColor;
            string fpMsgColor;
            string moveMsgColor;

            updateLabels(charHP27, charFP27, curHP27, curFP27, charMove27, charDodge27, out modOfMove, out modOfDodge,
                out hpMessage, out fpMessage, out moveMessage, out hpMsgColor, out fpMsgColor, out moveMsgColor);

            hpStatusLabel27.Text = hpMessage;
            hpStatusLabel27.ForeColor = Color.FromName(hpMsgColor);
            fpStatusLabel27.Text = fpMessage;
            fpStatusLabel27.ForeColor = Color.FromName(fpMsgColor);
            curMoveLabel27.Text = modOfMove.ToString();
            curDodgeLabel27.Text = modOfDodge.ToString();
            moveStatusLabel27.Text = moveMessage;
            moveStatusLabel27.ForeColor = Color.FromName(moveMsgColor);
        }

        /// <summary>
        /// In energy reserve mode, row 27 hides its name, Move, Dodge and status displays and shows
        /// only the energy reserve label.
        /// </summary>
        private void energyReserveCheckBox27_CheckedChanged(object sender, EventArgs e) {
            if (energyReserveCheckBox27.Checked) {
                fpStatusLabel27.Visible = false;
                hpStatusLabel27.Visible = false;
                moveStatusLabel27.Visible = false;
                dodgeTextBox27.Visible = false;
                moveTextBox27.Visible = false;
                curMoveLabel27.Visible = false;
                curDodgeLabel27.Visible = false;
                characterNameTextBox27.Visible = false;
                energyReserveLabel27.Visible = true;

                // Move text that is not a number or is below 1 becomes 5, and Dodge becomes 8, so
                // the hidden boxes still hold values that Set accepts.
                if (!(int.TryParse(moveTextBox27.Text, out charMove27)) || charMove27 < 1) {
                    moveTextBox27.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox27.Text, out charDodge27)) || charDodge27 < 1) {
                    dodgeTextBox27.Text = "8";
                }
                // Current FP and HP are raised to 0 to match the zero floors of this mode.
                if (curFP27 < 0) {
                    curFP27 = 0;
                }
                if (curHP27 < 0) {
                    curHP27 = 0;
                }
            } else {
                fpStatusLabel27.Visible = true;
                hpStatusLabel27.Visible = true;
                moveStatusLabel27.Visible = true;
                dodgeTextBox27.Visible = true;
                moveTextBox27.Visible = true;
                curMoveLabel27.Visible = true;
                curDodgeLabel27.Visible = true;
                characterNameTextBox27.Visible = true;
                energyReserveLabel27.Visible = false;
            }

            updateLabels27(sender, e);
        }

        //##########
        //CHARACTER 28
        //-------------------------

        private void timerButton28_Click(object sender, EventArgs e) {
            // Each click opens a new timer window, named after character 28 as it reads at the
            // moment of the click.
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox28.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox28.Text;
            newTimer.Show();
        }

        /// <summary>
        /// Locks row 28. The lock box is set first, and the handler it may trigger calls this
        /// method once more, which changes nothing further.
        /// </summary>
        private void lockInputBoxes28(object sender, EventArgs e) {
            lockCheckBox28.Checked = true;
            characterNameTextBox28.Enabled = false;
            hpTextBox28.Enabled = false;
            fpTextBox28.Enabled = false;
            moveTextBox28.Enabled = false;
            dodgeTextBox28.Enabled = false;
            energyReserveCheckBox28.Enabled = false;
            energyReserveLabel28.Enabled = false;
        }

        /// <summary>
        /// Unlocks row 28 and clears the lock box, so the next Set press applies without the reset
        /// question.
        /// </summary>
        private void unlockInputBoxes28(object sender, EventArgs e) {
            lockCheckBox28.Checked = false;
            characterNameTextBox28.Enabled = true;
            hpTextBox28.Enabled = true;
            fpTextBox28.Enabled = true;
            moveTextBox28.Enabled = true;
            dodgeTextBox28.Enabled = true;
            energyReserveCheckBox28.Enabled = true;
            energyReserveLabel28.Enabled = true;
        }

        /// <summary>
        /// Mirrors the lock box into the row 28 inputs.
        /// </summary>
        private void lockCheckBox28_CheckedChanged(object sender, EventArgs e) {
            if (lockCheckBox28.Checked) {
                lockInputBoxes28(sender, e);
            } else {
                unlockInputBoxes28(sender, e);
            }
        }

        /// <summary>
        /// Set for row 28. The button text becomes Reset only on a successful apply, and only then
        /// does a later press ask for confirmation.
        /// </summary>
        private void setCharButton28_Click(object sender, EventArgs e) {
            var result = DialogResult.Yes;

            var lowestValue = energyReserveCheckBox28.Checked ? 0 : 1;

            // Both the lock box and the Reset caption must hold for the question to appear.
            if (lockCheckBox28.Checked & (setCharButton28.Text == "Reset")) {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?",
                    "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            if (characterNameTextBox28.Text == "" && !energyReserveCheckBox28.Checked) {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                characterNameTextBox28.Focus();
            } else if (!(int.TryParse(hpTextBox28.Text, out int hp)) || hp < lowestValue) {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                hpTextBox28.Focus();
                hpTextBox28.SelectAll();
            } else if (!(int.TryParse(fpTextBox28.Text, out int fp)) || fp < lowestValue) {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                fpTextBox28.Focus();
                fpTextBox28.SelectAll();
            } else if (!(int.TryParse(moveTextBox28.Text, out int move)) || move < lowestValue) {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                moveTextBox28.Focus();
                moveTextBox28.SelectAll();
            } else if (!(int.TryParse(dodgeTextBox28.Text, out int dodge)) || dodge < 1) {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                dodgeTextBox28.Focus();
                dodgeTextBox28.SelectAll();
            } else if (result == DialogResult.Yes) {
                // The caption changes before the row is locked, so the next press on this locked
                // row asks before resetting.
                setCharButton28.Text = "Reset";
                lockInputBoxes28(sender, e);
                charHP28 = hp; charFP28 = fp; charMove28 = move; charDodge28 = dodge;
                // Current HP and FP start at the new base values, which also undoes any damage or
                // FP spent.
                curHP28 = charHP28;
                curFP28 = charFP28;
                curHPLabel28.Text = curHP28.ToString();
                curFPLabel28.Text = curFP28.ToString();
                fpStatusLabel28.Text = "";
                hpStatusLabel28.Text = "";
                moveStatusLabel28.Text = "";
                updateLabels28(sender, e);
            }
        }

        /// <summary>
        /// Adds one HP, capped at charHP28, then redraws.
        /// </summary>
        private void hpUpButton28_Click(object sender, EventArgs e) {
            if (curHP28 < charHP28) {
                curHP28 += 1;
            }
            updateLabels28(sender, e);
        }

        /// <summary>
        /// The floor is 0 with an energy reserve, otherwise -10 times base HP; base HP 10 gives
        /// -100.
        /// </summary>
        private void hpDownButton28_Click(object sender, EventArgs e) {
            var lowestValue = energyReserveCheckBox28.Checked ? 0 : -10 * charHP28;

            // Each call removes one HP unless the value already sits on the floor.
            if (curHP28 != lowestValue) {
                curHP28 -= 1;
            }
            updateLabels28(sender, e);
        }

        /// <summary>
        /// Repeats the capped HP increase upDownCountNumber times.
        /// </summary>
        private void hpUpTenButton28_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpUpButton28_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the HP decrease upDownCountNumber times, and each step stops at the floor.
        /// </summary>
        private void hpDownTenButton28_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                hpDownButton28_Click(sender, e);
            }
        }

        /// <summary>
        /// Adds one FP, capped at charFP28, without touching HP.
        /// </summary>
        private void fpUpButton28_Click(object sender, EventArgs e) {
            if (curFP28 < charFP28) {
                curFP28 += 1;
            }
            updateLabels28(sender, e);
        }

        /// <summary>
        /// The floor is 0 with an energy reserve, otherwise minus base FP.
        /// </summary>
        private void fpDownButton28_Click(object sender, EventArgs e) {
            var lowestValue = energyReserveCheckBox28.Checked ? 0 : -charFP28;

            // This is tested before FP drops, so only clicks that start at 0 or below cost HP; at
            // the floor no HP is lost.
            if (curFP28 <= 0 && curFP28 > lowestValue) {
                hpDownButton28_Click(sender, e);
            }

            // FP stops exactly at the floor, so with base FP 6 repeated clicks end at -6.
            if (curFP28 != lowestValue) {
                curFP28 -= 1;
            }

            updateLabels28(sender, e);
        }

        /// <summary>
        /// Repeats the capped FP increase upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton28_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpUpButton28_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the FP decrease upDownCountNumber times, so a batch can cost up to that many HP
        /// once FP is not positive.
        /// </summary>
        private void fpDownTenButton28_Click(object sender, EventArgs e) {
            for (int i = 1; i <= upDownCountNumber; i++) {
                fpDownButton28_Click(sender, e);
            }
        }

        /// <summary>
        /// Redraws row 28 from its current and base values.
        /// </summary>
        private void updateLabels28(object sender, EventArgs e) {
            curHPLabel28.Text = curHP28.ToString();
            curFPLabel28.Text = curFP28.ToString();

            string hpMessage;
            string fpMessage;
            string moveMessage;
            int modOfMove;
            int modOfDodge;
            string hpMsgColor;
            string fpMsgColor;
            string moveMsgColor;

            // The shared routine gets the base values as well as the current ones, so it can judge
            // current HP and FP relative to them.
            updateLabels(charHP28, charFP28, curHP28, curFP28, charMove28, charDodge28, out modOfMove, out modOfDodge,
                out hpMessage, out fpMessage, out moveMessage, out hpMsgColor, out fpMsgColor, out moveMsgColor);

            hpStatusLabel28.Text = hpMessage;
            hpStatusLabel28.ForeColor = Color.FromName(hpMsgColor);
            fpStatusLabel28.Text = fpMessage;
            fpStatusLabel28.ForeColor = Color.FromName(fpMsgColor);
            curMoveLabel28.Text = modOfMove.ToString();
            curDodgeLabel28.Text = modOfDodge.ToString();
            moveStatusLabel28.Text = moveMessage;
            moveStatusLabel28.ForeColor = Color.FromName(moveMsgColor);
        }

        /// <summary>
        /// Switches row 28 into or out of energy reserve mode and redraws it.
        /// </summary>
        private void energyReserveCheckBox28_CheckedChanged(object sender, EventArgs e) {
            if (energyReserveCheckBox28.Checked) {
                fpStatusLabel28.Visible = false;
                hpStatusLabel28.Visible = false;
                moveStatusLabel28.Visible = false;
                dodgeTextBox28.Visible = false;
                moveTextBox28.Visible = false;
                curMoveLabel28.Visible = false;
                curDodgeLabel28.Visible = false;
                characterNameTextBox28.Visible = false;
                energyReserveLabel28.Visible = true;

                // As in the other rows, the field gets TryParse's result while only the box text
                // falls back to 5, and Dodge to 8.
                if (!(int.TryParse(moveTextBox28.Text, out charMove28)) || charMove28 < 1) {
                    moveTextBox28.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox28.Text, out charDodge28)) || charDodge28 < 1) {
                    dodgeTextBox28.Text = "8";
                }
                // Negative current values are raised to 0 because the energy reserve floors are 0.
                if (curFP28 < 0) {
                    curFP28 = 0;
                }
                if (curHP28 < 0) {
                    curHP28 = 0;
                }
            } else {
                fpStatusLabel28.Visible = true;
                hpStatusLabel28.Visible = true;
                moveStatusLabel28.Visible = true;
                dodgeTextBox28.Visible = true;
                moveTextBox28.Visible = true;
                curMoveLabel28.Visible = true;
                curDodgeLabel28.Visible = true;
                characterNameTextBox28.Visible = true;
                energyReserveLabel28.Visible = false;
            }

            // The redraw follows either branch, so the status labels are correct when they
            // reappear.
            updateLabels28(sender, e);
        }

        //##########
        //CHARACTER 29
        //-------------------------

        private void timerButton29_Click(object sender, EventArgs e) {
            // Each click opens a new timer window titled 00:00 followed by character 29's name as
            // it reads at the moment of the click.
            MyTimer newTimer = new MyTimer();
            newTimer.nameTextBox.Text = characterNameTextBox29.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox29.Text;
            newTimer.Show();
        }

        /// <summary>
        /// Locks the row 29 inputs. Setting the lock box first can re-enter this method once
        /// through its CheckedChanged handler.
        /// </summary>
        private void lockInputBoxes29(object sender, EventArgs e) {
            lockCheckBox29.Checked = true;
            characterNameTextBox29.Enabled = false;
            hpTextBox29.Enabled = false;
            fpTextBox29.Enabled = false;
            moveTextBox29.Enabled = false;
            dodgeTextBox29.Enabled = false;
            energyReserveCheckBox29.Enabled = false;
            energyReserveLabel29.Enabled = false;
        }

        /// <summary>
        /// Re-enables the row 29 inputs and clears the lock box, which turns off the reset
        /// question.
        /// </summary>
        private void unlockInputBoxes29(object sender, EventArgs e) {
            lockCheckBox29.Checked = false;
            characterNameTextBox29.Enabled = true;
            hpTextBox29.Enabled = true;
            fpTextBox29.Enabled = true;
            moveTextBox29.Enabled = true;
            dodgeTextBox29.Enabled = true;
            energyReserveCheckBox29.Enabled = true;
            energyReserveLabel29.Enabled = true;
        }

        /// <summary>
        /// Mirrors the lock box state into the row 29 inputs.
        /// </summary>
        private void lockCheckBox29_CheckedChanged(object sender, EventArgs e) {
            if (lockCheckBox29.Checked) {
                lockInputBoxes29(sender, e);
            } else {
                unlockInputBoxes29(sender, e);
            }
        }
    }
}
