namespace GURPS_HP_and_FP_Tracker
{
    #region Using directives

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion

    /// <summary>
    /// Form1 is the main component of the GURPS HP and FP Tracker.
    /// It provides an interface to track the Hit Points (HP) and Fatigue Points (FP)
    /// of multiple characters. It also includes a timer and buttons for HP and FP adjustments.
    /// The form validates input and updates the UI to reflect the status of the characters.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
        private void fpUpTenButton18_Click(Object sender, EventArgs e)
        {
            // Each step goes through the single-step handler, so its cap and its HP side effect
            // apply on every step. Steps past the limit do nothing. If upDownCountNumber is 0 or
            // less, the loop does nothing.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton18_Click(sender, e);
            }
        }

        private void fpDownTenButton18_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton18_Click(sender, e);
            }
        }

        private void updateLabels18(Object sender, EventArgs e)
        {
            curHPLabel18.Text = curHP18.ToString();
            curFPLabel18.Text = curFP18.ToString();

            string hpStatusName;
            string fpStatusName;
            string moveStatusName;

            int curMove;
            int curDodge;

            string hpStatusColor;
            string fpStatusColor;
            string moveStatusColor;

            // The shared routine derives the current Move and Dodge and the status names and
            // colour names from the base and current values.
            updateLabels(charHP18, charFP18, curHP18, curFP18, charMove18, charDodge18, out curMove, out curDodge,
                   out hpStatusName, out fpStatusName, out moveStatusName,
                   out hpStatusColor, out fpStatusColor, out moveStatusColor);

            // Status text and colour come in pairs from the shared routine and are applied
            // together.
            hpStatusLabel18.Text = hpStatusName;
            // Color.FromName does not fail on an unknown name. It returns a color that is not a
            // known color.
            hpStatusLabel18.ForeColor = System.Drawing.Color.FromName(hpStatusColor);

            fpStatusLabel18.Text = fpStatusName;
            fpStatusLabel18.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

            curMoveLabel18.Text = curMove.ToString();
            curDodgeLabel18.Text = curDodge.ToString();
            moveStatusLabel18.Text = moveStatusName;
            moveStatusLabel18.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
        }

        private void energyReserveCheckBox18_CheckedChanged(Object sender, EventArgs e)
        {
            if (energyReserveCheckBox18.Checked)
            {
                fpStatusLabel18.Visible = false;
                hpStatusLabel18.Visible = false;
                moveStatusLabel18.Visible = false;
                dodgeTextBox18.Visible = false;
                moveTextBox18.Visible = false;
                curMoveLabel18.Visible = false;
                curDodgeLabel18.Visible = false;
                characterNameTextBox18.Visible = false;
                energyReserveLabel18.Visible = true;
                // A failed parse leaves charMove18 at 0 while the box shows 5. The shown default
                // only reaches the field at the next Set.
                if (!(int.TryParse(moveTextBox18.Text, out charMove18) && charMove18 >= 1)) moveTextBox18.Text = "5";
                if (!(int.TryParse(dodgeTextBox18.Text, out charDodge18) && charDodge18 >= 1)) dodgeTextBox18.Text = "8";
                // Energy reserves have a floor of 0. Negative values are raised to it, because the
                // down buttons test for equality with the floor.
                if (!(curFP18 >= 0)) curFP18 = 0;
                if (!(curHP18 >= 0)) curHP18 = 0;
            }
            else
            {
                fpStatusLabel18.Visible = true;
                hpStatusLabel18.Visible = true;
                moveStatusLabel18.Visible = true;
                dodgeTextBox18.Visible = true;
                moveTextBox18.Visible = true;
                curMoveLabel18.Visible = true;
                curDodgeLabel18.Visible = true;
                characterNameTextBox18.Visible = true;
                energyReserveLabel18.Visible = false;
            }

            // The labels are refreshed after either branch so that clamped values show at once.
            updateLabels18(sender, e);
        }

        /// <summary>
        /// This subroutine creates a timer in a new window
        /// </summary>
        private void timerButton19_Click(Object sender, EventArgs e)
        {
            // This is our form members function call
            MyTimer frmTimer1 = new MyTimer();

            // set passed in values
            frmTimer1.nameTextBox.Text = characterNameTextBox19.Text;
            // Each press opens a separate, independent timer window titled with the name as it is
            // at that moment.
            frmTimer1.Text = "00:00 - " + characterNameTextBox19.Text;

            // display our form
            frmTimer1.Show();
        }

        /// <summary>
        /// This subroutine locks the input boxes after we have submitted
        /// the form.
        /// </summary>
        private void lockInputBoxes19(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which calls this method again. On that second
            // pass Checked is already true, so no further event fires and the recursion stops
            // after one step.
            lockCheckBox19.Checked = true;

            characterNameTextBox19.Enabled = false;
            hpTextBox19.Enabled = false;
            fpTextBox19.Enabled = false;
            moveTextBox19.Enabled = false;
            dodgeTextBox19.Enabled = false;
            // The energy reserve box is locked too, because toggling it changes the floors used by
            // the down buttons.
            energyReserveCheckBox19.Enabled = false;
            energyReserveLabel19.Enabled = false;

        }

        /// <summary>
        /// This subroutine unlocks the input boxes after we have unchecked the
        /// lock box.
        /// </summary>
        private void unlockInputBoxes19(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which calls back into this method once. On
            // the second pass the value no longer changes, so it stops there.
            lockCheckBox19.Checked = false;

            characterNameTextBox19.Enabled = true;
            hpTextBox19.Enabled = true;
            fpTextBox19.Enabled = true;
            moveTextBox19.Enabled = true;
            dodgeTextBox19.Enabled = true;
            energyReserveCheckBox19.Enabled = true;
            energyReserveLabel19.Enabled = true;

        }

        /// <summary>
        /// This subroutine is called if someone checks or unchecks the box.
        /// </summary>
        private void lockCheckBox19_CheckedChanged(Object sender, EventArgs e)
        {
            if (lockCheckBox19.Checked)
            {
                lockInputBoxes19(sender, e);
            }
            else
            {
                unlockInputBoxes19(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when submittion the base values of the character.
        /// </summary>
        private void setCharButton19_Click(Object sender, EventArgs e)
        {
            // we are resetting, dumb user again?
            DialogResult dialogResult = DialogResult.Yes;
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.
            if (energyReserveCheckBox19.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                minSetVal = 1;
            }


            // are we resetting? lets make sure we really want to
            if (lockCheckBox19.Checked && setCharButton19.Text == "Reset")
            {
                // The confirmation is asked before any field is validated, so it appears even when
                // the entry turns out to be invalid. It is asked only when the row is locked and
                // has already been set once. The first Set, or a Set while unlocked, keeps the
                // default Yes and goes straight through.
                dialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // we didnt enter name? dumbass!
            if (characterNameTextBox19.Text == "" && !energyReserveCheckBox19.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox19.Focus();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(hpTextBox19.Text, out int hp) && hp >= minSetVal))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox19.Focus();
                hpTextBox19.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(fpTextBox19.Text, out int fp) && fp >= minSetVal))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox19.Focus();
                fpTextBox19.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(moveTextBox19.Text, out int move) && move >= minSetVal))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox19.Focus();
                moveTextBox19.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(dodgeTextBox19.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox19.Focus();
                dodgeTextBox19.SelectAll();
            }
            else if (dialogResult == DialogResult.Yes)
            {
                // The caption is also the marker that this row has been set. The reset
                // confirmation above depends on it reading exactly "Reset".
                setCharButton19.Text = "Reset";
                lockInputBoxes19(sender, e);

                charHP19 = hp; charFP19 = fp; charMove19 = move; charDodge19 = dodge;
                // Setting or resetting always restores the current values to full base values.
                curHP19 = charHP19;
                curFP19 = charFP19;
                curHPLabel19.Text = curHP19.ToString();
                curFPLabel19.Text = curFP19.ToString();
                fpStatusLabel19.Text = "";
                hpStatusLabel19.Text = "";
                moveStatusLabel19.Text = "";
                updateLabels19(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the + HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpButton19_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so healing never exceeds charHP19.
            if (curHP19 < charHP19)
            {
                curHP19 += 1;
            }

            updateLabels19(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownButton19_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.

            if (energyReserveCheckBox19.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // The HP floor is ten times the base HP below zero. Example: charHP19 = 12 gives a
                // floor of -120. The check below stops exactly on that value.
                minSetVal = -10 * charHP19;
            }

            if (curHP19 != minSetVal)
            {
                curHP19 -= 1;
            }

            updateLabels19(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpTenButton19_Click(Object sender, EventArgs e)
        {
            // Each step goes through the single-step handler and stops silently at the cap. The
            // labels are redrawn on every step.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton19_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownTenButton19_Click(Object sender, EventArgs e)
        {
            // Each step goes through the single-step handler. Once the floor is reached, the
            // remaining steps change nothing.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton19_Click(sender, e);
            }
        }



        //
        // ### FP UP and DOWN buttons
        // 
        //

        /// <summary>
        /// This subroutine is called when someone presses the + FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpButton19_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so recovery never exceeds charFP19.
            if (curFP19 < charFP19)
            {
                curFP19 += 1;
            }

            updateLabels19(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownButton19_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            if (energyReserveCheckBox19.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // Normal characters may fall to minus their base FP. Example: charFP19 = 10 stops
                // at -10. Energy reserves stop at 0.
                minSetVal = -1 * charFP19;
            }

            // Once FP is at zero or below, every further point of FP lost also costs one HP, and
            // the HP loss is applied first. Example: charFP19 = 10 and curFP19 = 0, so one press
            // takes HP down by one and FP to -1. At the floor of -10 neither HP nor FP changes.
            // With energy reserve the floor is 0, so this condition can never hold and HP is never
            // touched.
            if (curFP19 <= 0 && curFP19 > minSetVal) hpDownButton19_Click(sender, e);

            if (curFP19 != minSetVal)
            {
                // go negative!
                curFP19 -= 1;
            }

            updateLabels19(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpTenButton19_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton19_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownTenButton19_Click(Object sender, EventArgs e)
        {
            // Each step may also cost HP through the single-step handler. Example: with curFP19 =
            // 2 and a count of 10, FP falls to -8 and HP falls by 9.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton19_Click(sender, e);
            }
        }

        private void updateLabels19(Object sender, EventArgs e)
        {
            curHPLabel19.Text = curHP19.ToString();
            curFPLabel19.Text = curFP19.ToString();

            string hpStatusName;
            string fpStatusName;
            string moveStatusName;

            int curMove;
            int curDodge;

            string hpStatusColor;
            string fpStatusColor;
            string moveStatusColor;

            updateLabels(charHP19, charFP19, curHP19, curFP19, charMove19, charDodge19, out curMove, out curDodge,
                   out hpStatusName, out fpStatusName, out moveStatusName,
                   out hpStatusColor, out fpStatusColor, out moveStatusColor);

            hpStatusLabel19.Text = hpStatusName;
            hpStatusLabel19.ForeColor = System.Drawing.Color.FromName(hpStatusColor);

            fpStatusLabel19.Text = fpStatusName;
            fpStatusLabel19.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

            curMoveLabel19.Text = curMove.ToString();
            curDodgeLabel19.Text = curDodge.ToString();
            moveStatusLabel19.Text = moveStatusName;
            moveStatusLabel19.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
        }

        private void energyReserveCheckBox19_CheckedChanged(Object sender, EventArgs e)
        {
            if (energyReserveCheckBox19.Checked)
            {
                fpStatusLabel19.Visible = false;
                hpStatusLabel19.Visible = false;
                moveStatusLabel19.Visible = false;
                dodgeTextBox19.Visible = false;
                moveTextBox19.Visible = false;
                curMoveLabel19.Visible = false;
                curDodgeLabel19.Visible = false;
                characterNameTextBox19.Visible = false;
                energyReserveLabel19.Visible = true;
                // A failed parse leaves charMove19 at 0 while the box shows 5. The default only
                // reaches the field at the next Set. The same holds for Dodge and 8 below.
                if (!(int.TryParse(moveTextBox19.Text, out charMove19) && charMove19 >= 1)) moveTextBox19.Text = "5";
                if (!(int.TryParse(dodgeTextBox19.Text, out charDodge19) && charDodge19 >= 1)) dodgeTextBox19.Text = "8";
                // Energy reserves have a floor of 0. Negative values are raised to it, because the
                // down buttons test for equality with the floor.
                if (!(curFP19 >= 0)) curFP19 = 0;
                if (!(curHP19 >= 0)) curHP19 = 0;
            }
            else
            {
                fpStatusLabel19.Visible = true;
                hpStatusLabel19.Visible = true;
                moveStatusLabel19.Visible = true;
                dodgeTextBox19.Visible = true;
                moveTextBox19.Visible = true;
                curMoveLabel19.Visible = true;
                curDodgeLabel19.Visible = true;
                characterNameTextBox19.Visible = true;
                energyReserveLabel19.Visible = false;
            }

            // The labels are refreshed after either branch so that clamped values show at once.
            updateLabels19(sender, e);
        }

        /// <summary>
        /// This subroutine creates a timer in a new window
        /// </summary>
        private void timerButton20_Click(Object sender, EventArgs e)
        {
            // This is our form members function call
            MyTimer frmTimer1 = new MyTimer();

            // set passed in values
            frmTimer1.nameTextBox.Text = characterNameTextBox20.Text;
            frmTimer1.Text = "00:00 - " + characterNameTextBox20.Text;

            // display our form
            frmTimer1.Show();
        }

        /// <summary>
        /// This subroutine locks the input boxes after we have submitted
        /// the form.
        /// </summary>
        private void lockInputBoxes20(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which calls this method again. On that second
            // pass the value is already true, so no further event fires.
            lockCheckBox20.Checked = true;

            characterNameTextBox20.Enabled = false;
            hpTextBox20.Enabled = false;
            fpTextBox20.Enabled = false;
            moveTextBox20.Enabled = false;
            dodgeTextBox20.Enabled = false;
            energyReserveCheckBox20.Enabled = false;
            energyReserveLabel20.Enabled = false;

        }

        /// <summary>
        /// This subroutine unlocks the input boxes after we have unchecked the
        /// lock box.
        /// </summary>
        private void unlockInputBoxes20(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which calls back into this method once. On
            // the second pass the value no longer changes, so it stops there.
            lockCheckBox20.Checked = false;

            characterNameTextBox20.Enabled = true;
            hpTextBox20.Enabled = true;
            fpTextBox20.Enabled = true;
            moveTextBox20.Enabled = true;
            dodgeTextBox20.Enabled = true;
            energyReserveCheckBox20.Enabled = true;
            energyReserveLabel20.Enabled = true;

        }

        /// <summary>
        /// This subroutine is called if someone checks or unchecks the box.
        /// </summary>
        private void lockCheckBox20_CheckedChanged(Object sender, EventArgs e)
        {
            if (lockCheckBox20.Checked)
            {
                lockInputBoxes20(sender, e);
            }
            else
            {
                unlockInputBoxes20(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when submittion the base values of the character.
        /// </summary>
        private void setCharButton20_Click(Object sender, EventArgs e)
        {
            // we are resetting, dumb user again?
            DialogResult dialogResult = DialogResult.Yes;
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.
            if (energyReserveCheckBox20.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                minSetVal = 1;
            }


            // are we resetting? lets make sure we really want to
            if (lockCheckBox20.Checked && setCharButton20.Text == "Reset")
            {
                // The confirmation is asked before any field is validated, so it appears even when
                // the entry turns out to be invalid. It is asked only when the row is locked and
                // has already been set once. Otherwise the default Yes applies.
                dialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // we didnt enter name? dumbass!
            if (characterNameTextBox20.Text == "" && !energyReserveCheckBox20.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox20.Focus();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(hpTextBox20.Text, out int hp) && hp >= minSetVal))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox20.Focus();
                hpTextBox20.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(fpTextBox20.Text, out int fp) && fp >= minSetVal))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox20.Focus();
                fpTextBox20.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(moveTextBox20.Text, out int move) && move >= minSetVal))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox20.Focus();
                moveTextBox20.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(dodgeTextBox20.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox20.Focus();
                dodgeTextBox20.SelectAll();
            }
            else if (dialogResult == DialogResult.Yes)
            {
                // The caption is also the marker that this row has been set. The reset
                // confirmation above depends on it reading exactly "Reset".
                setCharButton20.Text = "Reset";
                lockInputBoxes20(sender, e);

                charHP20 = hp; charFP20 = fp; charMove20 = move; charDodge20 = dodge;
                // Setting or resetting always restores the current values to full base values.
                curHP20 = charHP20;
                curFP20 = charFP20;
                curHPLabel20.Text = curHP20.ToString();
                curFPLabel20.Text = curFP20.ToString();
                fpStatusLabel20.Text = "";
                hpStatusLabel20.Text = "";
                moveStatusLabel20.Text = "";
                updateLabels20(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the + HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpButton20_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so healing never exceeds charHP20.
            if (curHP20 < charHP20)
            {
                curHP20 += 1;
            }

            updateLabels20(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownButton20_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.

            if (energyReserveCheckBox20.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // The HP floor is ten times the base HP below zero. Example: charHP20 = 15 gives a
                // floor of -150.
                minSetVal = -10 * charHP20;
            }

            if (curHP20 != minSetVal)
            {
                curHP20 -= 1;
            }

            updateLabels20(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpTenButton20_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton20_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownTenButton20_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton20_Click(sender, e);
            }
        }



        //
        // ### FP UP and DOWN buttons
        // 
        //

        /// <summary>
        /// This subroutine is called when someone presses the + FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpButton20_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so recovery never exceeds charFP20.
            if (curFP20 < charFP20)
            {
                curFP20 += 1;
            }

            updateLabels20(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownButton20_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            if (energyReserveCheckBox20.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // Normal characters may fall to minus their base FP. Example: charFP20 = 10 stops
                // at -10. Energy reserves stop at 0.
                minSetVal = -1 * charFP20;
            }

            // Once FP is at zero or below, every further point of FP lost also costs one HP, and
            // the HP loss is applied first. Example: charFP20 = 8 and curFP20 = -3, so one press
            // takes HP down by one and FP to -4. At -8 nothing changes. With energy reserve the
            // floor is 0, so this condition can never hold.
            if (curFP20 <= 0 && curFP20 > minSetVal) hpDownButton20_Click(sender, e);

            if (curFP20 != minSetVal)
            {
                // go negative!
                curFP20 -= 1;
            }

            updateLabels20(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpTenButton20_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton20_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownTenButton20_Click(Object sender, EventArgs e)
        {
            // Each step may also cost HP through the single-step handler when FP is at or below
            // zero.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton20_Click(sender, e);
            }
        }

        private void updateLabels20(Object sender, EventArgs e)
        {
            curHPLabel20.Text = curHP20.ToString();
            curFPLabel20.Text = curFP20.ToString();

            string hpStatusName;
            string fpStatusName;
            string moveStatusName;

            int curMove;
            int curDodge;

            string hpStatusColor;
            string fpStatusColor;
            string moveStatusColor;

            updateLabels(charHP20, charFP20, curHP20, curFP20, charMove20, charDodge20, out curMove, out curDodge,
                   out hpStatusName, out fpStatusName, out moveStatusName,
                   out hpStatusColor, out fpStatusColor, out moveStatusColor);

            hpStatusLabel20.Text = hpStatusName;
            hpStatusLabel20.ForeColor = System.Drawing.Color.FromName(hpStatusColor);

            fpStatusLabel20.Text = fpStatusName;
            fpStatusLabel20.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

            curMoveLabel20.Text = curMove.ToString();
            curDodgeLabel20.Text = curDodge.ToString();
            moveStatusLabel20.Text = moveStatusName;
            moveStatusLabel20.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
        }

        private void energyReserveCheckBox20_CheckedChanged(Object sender, EventArgs e)
        {
            if (energyReserveCheckBox20.Checked)
            {
                fpStatusLabel20.Visible = false;
                hpStatusLabel20.Visible = false;
                moveStatusLabel20.Visible = false;
                dodgeTextBox20.Visible = false;
                moveTextBox20.Visible = false;
                curMoveLabel20.Visible = false;
                curDodgeLabel20.Visible = false;
                characterNameTextBox20.Visible = false;
                energyReserveLabel20.Visible = true;
                // A failed parse leaves charMove20 at 0 while the box shows 5. The default only
                // reaches the field at the next Set.
                if (!(int.TryParse(moveTextBox20.Text, out charMove20) && charMove20 >= 1)) moveTextBox20.Text = "5";
                if (!(int.TryParse(dodgeTextBox20.Text, out charDodge20) && charDodge20 >= 1)) dodgeTextBox20.Text = "8";
                // Energy reserves have a floor of 0. Negative values are raised to it, because the
                // down buttons test for equality with the floor.
                if (!(curFP20 >= 0)) curFP20 = 0;
                if (!(curHP20 >= 0)) curHP20 = 0;
            }
            else
            {
                fpStatusLabel20.Visible = true;
                hpStatusLabel20.Visible = true;
                moveStatusLabel20.Visible = true;
                dodgeTextBox20.Visible = true;
                moveTextBox20.Visible = true;
                curMoveLabel20.Visible = true;
                curDodgeLabel20.Visible = true;
                characterNameTextBox20.Visible = true;
                energyReserveLabel20.Visible = false;
            }

            updateLabels20(sender, e);
        }

        /// <summary>
        /// This subroutine creates a timer in a new window
        /// </summary>
        private void timerButton21_Click(Object sender, EventArgs e)
        {
            // This is our form members function call
            MyTimer frmTimer1 = new MyTimer();

            // set passed in values
            frmTimer1.nameTextBox.Text = characterNameTextBox21.Text;
            frmTimer1.Text = "00:00 - " + characterNameTextBox21.Text;

            // display our form
            frmTimer1.Show();
        }

        /// <summary>
        /// This subroutine locks the input boxes after we have submitted
        /// the form.
        /// </summary>
        private void lockInputBoxes21(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which re-enters this method once. On the
            // second pass the value is unchanged, so no further event fires.
            lockCheckBox21.Checked = true;

            characterNameTextBox21.Enabled = false;
            hpTextBox21.Enabled = false;
            fpTextBox21.Enabled = false;
            moveTextBox21.Enabled = false;
            dodgeTextBox21.Enabled = false;
            energyReserveCheckBox21.Enabled = false;
            energyReserveLabel21.Enabled = false;

        }

        /// <summary>
        /// This subroutine unlocks the input boxes after we have unchecked the
        /// lock box.
        /// </summary>
        private void unlockInputBoxes21(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which re-enters this method once. On the
            // second pass the value is unchanged, so no further event fires.
            lockCheckBox21.Checked = false;

            characterNameTextBox21.Enabled = true;
            hpTextBox21.Enabled = true;
            fpTextBox21.Enabled = true;
            moveTextBox21.Enabled = true;
            dodgeTextBox21.Enabled = true;
            energyReserveCheckBox21.Enabled = true;
            energyReserveLabel21.Enabled = true;

        }

        /// <summary>
        /// This subroutine is called if someone checks or unchecks the box.
        /// </summary>
        private void lockCheckBox21_CheckedChanged(Object sender, EventArgs e)
        {
            if (lockCheckBox21.Checked)
            {
                lockInputBoxes21(sender, e);
            }
            else
            {
                unlockInputBoxes21(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when submittion the base values of the character.
        /// </summary>
        private void setCharButton21_Click(Object sender, EventArgs e)
        {
            // we are resetting, dumb user again?
            DialogResult dialogResult = DialogResult.Yes;
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.
            if (energyReserveCheckBox21.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                minSetVal = 1;
            }


            // are we resetting? lets make sure we really want to
            if (lockCheckBox21.Checked && setCharButton21.Text == "Reset")
            {
                // The confirmation is asked before any field is validated, so it appears even when
                // the entry turns out to be invalid. It is asked only when the row is locked and
                // has already been set once. Otherwise the default Yes applies.
                dialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            // we didnt enter name? dumbass!
            if (characterNameTextBox21.Text == "" && !energyReserveCheckBox21.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                characterNameTextBox21.Focus();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(hpTextBox21.Text, out int hp) && hp >= minSetVal))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox21.Focus();
                hpTextBox21.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(fpTextBox21.Text, out int fp) && fp >= minSetVal))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox21.Focus();
                fpTextBox21.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(moveTextBox21.Text, out int move) && move >= minSetVal))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox21.Focus();
                moveTextBox21.SelectAll();
            }
            // checking to make sure they entered a number!  gee this is going to be fun!
            else if (!(int.TryParse(dodgeTextBox21.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox21.Focus();
                dodgeTextBox21.SelectAll();
            }
            else if (dialogResult == DialogResult.Yes)
            {
                // The caption is also the marker that this row has been set. The reset
                // confirmation above depends on it reading exactly "Reset".
                setCharButton21.Text = "Reset";
                lockInputBoxes21(sender, e);

                charHP21 = hp; charFP21 = fp; charMove21 = move; charDodge21 = dodge;
                // Setting or resetting always restores the current values to full base values.
                curHP21 = charHP21;
                curFP21 = charFP21;
                curHPLabel21.Text = curHP21.ToString();
                curFPLabel21.Text = curFP21.ToString();
                fpStatusLabel21.Text = "";
                hpStatusLabel21.Text = "";
                moveStatusLabel21.Text = "";
                updateLabels21(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the + HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpButton21_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so healing never exceeds charHP21.
            if (curHP21 < charHP21)
            {
                curHP21 += 1;
            }

            updateLabels21(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownButton21_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            // set our minimum value that can be set for charHP and charFP.

            if (energyReserveCheckBox21.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // The HP floor is ten times the base HP below zero. Example: charHP21 = 10 gives a
                // floor of -100.
                minSetVal = -10 * charHP21;
            }

            if (curHP21 != minSetVal)
            {
                curHP21 -= 1;
            }

            updateLabels21(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 HP button
        /// it increments curHP and calls the POST routine
        /// </summary>
        private void hpUpTenButton21_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpUpButton21_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 HP button
        /// it decrements curHP and calls the POST routine
        /// </summary>
        private void hpDownTenButton21_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                hpDownButton21_Click(sender, e);
            }
        }



        //
        // ### FP UP and DOWN buttons
        // 
        //

        /// <summary>
        /// This subroutine is called when someone presses the + FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpButton21_Click(Object sender, EventArgs e)
        {
            // Raising stops at the base value, so recovery never exceeds charFP21.
            if (curFP21 < charFP21)
            {
                curFP21 += 1;
            }

            updateLabels21(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the - FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownButton21_Click(Object sender, EventArgs e)
        {
            int minSetVal;

            if (energyReserveCheckBox21.Checked)
            {
                minSetVal = 0;
            }
            else
            {
                // Normal characters may fall to minus their base FP. Example: charFP21 = 10 stops
                // at -10. Energy reserves stop at 0.
                minSetVal = -1 * charFP21;
            }

            // Once FP is at zero or below, every further point of FP lost also costs one HP, and
            // the HP loss is applied first. With energy reserve the floor is 0, so this condition
            // can never hold and HP is never touched.
            if (curFP21 <= 0 && curFP21 > minSetVal) hpDownButton21_Click(sender, e);

            if (curFP21 != minSetVal)
            {
                // go negative!
                curFP21 -= 1;
            }

            updateLabels21(sender, e);
        }

        /// <summary>
        /// This subroutine is called when someone presses the + 10 FP button
        /// it increments curFP and calls the POST routine
        /// </summary>
        private void fpUpTenButton21_Click(Object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpUpButton21_Click(sender, e);
            }
        }

        /// <summary>
        /// This subroutine is called when someone presses the - 10 FP button
        /// it decrements curFP and calls the POST routine
        /// </summary>
        private void fpDownTenButton21_Click(Object sender, EventArgs e)
        {
            // Each step may also cost HP through the single-step handler when FP is at or below
            // zero.
            for (int i = 1; i <= upDownCountNumber; i++)
            {
                fpDownButton21_Click(sender, e);
            }
        }

        private void updateLabels21(Object sender, EventArgs e)
        {
            curHPLabel21.Text = curHP21.ToString();
            curFPLabel21.Text = curFP21.ToString();

            string hpStatusName;
            string fpStatusName;
            string moveStatusName;

            int curMove;
            int curDodge;

            string hpStatusColor;
            string fpStatusColor;
            string moveStatusColor;

            updateLabels(charHP21, charFP21, curHP21, curFP21, charMove21, charDodge21, out curMove, out curDodge,
                   out hpStatusName, out fpStatusName, out moveStatusName,
                   out hpStatusColor, out fpStatusColor, out moveStatusColor);

            hpStatusLabel21.Text = hpStatusName;
            hpStatusLabel21.ForeColor = System.Drawing.Color.FromName(hpStatusColor);

            fpStatusLabel21.Text = fpStatusName;
            fpStatusLabel21.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

            curMoveLabel21.Text = curMove.ToString();
            curDodgeLabel21.Text = curDodge.ToString();
            moveStatusLabel21.Text = moveStatusName;
            moveStatusLabel21.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
        }

        private void energyReserveCheckBox21_CheckedChanged(Object sender, EventArgs e)
        {
            if (energyReserveCheckBox21.Checked)
            {
                fpStatusLabel21.Visible = false;
                hpStatusLabel21.Visible = false;
                moveStatusLabel21.Visible = false;
                dodgeTextBox21.Visible = false;
                moveTextBox21.Visible = false;
                curMoveLabel21.Visible = false;
                curDodgeLabel21.Visible = false;
                characterNameTextBox21.Visible = false;
                energyReserveLabel21.Visible = true;
                // A failed parse leaves charMove21 at 0 while the box shows 5. The default only
                // reaches the field at the next Set.
                if (!(int.TryParse(moveTextBox21.Text, out charMove21) && charMove21 >= 1)) moveTextBox21.Text = "5";
                if (!(int.TryParse(dodgeTextBox21.Text, out charDodge21) && charDodge21 >= 1)) dodgeTextBox21.Text = "8";
                // Energy reserves have a floor of 0. Negative values are raised to it, because the
                // down buttons test for equality with the floor.
                if (!(curFP21 >= 0)) curFP21 = 0;
                if (!(curHP21 >= 0)) curHP21 = 0;
            }
            else
            {
                fpStatusLabel21.Visible = true;
                hpStatusLabel21.Visible = true;
                moveStatusLabel21.Visible = true;
                dodgeTextBox21.Visible = true;
                moveTextBox21.Visible = true;
                curMoveLabel21.Visible = true;
                curDodgeLabel21.Visible = true;
                characterNameTextBox21.Visible = true;
                energyReserveLabel21.Visible = false;
            }

            updateLabels21(sender, e);
        }

        /// <summary>
        /// This subroutine creates a timer in a new window
        /// </summary>
        private void timerButton22_Click(Object sender, EventArgs e)
        {
            // This is our form members function call
            MyTimer frmTimer1 = new MyTimer();

            // set passed in values
            frmTimer1.nameTextBox.Text = characterNameTextBox22.Text;
            // Each press opens a separate, independent timer window titled with the name as it is
            // at that moment.
            frmTimer1.Text = "00:00 - " + characterNameTextBox22.Text;

            // display our form
            frmTimer1.Show();
        }

        /// <summary>
        /// This subroutine locks the input boxes after we have submitted
        /// the form.
        /// </summary>
        private void lockInputBoxes22(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which re-enters this method once. On the
            // second pass the value is unchanged, so no further event fires.
            lockCheckBox22.Checked = true;

            characterNameTextBox22.Enabled = false;
            hpTextBox22.Enabled = false;
            fpTextBox22.Enabled = false;
            moveTextBox22.Enabled = false;
            dodgeTextBox22.Enabled = false;
            energyReserveCheckBox22.Enabled = false;
            energyReserveLabel22.Enabled = false;

        }

        /// <summary>
        /// This subroutine unlocks the input boxes after we have unchecked the
        /// lock box.
        /// </summary>
        private void unlockInputBoxes22(Object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged, which re-enters this method once. On the
            // second pass the value is unchanged, so no further event fires.
            lockCheckBox22.Checked = false;

            characterNameTextBox22.Enabled = true;
            hpTextBox22.Enabled = true;
            fpTextBox22.Enabled = true;
            moveTextBox22.Enabled = true;
            dodgeTextBox22.Enabled = true;
            energyReserveCheckBox22.Enabled = true;
            energyReserveLabel22.Enabled = true;

        }

        /// <summary>
        /// This subroutine is called if someone checks or unchecks the box.
        /// </summary>
        private void lockCheckBox22_CheckedChanged(Object sender, EventArgs e)
        {
            if (lockCheckBox22.Checked)
            {
                lockInputBoxes22(sender, e);
            }
            else
            {
                unlockInputBoxes22(sender, e);
            }
        }
    }
}
