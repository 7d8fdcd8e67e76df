/*
 * Tracks hit points (HP) and fatigue points (FP) for several numbered character rows on the main
 * form, with one set of handlers per row, each working on that row's own controls and fields. The
 * set button validates the text boxes, stores base HP, FP, Move and Dodge in the charXX fields,
 * copies base HP and FP into the curXX fields and locks the inputs. Single-step up and down
 * handlers change curHP or curFP within limits, and the multi-step handlers just repeat them.
 * Every change ends in the row's updateLabels method, which passes the row's values to the shared
 * updateLabels helper and shows the status text, colours, current Move and current Dodge it
 * returns. The energy reserve checkbox hides the combat-only controls and sets the floor for HP
 * and FP at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1
    {
        // character 32 main button click events
        private void fpUpTenButton32_Click(object sender, EventArgs e)
        {
            // Calls the single-step FP handler upDownCountNumber times, so each step keeps the cap
            // at charFP32 and refreshes the labels; a count of zero or less changes nothing.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpUpButton32_Click(sender, e);
            }
        }
        /// <summary>
        /// Repeats the single FP decrease upDownCountNumber times; each pass applies the floor and
        /// the spill-over into HP on its own, so a long press stops cleanly at the limit.
        /// </summary>
        private void fpDownTenButton32_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpDownButton32_Click(sender, e);
            }
        }

        // character 32 mehtods & functions

        private void updateLabels32(object sender, EventArgs e)
        {
            // Shows the current HP and FP first, then fills in the derived values below; all of
            // them depend only on the charXX and curXX fields for row 32.
            curHPLabel32.Text = curHP32.ToString();
            curFPLabel32.Text = curFP32.ToString();
            string statusHP;
            string statusFP;
            string statusMove;
            int curMove;
            int curDodge;
            string statusMoveColor;
            string statusHPColor;
            string statusFPColor;
            // The shared helper takes the base and current values and returns, through out
            // parameters, the current Move and Dodge, three status texts and three colour names,
            // which this method only copies into the row's controls.
            updateLabels(charHP32, charFP32, curHP32, curFP32, charMove32, charDodge32, out curMove, out curDodge, out statusHP, out statusFP, out statusMove, out statusHPColor, out statusFPColor, out statusMoveColor);
            hpStatusLabel32.Text = statusHP;
            // Colours come back as colour names, so Color.FromName turns each name into a Color
            // for the label.
            hpStatusLabel32.ForeColor = Color.FromName(statusHPColor);
            fpStatusLabel32.Text = statusFP;
            fpStatusLabel32.ForeColor = Color.FromName(statusFPColor);
            curMoveLabel32.Text = curMove.ToString();
            curDodgeLabel32.Text = curDodge.ToString();
            moveStatusLabel32.Text = statusMove;
            moveStatusLabel32.ForeColor = Color.FromName(statusMoveColor);
        }

        /// <summary>
        /// Switches row 32 between a normal character and an energy reserve; it runs on every
        /// change of the checkbox, in either direction, and always ends by refreshing the labels.
        /// </summary>
        private void energyReserveCheckBox32_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox32.Checked == true)
            {
                // An energy reserve shows no status, Move, Dodge or name, so these controls are
                // hidden and the reserve label is shown in their place.
                fpStatusLabel32.Visible = false;
                hpStatusLabel32.Visible = false;
                moveStatusLabel32.Visible = false;
                dodgeTextBox32.Visible = false;
                moveTextBox32.Visible = false;
                curMoveLabel32.Visible = false;
                curDodgeLabel32.Visible = false;
                characterNameTextBox32.Visible = false;
                energyReserveLabel32.Visible = true;
                // The parse writes directly into charMove32; if the hidden box holds no number or
                // a value below 1, its text becomes 5, so the Move check in the set handler still
                // passes while the box is out of sight.
                if (!(int.TryParse(moveTextBox32.Text, out charMove32)) || charMove32 < 1)
                {
                    moveTextBox32.Text = "5";
                }
                // Dodge gets the same treatment, with a fallback text of 8, because the set
                // handler rejects a Dodge below 1 even for a reserve.
                if (!(int.TryParse(dodgeTextBox32.Text, out charDodge32)) || charDodge32 < 1)
                {
                    dodgeTextBox32.Text = "8";
                }
                // An energy reserve may not go below zero, so a negative FP or HP left over from
                // normal mode is raised to 0; for example, curFP32 = -3 becomes 0.
                if (curFP32 < 0)
                {
                    curFP32 = 0;
                }
                if (curHP32 < 0)
                {
                    curHP32 = 0;
                }
            }
            else
            {
                // Unchecking only restores visibility; the current values and any fallback texts
                // written to the Move and Dodge boxes stay as they are.
                fpStatusLabel32.Visible = true;
                hpStatusLabel32.Visible = true;
                moveStatusLabel32.Visible = true;
                dodgeTextBox32.Visible = true;
                moveTextBox32.Visible = true;
                curMoveLabel32.Visible = true;
                curDodgeLabel32.Visible = true;
                characterNameTextBox32.Visible = true;
                energyReserveLabel32.Visible = false;
            }
            // Refreshes the row so that values clamped above appear right away.
            this.updateLabels32(sender, e);
        }

        // timer menu item buttons and function 
        private void timerButton33_Click(object sender, EventArgs e)
        {
            // Each click opens a new, independent timer window for row 33, labelled with the
            // character name in both its name box and its title, which starts at 00:00.
            MyTimer myTimer = new MyTimer();
            myTimer.nameTextBox.Text = characterNameTextBox33.Text;
            myTimer.Text = "00:00 - " + characterNameTextBox33.Text;
            myTimer.Show();
        }

        // character 33 methods & functions

        private void lockInputBoxes33(object sender, EventArgs e)
        {
            // Setting Checked raises lockCheckBox33_CheckedChanged only when the value actually
            // changes; that handler calls back here once, and the second pass sets the same value,
            // so the chain stops.
            lockCheckBox33.Checked = true;
            characterNameTextBox33.Enabled = false;
            hpTextBox33.Enabled = false;
            fpTextBox33.Enabled = false;
            moveTextBox33.Enabled = false;
            dodgeTextBox33.Enabled = false;
            // The energy reserve checkbox and its label are locked as well, so the mode cannot
            // change while the row is being tracked.
            energyReserveCheckBox33.Enabled = false;
            energyReserveLabel33.Enabled = false;
        }

        private void unlockInputBoxes33(object sender, EventArgs e)
        {
            // The mirror of lockInputBoxes33: it clears the checkbox, which can raise the change
            // event once more, and re-enables the name, stat and reserve inputs.
            lockCheckBox33.Checked = false;
            characterNameTextBox33.Enabled = true;
            hpTextBox33.Enabled = true;
            fpTextBox33.Enabled = true;
            moveTextBox33.Enabled = true;
            dodgeTextBox33.Enabled = true;
            energyReserveCheckBox33.Enabled = true;
            energyReserveLabel33.Enabled = true;
        }

        private void lockCheckBox33_CheckedChanged(object sender, EventArgs e)
        {
            // The checkbox is the single switch for editing; the user can tick or untick it by
            // hand, and the lock and unlock helpers set it themselves.
            if (lockCheckBox33.Checked == true)
            {
                this.lockInputBoxes33(sender, e);
            }
            else
            {
                this.unlockInputBoxes33(sender, e);
            }
        }

        /// <summary>
        /// Validates the five inputs in order and reports only the first problem found; base and
        /// current values change only when all inputs pass and the reset, if asked for, was
        /// confirmed.
        /// </summary>
        private void setCharButton33_Click(object sender, EventArgs e)
        {
            // Starts as Yes, so the first set, which asks no question, goes straight through to
            // storing the values.
            DialogResult result = DialogResult.Yes;
            int minValue;
            // An energy reserve may start at 0 HP, 0 FP and 0 Move, while a character needs at
            // least 1 of each; Dodge is checked against 1 in both cases.
            if (energyReserveCheckBox33.Checked == true)
            {
                minValue = 0;
            }
            else
            {
                minValue = 1;
            }
            // Asks only when the row is locked and has already been set once, which the button
            // text "Reset" shows; the answer is kept until all the checks below have passed.
            if (lockCheckBox33.Checked == true && setCharButton33.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // An energy reserve, whose name box is hidden, needs no name.
            if (characterNameTextBox33.Text == "" && !energyReserveCheckBox33.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox33.Focus();
            }
            else if (!(int.TryParse(hpTextBox33.Text, out int hp)) || hp < minValue)
            {
                // The same message covers text that is not a whole number and a value below
                // minValue, for example "0" for a normal character.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox33.Focus();
                hpTextBox33.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox33.Text, out int fp)) || fp < minValue)
            {
                // FP follows the same rule as HP: it must be a whole number no lower than
                // minValue.
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox33.Focus();
                fpTextBox33.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox33.Text, out int move)) || move < minValue)
            {
                // Move uses minValue too, so a reserve whose hidden box was set to 5 by the
                // checkbox handler passes here.
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox33.Focus();
                moveTextBox33.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox33.Text, out int dodge)) || (dodge < 1))
            {
                // Dodge must be at least 1 in either mode.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox33.Focus();
                dodgeTextBox33.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                // After the first successful set, the button text becomes "Reset", so every later
                // click asks for confirmation.
                setCharButton33.Text = "Reset";
                this.lockInputBoxes33(sender, e);
                // The hp, fp, move and dodge variables were all assigned by the TryParse calls in
                // the conditions above, which had to succeed for this branch to run.
                charHP33 = hp; charFP33 = fp; charMove33 = move; charDodge33 = dodge;
                // Current HP and FP go back to the full base values; for example, a base HP of 12
                // gives curHP33 = 12 whatever the earlier damage was.
                curHP33 = charHP33;
                curFP33 = charFP33;
                curHPLabel33.Text = curHP33.ToString();
                curFPLabel33.Text = curFP33.ToString();
                // Old status texts are cleared before the refresh, which then writes the new
                // values.
                fpStatusLabel33.Text = "";
                hpStatusLabel33.Text = "";
                moveStatusLabel33.Text = "";
                this.updateLabels33(sender, e);
            }
        }

        /// <summary>
        /// Raises HP by one, but never above the base value; at curHP33 == charHP33 the click only
        /// refreshes the labels.
        /// </summary>
        private void hpUpButton33_Click(object sender, EventArgs e)
        {
            if (curHP33 < charHP33)
            {
                curHP33 += 1;
            }
            this.updateLabels33(sender, e);
        }

        /// <summary>
        /// Lowers HP by one. For a normal character the floor is -10 times the base HP; for an
        /// energy reserve it is 0.
        /// </summary>
        private void hpDownButton33_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox33.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                // For example, charHP33 = 12 gives a floor of -120, so curHP33 can fall from 12 to
                // -120 and then stays there.
                lowestValue = -10 * charHP33;
            }
            // The test is for equality with the floor, so the step is skipped only when curHP33 is
            // exactly at it.
            if (curHP33 != lowestValue)
            {
                curHP33 -= 1;
            }
            this.updateLabels33(sender, e);
        }

        /// <summary>
        /// Repeats the single HP increase upDownCountNumber times; once the cap is reached, the
        /// remaining passes only refresh the labels.
        /// </summary>
        private void hpUpTenButton33_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpUpButton33_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single HP decrease upDownCountNumber times, each pass stopping at the same
        /// floor.
        /// </summary>
        private void hpDownTenButton33_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpDownButton33_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises FP by one up to charFP33, the same way HP is raised.
        /// </summary>
        private void fpUpButton33_Click(object sender, EventArgs e)
        {
            if (curFP33 < charFP33)
            {
                curFP33 += 1;
            }
            this.updateLabels33(sender, e);
        }

        /// <summary>
        /// Lowers FP by one. Once FP is at or below zero, each further point also costs one HP, by
        /// way of the HP handler, until FP reaches its floor.
        /// </summary>
        private void fpDownButton33_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox33.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                // A normal character's FP floor is minus its base FP; for example, charFP33 = 10
                // gives -10.
                lowestValue = -charFP33;
            }
            // HP is taken before FP changes. With charFP33 = 10 and curFP33 = 0, a click lowers HP
            // by one and sets FP to -1; at -10, neither value changes. With the reserve floor of
            // 0, the test can never be true, so a reserve never loses HP this way.
            if (curFP33 <= 0 && curFP33 > lowestValue)
            {
                this.hpDownButton33_Click(sender, e);
            }
            // The HP step above has already refreshed the labels; this decrease and the refresh at
            // the end bring the FP display up to date.
            if (curFP33 != lowestValue)
            {
                curFP33 -= 1;
            }
            this.updateLabels33(sender, e);
        }

        /// <summary>
        /// Repeats the single FP increase upDownCountNumber times, stopping at the base FP.
        /// </summary>
        private void fpUpTenButton33_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpUpButton33_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repeated FP decrease can also take HP, so near zero FP this can drop HP by as many
        /// as upDownCountNumber points.
        /// </summary>
        private void fpDownTenButton33_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpDownButton33_Click(sender, e);
            }
        }

        /// <summary>
        /// Works the same way as the row 32 version, using row 33's fields and controls.
        /// </summary>
        private void updateLabels33(object sender, EventArgs e)
        {
            curHPLabel33.Text = curHP33.ToString();
            curFPLabel33.Text = curFP33.ToString();
            string statusHP;
            string statusFP;
            string statusMove;
            int curMove;
            int curDodge;
            string statusMoveColor;
            string statusHPColor;
            string statusFPColor;
            // All status and colour results come from the shared helper; this method only places
            // them on row 33's labels.
            updateLabels(charHP33, charFP33, curHP33, curFP33, charMove33, charDodge33, out curMove, out curDodge, out statusHP, out statusFP, out statusMove, out statusHPColor, out statusFPColor, out statusMoveColor);
            hpStatusLabel33.Text = statusHP;
            hpStatusLabel33.ForeColor = Color.FromName(statusHPColor);
            fpStatusLabel33.Text = statusFP;
            fpStatusLabel33.ForeColor = Color.FromName(statusFPColor);
            curMoveLabel33.Text = curMove.ToString();
            curDodgeLabel33.Text = curDodge.ToString();
            moveStatusLabel33.Text = statusMove;
            moveStatusLabel33.ForeColor = Color.FromName(statusMoveColor);
        }

        /// <summary>
        /// The energy reserve toggle for row 33: it hides or shows the combat controls, gives the
        /// Move and Dodge boxes valid text and clamps negative values.
        /// </summary>
        private void energyReserveCheckBox33_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox33.Checked == true)
            {
                fpStatusLabel33.Visible = false;
                hpStatusLabel33.Visible = false;
                moveStatusLabel33.Visible = false;
                dodgeTextBox33.Visible = false;
                moveTextBox33.Visible = false;
                curMoveLabel33.Visible = false;
                curDodgeLabel33.Visible = false;
                characterNameTextBox33.Visible = false;
                energyReserveLabel33.Visible = true;
                // The parse stores its result in charMove33; a bad or too-small entry makes the
                // box text 5, so later validation of the hidden box passes.
                if (!(int.TryParse(moveTextBox33.Text, out charMove33)) || charMove33 < 1)
                {
                    moveTextBox33.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox33.Text, out charDodge33)) || charDodge33 < 1)
                {
                    dodgeTextBox33.Text = "8";
                }
                // HP and FP are raised to 0 here because the reserve's down handlers stop at 0 and
                // could not bring a negative value back to their floor.
                if (curFP33 < 0)
                {
                    curFP33 = 0;
                }
                if (curHP33 < 0)
                {
                    curHP33 = 0;
                }
            }
            else
            {
                fpStatusLabel33.Visible = true;
                hpStatusLabel33.Visible = true;
                moveStatusLabel33.Visible = true;
                dodgeTextBox33.Visible = true;
                moveTextBox33.Visible = true;
                curMoveLabel33.Visible = true;
                curDodgeLabel33.Visible = true;
                characterNameTextBox33.Visible = true;
                energyReserveLabel33.Visible = false;
            }
            this.updateLabels33(sender, e);
        }

        // timer menu item buttons and function 
        private void timerButton34_Click(object sender, EventArgs e)
        {
            // Opens a separate timer window for row 34 on each click; no reference to it is kept
            // here.
            MyTimer myTimer = new MyTimer();
            myTimer.nameTextBox.Text = characterNameTextBox34.Text;
            myTimer.Text = "00:00 - " + characterNameTextBox34.Text;
            myTimer.Show();
        }

        // character 34 methods & functions

        private void lockInputBoxes34(object sender, EventArgs e)
        {
            // Locking sets the checkbox, which can raise its change event once and call this
            // method a second time, with no further effect.
            lockCheckBox34.Checked = true;
            characterNameTextBox34.Enabled = false;
            hpTextBox34.Enabled = false;
            fpTextBox34.Enabled = false;
            moveTextBox34.Enabled = false;
            dodgeTextBox34.Enabled = false;
            energyReserveCheckBox34.Enabled = false;
            energyReserveLabel34.Enabled = false;
        }

        private void unlockInputBoxes34(object sender, EventArgs e)
        {
            // Clears the lock checkbox and makes all of row 34's inputs editable again.
            lockCheckBox34.Checked = false;
            characterNameTextBox34.Enabled = true;
            hpTextBox34.Enabled = true;
            fpTextBox34.Enabled = true;
            moveTextBox34.Enabled = true;
            dodgeTextBox34.Enabled = true;
            energyReserveCheckBox34.Enabled = true;
            energyReserveLabel34.Enabled = true;
        }

        /// <summary>
        /// Chooses between the lock and unlock helpers from the checkbox's new state.
        /// </summary>
        private void lockCheckBox34_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox34.Checked == true)
            {
                this.lockInputBoxes34(sender, e);
            }
            else
            {
                this.unlockInputBoxes34(sender, e);
            }
        }

        /// <summary>
        /// Same flow as the row 33 set handler, using row 34's controls: an optional reset
        /// confirmation, checks in order, then store and lock.
        /// </summary>
        private void setCharButton34_Click(object sender, EventArgs e)
        {
            // Yes by default, so the confirmation only matters when the reset question was
            // actually asked.
            DialogResult result = DialogResult.Yes;
            int minValue;
            if (energyReserveCheckBox34.Checked == true)
            {
                minValue = 0;
            }
            else
            {
                minValue = 1;
            }
            // The question appears before any input is checked, so a No still lets the checks run
            // and show their messages, but nothing is stored.
            if (lockCheckBox34.Checked == true && setCharButton34.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // A reserve skips the name check because its name box is hidden.
            if (characterNameTextBox34.Text == "" && !energyReserveCheckBox34.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox34.Focus();
            }
            else if (!(int.TryParse(hpTextBox34.Text, out int hp)) || hp < minValue)
            {
                // HP below minValue also gets this message; for a normal row, "0" is rejected and
                // for a reserve it is accepted.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox34.Focus();
                hpTextBox34.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox34.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox34.Focus();
                fpTextBox34.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox34.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox34.Focus();
                moveTextBox34.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox34.Text, out int dodge)) || (dodge < 1))
            {
                // The Dodge check uses 1, not minValue, so even a reserve needs a Dodge of at
                // least 1.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox34.Focus();
                dodgeTextBox34.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                // Locks the row right after a successful set, so later clicks take the reset path.
                setCharButton34.Text = "Reset";
                this.lockInputBoxes34(sender, e);
                // Stores the parsed values as the row's base values, which the up handlers use as
                // caps and the down handlers use to work out their floors.
                charHP34 = hp; charFP34 = fp; charMove34 = move; charDodge34 = dodge;
                curHP34 = charHP34;
                curFP34 = charFP34;
                curHPLabel34.Text = curHP34.ToString();
                curFPLabel34.Text = curFP34.ToString();
                fpStatusLabel34.Text = "";
                hpStatusLabel34.Text = "";
                moveStatusLabel34.Text = "";
                this.updateLabels34(sender, e);
            }
        }

        /// <summary>
        /// Raising HP past the base value is blocked; for example, with charHP34 = 15 and curHP34 =
        /// 15, nothing changes.
        /// </summary>
        private void hpUpButton34_Click(object sender, EventArgs e)
        {
            if (curHP34 < charHP34)
            {
                curHP34 += 1;
            }
            this.updateLabels34(sender, e);
        }

        /// <summary>
        /// The HP floor depends on the reserve checkbox at the moment of the click, not at the
        /// moment of the set.
        /// </summary>
        private void hpDownButton34_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox34.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                // For example, charHP34 = 8 gives a floor of -80.
                lowestValue = -10 * charHP34;
            }
            // Stops exactly at the floor; each click otherwise takes off one point and refreshes.
            if (curHP34 != lowestValue)
            {
                curHP34 -= 1;
            }
            this.updateLabels34(sender, e);
        }

        /// <summary>
        /// Adds up to upDownCountNumber HP, stopping at the cap set by the base value.
        /// </summary>
        private void hpUpTenButton34_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpUpButton34_Click(sender, e);
            }
        }

        /// <summary>
        /// Takes up to upDownCountNumber HP, stopping at the floor.
        /// </summary>
        private void hpDownTenButton34_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpDownButton34_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises FP by one, capped at charFP34.
        /// </summary>
        private void fpUpButton34_Click(object sender, EventArgs e)
        {
            if (curFP34 < charFP34)
            {
                curFP34 += 1;
            }
            this.updateLabels34(sender, e);
        }

        /// <summary>
        /// Lowers FP by one, and HP as well once FP is at or below zero; a reserve has a floor of 0
        /// and loses no HP.
        /// </summary>
        private void fpDownButton34_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox34.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -charFP34;
            }
            // For example, with charFP34 = 6 and curFP34 = -2, a click lowers HP by one and FP to
            // -3; at -6 the click changes nothing.
            if (curFP34 <= 0 && curFP34 > lowestValue)
            {
                this.hpDownButton34_Click(sender, e);
            }
            if (curFP34 != lowestValue)
            {
                curFP34 -= 1;
            }
            this.updateLabels34(sender, e);
        }

        /// <summary>
        /// Repeats the single FP increase upDownCountNumber times.
        /// </summary>
        private void fpUpTenButton34_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpUpButton34_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single FP decrease; each pass can also take one HP when FP is at or below
        /// zero.
        /// </summary>
        private void fpDownTenButton34_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpDownButton34_Click(sender, e);
            }
        }

        /// <summary>
        /// Refreshes row 34's displays from its base and current values.
        /// </summary>
        private void updateLabels34(object sender, EventArgs e)
        {
            curHPLabel34.Text = curHP34.ToString();
            curFPLabel34.Text = curFP34.ToString();
            string statusHP;
            string statusFP;
            string statusMove;
            int curMove;
            int curDodge;
            string statusMoveColor;
            string statusHPColor;
            string statusFPColor;
            // The shared helper works out Move, Dodge, the status texts and the colour names from
            // row 34's six inputs.
            updateLabels(charHP34, charFP34, curHP34, curFP34, charMove34, charDodge34, out curMove, out curDodge, out statusHP, out statusFP, out statusMove, out statusHPColor, out statusFPColor, out statusMoveColor);
            hpStatusLabel34.Text = statusHP;
            hpStatusLabel34.ForeColor = Color.FromName(statusHPColor);
            fpStatusLabel34.Text = statusFP;
            fpStatusLabel34.ForeColor = Color.FromName(statusFPColor);
            curMoveLabel34.Text = curMove.ToString();
            curDodgeLabel34.Text = curDodge.ToString();
            moveStatusLabel34.Text = statusMove;
            moveStatusLabel34.ForeColor = Color.FromName(statusMoveColor);
        }

        /// <summary>
        /// Turns energy reserve mode on or off for row 34 and refreshes the row afterwards.
        /// </summary>
        private void energyReserveCheckBox34_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox34.Checked == true)
            {
                fpStatusLabel34.Visible = false;
                hpStatusLabel34.Visible = false;
                moveStatusLabel34.Visible = false;
                dodgeTextBox34.Visible = false;
                moveTextBox34.Visible = false;
                curMoveLabel34.Visible = false;
                curDodgeLabel34.Visible = false;
                characterNameTextBox34.Visible = false;
                energyReserveLabel34.Visible = true;
                // Gives the hidden Move and Dodge boxes valid text so that a later set on the
                // reserve passes the checks; the parsed numbers go straight into charMove34 and
                // charDodge34.
                if (!(int.TryParse(moveTextBox34.Text, out charMove34)) || charMove34 < 1)
                {
                    moveTextBox34.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox34.Text, out charDodge34)) || charDodge34 < 1)
                {
                    dodgeTextBox34.Text = "8";
                }
                // Negative current values become 0 to match the reserve's zero floor.
                if (curFP34 < 0)
                {
                    curFP34 = 0;
                }
                if (curHP34 < 0)
                {
                    curHP34 = 0;
                }
            }
            else
            {
                // Turning the mode off shows the controls again and leaves the values unchanged.
                fpStatusLabel34.Visible = true;
                hpStatusLabel34.Visible = true;
                moveStatusLabel34.Visible = true;
                dodgeTextBox34.Visible = true;
                moveTextBox34.Visible = true;
                curMoveLabel34.Visible = true;
                curDodgeLabel34.Visible = true;
                characterNameTextBox34.Visible = true;
                energyReserveLabel34.Visible = false;
            }
            this.updateLabels34(sender, e);
        }

        // timer menu item buttons and function 
        private void timerButton35_Click(object sender, EventArgs e)
        {
            // Starts a new timer window for row 35, named after the character.
            MyTimer myTimer = new MyTimer();
            myTimer.nameTextBox.Text = characterNameTextBox35.Text;
            myTimer.Text = "00:00 - " + characterNameTextBox35.Text;
            myTimer.Show();
        }

        // character 35 methods & functions

        private void lockInputBoxes35(object sender, EventArgs e)
        {
            // Locks row 35's inputs; the checkbox assignment can raise the change event once,
            // which calls this method again with no further effect.
            lockCheckBox35.Checked = true;
            characterNameTextBox35.Enabled = false;
            hpTextBox35.Enabled = false;
            fpTextBox35.Enabled = false;
            moveTextBox35.Enabled = false;
            dodgeTextBox35.Enabled = false;
            energyReserveCheckBox35.Enabled = false;
            energyReserveLabel35.Enabled = false;
        }

        private void unlockInputBoxes35(object sender, EventArgs e)
        {
            // Unlocks row 35's inputs and clears the lock checkbox.
            lockCheckBox35.Checked = false;
            characterNameTextBox35.Enabled = true;
            hpTextBox35.Enabled = true;
            fpTextBox35.Enabled = true;
            moveTextBox35.Enabled = true;
            dodgeTextBox35.Enabled = true;
            energyReserveCheckBox35.Enabled = true;
            energyReserveLabel35.Enabled = true;
        }

        /// <summary>
        /// The lock checkbox handler for row 35 calls whichever helper matches the new state.
        /// </summary>
        private void lockCheckBox35_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox35.Checked == true)
            {
                this.lockInputBoxes35(sender, e);
            }
            else
            {
                this.unlockInputBoxes35(sender, e);
            }
        }

        /// <summary>
        /// Validates row 35's inputs and, if they pass, stores them as base values and restores
        /// current HP and FP to full.
        /// </summary>
        private void setCharButton35_Click(object sender, EventArgs e)
        {
            DialogResult result = DialogResult.Yes;
            int minValue;
            if (energyReserveCheckBox35.Checked == true)
            {
                minValue = 0;
            }
            else
            {
                minValue = 1;
            }
            // Confirmation is asked only for a reset, that is, once the row is locked and the
            // button already reads "Reset".
            if (lockCheckBox35.Checked == true && setCharButton35.Text == "Reset")
            {
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            // A blank name stops a normal character; a reserve goes straight on to the numeric
            // checks.
            if (characterNameTextBox35.Text == "" && !energyReserveCheckBox35.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox35.Focus();
            }
            else if (!(int.TryParse(hpTextBox35.Text, out int hp)) || hp < minValue)
            {
                // Focus and selection move to the first bad box, so the user can retype the value
                // at once.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox35.Focus();
                hpTextBox35.SelectAll();
            }
            else if (!(int.TryParse(fpTextBox35.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox35.Focus();
                fpTextBox35.SelectAll();
            }
            else if (!(int.TryParse(moveTextBox35.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox35.Focus();
                moveTextBox35.SelectAll();
            }
            else if (!(int.TryParse(dodgeTextBox35.Text, out int dodge)) || (dodge < 1))
            {
                // Dodge has a fixed minimum of 1 in both modes.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox35.Focus();
                dodgeTextBox35.SelectAll();
            }
            else if (result == DialogResult.Yes)
            {
                // The success branch locks the row and marks the button as Reset before storing
                // the values.
                setCharButton35.Text = "Reset";
                this.lockInputBoxes35(sender, e);
                charHP35 = hp; charFP35 = fp; charMove35 = move; charDodge35 = dodge;
                curHP35 = charHP35;
                curFP35 = charFP35;
                curHPLabel35.Text = curHP35.ToString();
                curFPLabel35.Text = curFP35.ToString();
                fpStatusLabel35.Text = "";
                hpStatusLabel35.Text = "";
                moveStatusLabel35.Text = "";
                this.updateLabels35(sender, e);
            }
        }

        /// <summary>
        /// Raises HP by one if it is below the base value, then refreshes.
        /// </summary>
        private void hpUpButton35_Click(object sender, EventArgs e)
        {
            if (curHP35 < charHP35)
            {
                curHP35 += 1;
            }
            this.updateLabels35(sender, e);
        }

        /// <summary>
        /// Lowers HP by one unless it already sits at the floor for the current mode.
        /// </summary>
        private void hpDownButton35_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox35.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                // For example, charHP35 = 10 allows current HP down to -100.
                lowestValue = -10 * charHP35;
            }
            if (curHP35 != lowestValue)
            {
                curHP35 -= 1;
            }
            this.updateLabels35(sender, e);
        }

        /// <summary>
        /// Repeats hpUpButton35_Click upDownCountNumber times.
        /// </summary>
        private void hpUpTenButton35_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpUpButton35_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats hpDownButton35_Click upDownCountNumber times.
        /// </summary>
        private void hpDownTenButton35_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.hpDownButton35_Click(sender, e);
            }
        }

        /// <summary>
        /// Raises FP by one if it is below charFP35.
        /// </summary>
        private void fpUpButton35_Click(object sender, EventArgs e)
        {
            if (curFP35 < charFP35)
            {
                curFP35 += 1;
            }
            this.updateLabels35(sender, e);
        }

        /// <summary>
        /// Lowers FP by one; at zero FP or below, each step also takes one HP until FP reaches
        /// minus its base value.
        /// </summary>
        private void fpDownButton35_Click(object sender, EventArgs e)
        {
            int lowestValue;
            if (energyReserveCheckBox35.Checked == true)
            {
                lowestValue = 0;
            }
            else
            {
                lowestValue = -charFP35;
            }
            // For example, charFP35 = 4 and curFP35 = 1: no HP is lost and FP drops to 0. The next
            // click takes one HP and sets FP to -1.
            if (curFP35 <= 0 && curFP35 > lowestValue)
            {
                this.hpDownButton35_Click(sender, e);
            }
            if (curFP35 != lowestValue)
            {
                curFP35 -= 1;
            }
            this.updateLabels35(sender, e);
        }

        /// <summary>
        /// Repeats the single FP increase for row 35.
        /// </summary>
        private void fpUpTenButton35_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpUpButton35_Click(sender, e);
            }
        }

        /// <summary>
        /// Repeats the single FP decrease for row 35, including any HP it takes.
        /// </summary>
        private void fpDownTenButton35_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                this.fpDownButton35_Click(sender, e);
            }
        }

        /// <summary>
        /// Refreshes row 35's current values, Move, Dodge and status labels.
        /// </summary>
        private void updateLabels35(object sender, EventArgs e)
        {
            curHPLabel35.Text = curHP35.ToString();
            curFPLabel35.Text = curFP35.ToString();
            string statusHP;
            string statusFP;
            string statusMove;
            int curMove;
            int curDodge;
            string statusMoveColor;
            string statusHPColor;
            string statusFPColor;
            // Row 35's values go to the shared helper, and its results are placed on this row's
            // labels.
            updateLabels(charHP35, charFP35, curHP35, curFP35, charMove35, charDodge35, out curMove, out curDodge, out statusHP, out statusFP, out statusMove, out statusHPColor, out statusFPColor, out statusMoveColor);
            hpStatusLabel35.Text = statusHP;
            hpStatusLabel35.ForeColor = Color.FromName(statusHPColor);
            fpStatusLabel35.Text = statusFP;
            fpStatusLabel35.ForeColor = Color.FromName(statusFPColor);
            curMoveLabel35.Text = curMove.ToString();
            curDodgeLabel35.Text = curDodge.ToString();
            moveStatusLabel35.Text = statusMove;
            moveStatusLabel35.ForeColor = Color.FromName(statusMoveColor);
        }

        /// <summary>
        /// Energy reserve toggle for row 35, following the same steps as the other rows.
        /// </summary>
        private void energyReserveCheckBox35_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox35.Checked == true)
            {
                fpStatusLabel35.Visible = false;
                hpStatusLabel35.Visible = false;
                moveStatusLabel35.Visible = false;
                dodgeTextBox35.Visible = false;
                moveTextBox35.Visible = false;
                curMoveLabel35.Visible = false;
                curDodgeLabel35.Visible = false;
                characterNameTextBox35.Visible = false;
                energyReserveLabel35.Visible = true;
                // A bad or too-small Move entry is reset to the text 5 and Dodge to 8, so that the
                // hidden boxes still pass validation.
                if (!(int.TryParse(moveTextBox35.Text, out charMove35)) || charMove35 < 1)
                {
                    moveTextBox35.Text = "5";
                }
                if (!(int.TryParse(dodgeTextBox35.Text, out charDodge35)) || charDodge35 < 1)
                {
                    dodgeTextBox35.Text = "8";
                }
                if (curFP35 < 0)
                {
                    curFP35 = 0;
                }
                if (curHP35 < 0)
                {
                    curHP35 = 0;
                }
            }
            else
            {
                // Restores the normal character controls when the reserve mode is turned off.
                fpStatusLabel35.Visible = true;
                hpStatusLabel35.Visible = true;
                moveStatusLabel35.Visible = true;
                dodgeTextBox35.Visible = true;
                moveTextBox35.Visible = true;
                curMoveLabel35.Visible = true;
                curDodgeLabel35.Visible = true;
                characterNameTextBox35.Visible = true;
                energyReserveLabel35.Visible = false;
            }
            this.updateLabels35(sender, e);
        }

        // timer menu item buttons and function 
        private void timerButton36_Click(object sender, EventArgs e)
        {
            // Each click creates and shows a new timer window for row 36.
            MyTimer myTimer = new MyTimer();
            myTimer.nameTextBox.Text = characterNameTextBox36.Text;
            myTimer.Text = "00:00 - " + characterNameTextBox36.Text;
            myTimer.Show();
        }

        // character 36 methods & functions

        private void lockInputBoxes36(object sender, EventArgs e)
        {
            // Locks row 36's inputs; setting Checked can raise the change event, which calls this
            // method once more.
            lockCheckBox36.Checked = true;
            characterNameTextBox36.Enabled = false;
            hpTextBox36.Enabled = false;
            fpTextBox36.Enabled = false;
            moveTextBox36.Enabled = false;
            dodgeTextBox36.Enabled = false;
            energyReserveCheckBox36.Enabled = false;
            energyReserveLabel36.Enabled = false;
        }

        private void unlockInputBoxes36(object sender, EventArgs e)
        {
            // Clears the lock and makes row 36's inputs editable again.
            lockCheckBox36.Checked = false;
            characterNameTextBox36.Enabled = true;
            hpTextBox36.Enabled = true;
            fpTextBox36.Enabled = true;
            moveTextBox36.Enabled = true;
            dodgeTextBox36.Enabled = true;
            energyReserveCheckBox36.Enabled = true;
            energyReserveLabel36.Enabled = true;
        }

        /// <summary>
        /// Calls the lock or unlock helper for row 36 to match the checkbox's new state.
        /// </summary>
        private void lockCheckBox36_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox36.Checked == true)
            {
                this.lockInputBoxes36(sender, e);
            }
            else
            {
                this.unlockInputBoxes36(sender, e);
            }
        }
    }
}
