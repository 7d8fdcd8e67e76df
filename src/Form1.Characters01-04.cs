using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        //***************Character01***************

        //Show stop watch timer
        private void timerButton01_Click(object sender, EventArgs e)
        {
            // Each click opens a new, separate stopwatch window. Earlier windows stay open and are
            // not reused.
            MyTimer mtTimer = new MyTimer();

            mtTimer.nameTextBox.Text = characterNameTextBox01.Text;
            // The title starts at 00:00 followed by the character name, so several open
            // stopwatches can be told apart.
            mtTimer.Text = "00:00 - " + characterNameTextBox01.Text;
            mtTimer.Show();
        }

        //Disables data entry for hp,fp,etc.
        private void lockInputBoxes01(object sender, System.EventArgs e)
        {
            // Setting Checked raises CheckedChanged only when the value actually changes. When
            // called from that handler the box already holds true, so this does not loop.
            lockCheckBox01.Checked = true;
            characterNameTextBox01.Enabled = false;
            hpTextBox01.Enabled = false;
            fpTextBox01.Enabled = false;
            moveTextBox01.Enabled = false;
            dodgeTextBox01.Enabled = false;
            // The energy reserve box is locked along with the values, so the mode cannot switch
            // while points are being tracked.
            energyReserveCheckBox01.Enabled = false;
            energyReserveLabel01.Enabled = false;
        }

        //Enables data entry for hp,fp,etc.
        private void unlockInputBoxes01(object sender, System.EventArgs e)
        {
            // Mirrors lockInputBoxes01. Unchecking here can re-enter the CheckedChanged handler
            // only if the box was still checked.
            lockCheckBox01.Checked = false;
            characterNameTextBox01.Enabled = true;
            hpTextBox01.Enabled = true;
            fpTextBox01.Enabled = true;
            moveTextBox01.Enabled = true;
            dodgeTextBox01.Enabled = true;
            energyReserveCheckBox01.Enabled = true;
            energyReserveLabel01.Enabled = true;
        }

        //Chooses to unlock or lock data entry fields.
        private void lockCheckBox01_CheckedChanged(object sender, EventArgs e)
        {
            // This runs both for a user click and when lock or unlock sets Checked in code.
            if (lockCheckBox01.Checked == true)
            {
                lockInputBoxes01(sender, e);
            }
            else
            {
                unlockInputBoxes01(sender, e);
            }
        }

        //Validates data entered and resets HP and FP to base numbers 
        private void setCharButton01_Click(object sender, EventArgs e)
        {

            // Defaults to Yes, so the first Set goes through without a prompt. Only a locked
            // character whose button already reads Reset is asked.
            DialogResult questionResult = DialogResult.Yes;

            // Minimum accepted for HP, FP and Move. It is 1 normally and 0 in energy reserve mode.
            // Dodge always needs at least 1.
            int minValue = 1;

            //Signifies whether energy reserve is checked or not.
            if (energyReserveCheckBox01.Checked == true) { minValue = 0; }

            //If the this Character button is set at Reset, will ask if you are sure you want to reset HP and FP.
            if (lockCheckBox01.Checked && (this.setCharButton01.Text == "Reset"))
            {
                // The question is asked before the fields are checked. A No answer still runs
                // validation, but it leaves the current values alone.
                questionResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //Validates data and shows messagebox if error.
            if (characterNameTextBox01.Text == "" && !energyReserveCheckBox01.Checked)
            {
                // Fields are checked in order (name, HP, FP, Move, Dodge), and only the first
                // failure is reported and focused.
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.characterNameTextBox01.Focus();
            }

            else if (!(Int32.TryParse(this.hpTextBox01.Text, out int hp)) || hp < minValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.hpTextBox01.Focus();
                this.hpTextBox01.SelectAll();
            }

            else if (!(Int32.TryParse(this.fpTextBox01.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.fpTextBox01.Focus();
                this.fpTextBox01.SelectAll();
            }

            else if (!(Int32.TryParse(this.moveTextBox01.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.moveTextBox01.Focus();
                this.moveTextBox01.SelectAll();
            }

            else if (!(Int32.TryParse(this.dodgeTextBox01.Text, out int dodge)) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dodgeTextBox01.Focus();
                this.dodgeTextBox01.SelectAll();
            }

            else
            {
                // Only a confirmed or first-time Set overwrites the current points.
                if (questionResult == DialogResult.Yes)
                {
                    // After the first good Set the button reads Reset, which turns on the
                    // confirmation prompt above.
                    this.setCharButton01.Text = "Reset";

                    //Lock the boxes for data entry for hp,fp,etc.
                    lockInputBoxes01(sender, e);

                    charHP01 = hp; charFP01 = fp; charMove01 = move; charDodge01 = dodge;
                    //Set current HP and FP to base levels.
                    curHP01 = charHP01;
                    // Current FP returns to the base value, and any negative FP or HP from earlier
                    // damage is dropped.
                    curFP01 = charFP01;

                    this.curHPLabel01.Text = curHP01.ToString();
                    this.curFPLabel01.Text = curFP01.ToString();

                    // The status texts are cleared here, then rebuilt by updateLabels01 from the
                    // fresh values.
                    this.fpStatusLabel01.Text = "";
                    this.hpStatusLabel01.Text = "";
                    this.moveStatusLabel01.Text = "";


                    updateLabels01(sender, e);
                }
            }
        }

        //HP up button.
        private void hpUpButton01_Click(object sender, EventArgs e)
        {
            // Healing never goes above the base HP set by the last Set or Reset.
            if (curHP01 < charHP01) { curHP01++; }

            updateLabels01(sender, e);
        }

        //HP down button.
        private void hpDownButton01_Click(object sender, EventArgs e)
        {
            // This is the lowest HP allowed. Example: base HP 12 gives a floor of -120.
            int lowestValue = -10 * charHP01;

            //If energy reserve is checked, then it will allow it to set zero HP.
            if (energyReserveCheckBox01.Checked == true)
            { lowestValue = 0; }

            // The floor is tested by equality. A value already below the floor would keep falling,
            // which is why energy reserve mode raises negative values to zero first.
            if (curHP01 != lowestValue)
            { curHP01--; }

            updateLabels01(sender, e);
        }

        //HP up step button. Calls hpUpButton01_Click upDownCountNumber times.
        private void hpUpTenButton01_Click(object sender, EventArgs e)
        {
            int x;

            // Each pass refreshes the labels. Steps past the base simply do nothing, so 3 HP below
            // base plus one step ends at base.
            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpUpButton01_Click(sender, e);
            }
        }

        //HP down step button. Calls hpDownButton01_Click upDownCountNumber times.
        private void hpDownTenButton01_Click(object sender, EventArgs e)
        {
            int x;

            // Each pass honours the floor in hpDownButton01_Click. Once the floor is reached, the
            // remaining passes change nothing.
            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpDownButton01_Click(sender, e);
            }
        }

        //FP up button
        private void fpUpButton01_Click(object sender, EventArgs e)
        {
            // FP recovery never goes above the base FP.
            if (curFP01 < charFP01) { curFP01++; }

            updateLabels01(sender, e);
        }

        //FP down button
        private void fpDownButton01_Click(object sender, EventArgs e)
        {
            // The FP floor is minus the base. Example: base FP 10 lets FP fall to -10.
            int lowestValue = -charFP01;

            //If energy reserve is checked, then it will allow it to set zero FP.
            if (energyReserveCheckBox01.Checked == true)
            { lowestValue = 0; }

            //Knocks off HP with negative overflow FP.
            if (curFP01 <= 0 && curFP01 > lowestValue)
            { this.hpDownButton01_Click(sender, e); }

            // As with HP, the stop is exact equality with the floor.
            if (curFP01 != lowestValue)
            { curFP01--; }

            updateLabels01(sender, e);
        }

        //FP up step button. Calls fpUpButton01_Click upDownCountNumber times.
        private void fpUpTenButton01_Click(object sender, EventArgs e)
        {
            int x;

            // Recovery stops at the base FP, and any passes left over do nothing.
            for (x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton01_Click(sender, e);
            }

        }

        //FP down step button. Calls fpDownButton01_Click upDownCountNumber times.
        private void fpDownTenButton01_Click(object sender, EventArgs e)
        {
            int x;

            // Once FP is at or below zero, each pass can also cost one HP through
            // fpDownButton01_Click.
            for (x = 1; x <= upDownCountNumber; x++)
            {
                this.fpDownButton01_Click(sender, e);
            }
        }

        //Updates labels for status text, current HP, current FP, and Move status text.
        private void updateLabels01(object sender, EventArgs e)
        {
            //Sets the current HP and FP labels..
            curHPLabel01.Text = curHP01.ToString();
            // The raw numbers are written first. The status, move and dodge values below all come
            // from the shared updateLabels.
            curFPLabel01.Text = curFP01.ToString();

            string hpStatusText, fpStatusText, moveStatusText, hpColorText, fpColorText, moveColorText;
            int updatedMove, updatedDodge;

            // Move and dodge are worked out from the base values and current points. The text
            // boxes are not read here.
            updateLabels(charHP01, charFP01, curHP01, curFP01, charMove01, charDodge01, out updatedMove, out updatedDodge, out hpStatusText, out fpStatusText, out moveStatusText, out hpColorText, out fpColorText, out moveColorText);

            hpStatusLabel01.Text = hpStatusText;
            // The colour comes back as a name and is turned into a Color by name lookup.
            hpStatusLabel01.ForeColor = Color.FromName(hpColorText);
            fpStatusLabel01.Text = fpStatusText;
            fpStatusLabel01.ForeColor = Color.FromName(fpColorText);

            curMoveLabel01.Text = updatedMove.ToString();
            curDodgeLabel01.Text = updatedDodge.ToString();
            moveStatusLabel01.Text = moveStatusText;
            moveStatusLabel01.ForeColor = Color.FromName(moveColorText);

        }

        //If the energy reserve box is checked, half disables the HP and FP, and hides the move and dodge status text.
        private void energyReserveCheckBox01_CheckedChanged(object sender, EventArgs e)
        {
            // Energy reserve mode hides the name, move and dodge fields and all status texts,
            // leaving only raw HP and FP.
            if (energyReserveCheckBox01.Checked == true)
            {
                //Shows/Hides the following labels.
                fpStatusLabel01.Visible = false;
                // The name box is hidden in this mode, and Set then asks for no name.
                hpStatusLabel01.Visible = false;
                moveStatusLabel01.Visible = false;
                dodgeTextBox01.Visible = false;
                moveTextBox01.Visible = false;
                curMoveLabel01.Visible = false;
                curDodgeLabel01.Visible = false;
                characterNameTextBox01.Visible = false;
                energyReserveLabel01.Visible = true;

                //Replaces the move value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(moveTextBox01.Text, out charMove01)) || charMove01 < 1)
                { moveTextBox01.Text = "5"; }

                //Replaces the dodge value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(dodgeTextBox01.Text, out charDodge01)) || charDodge01 < 1)
                { dodgeTextBox01.Text = "8"; }

                //Raises negative FP and HP to zero.
                if (curFP01 < 0) { curFP01 = 0; }
                // In this mode both floors are zero. A value already below zero would slip past
                // the exact-equality floor checks and keep falling.
                if (curHP01 < 0) { curHP01 = 0; }
            }

            else
            {
                //Shows/Hides the following labels.
                fpStatusLabel01.Visible = true;
                // Unchecking puts back every field hidden above. Values already raised to zero
                // stay at zero.
                hpStatusLabel01.Visible = true;
                moveStatusLabel01.Visible = true;
                dodgeTextBox01.Visible = true;
                moveTextBox01.Visible = true;
                curMoveLabel01.Visible = true;
                curDodgeLabel01.Visible = true;
                characterNameTextBox01.Visible = true;
                energyReserveLabel01.Visible = false;
            }

            // Labels are refreshed in both branches so the shown values match the mode.
            updateLabels01(sender, e);
        }

        //***************End of Character01***************

        //***************Character02***************

        //Show stop watch timer
        private void timerButton02_Click(object sender, EventArgs e)
        {
            // Opens a new, separate stopwatch window for character 02 on every click.
            MyTimer mtTimer = new MyTimer();

            mtTimer.nameTextBox.Text = characterNameTextBox02.Text;
            mtTimer.Text = "00:00 - " + characterNameTextBox02.Text;
            mtTimer.Show();
        }

        //Disables data entry for hp,fp,etc.
        private void lockInputBoxes02(object sender, System.EventArgs e)
        {
            // This works as for character 01. Setting Checked raises CheckedChanged only on a real
            // change, so this does not loop.
            lockCheckBox02.Checked = true;
            characterNameTextBox02.Enabled = false;
            hpTextBox02.Enabled = false;
            fpTextBox02.Enabled = false;
            moveTextBox02.Enabled = false;
            dodgeTextBox02.Enabled = false;
            energyReserveCheckBox02.Enabled = false;
            energyReserveLabel02.Enabled = false;
        }

        //Enables data entry for hp,fp,etc.
        private void unlockInputBoxes02(object sender, System.EventArgs e)
        {
            lockCheckBox02.Checked = false;
            characterNameTextBox02.Enabled = true;
            hpTextBox02.Enabled = true;
            fpTextBox02.Enabled = true;
            moveTextBox02.Enabled = true;
            dodgeTextBox02.Enabled = true;
            energyReserveCheckBox02.Enabled = true;
            energyReserveLabel02.Enabled = true;
        }

        //Chooses to unlock or lock data entry fields.
        private void lockCheckBox02_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox02.Checked == true)
            {
                lockInputBoxes02(sender, e);
            }
            else
            {
                unlockInputBoxes02(sender, e);
            }
        }

        //Validates data entered and resets HP and FP to base numbers 
        private void setCharButton02_Click(object sender, EventArgs e)
        {

            // Defaults to Yes, so only a Reset on a locked character asks for confirmation.
            DialogResult questionResult = DialogResult.Yes;

            // The minimum for HP, FP and Move is 1, or 0 in energy reserve mode. Dodge always
            // needs at least 1.
            int minValue = 1;

            //Signifies whether energy reserve is checked or not.
            if (energyReserveCheckBox02.Checked == true) { minValue = 0; }

            //If the this Character button is set at Reset, will ask if you are sure you want to reset HP and FP.
            if (lockCheckBox02.Checked && (this.setCharButton02.Text == "Reset"))
            {
                questionResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //Validates data and shows messagebox if error.
            if (characterNameTextBox02.Text == "" && !energyReserveCheckBox02.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.characterNameTextBox02.Focus();
            }

            else if (!(Int32.TryParse(this.hpTextBox02.Text, out int hp)) || hp < minValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.hpTextBox02.Focus();
                this.hpTextBox02.SelectAll();
            }

            else if (!(Int32.TryParse(this.fpTextBox02.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.fpTextBox02.Focus();
                this.fpTextBox02.SelectAll();
            }

            else if (!(Int32.TryParse(this.moveTextBox02.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.moveTextBox02.Focus();
                this.moveTextBox02.SelectAll();
            }

            else if (!(Int32.TryParse(this.dodgeTextBox02.Text, out int dodge)) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dodgeTextBox02.Focus();
                this.dodgeTextBox02.SelectAll();
            }

            else
            {
                // Current points are overwritten only when confirmed or on the first Set.
                if (questionResult == DialogResult.Yes)
                {
                    // From now on this button prompts before resetting.
                    this.setCharButton02.Text = "Reset";

                    //Lock the boxes for data entry for hp,fp,etc.
                    lockInputBoxes02(sender, e);

                    charHP02 = hp; charFP02 = fp; charMove02 = move; charDodge02 = dodge;
                    //Set current HP and FP to base levels.
                    curHP02 = charHP02;
                    curFP02 = charFP02;

                    this.curHPLabel02.Text = curHP02.ToString();
                    this.curFPLabel02.Text = curFP02.ToString();

                    this.fpStatusLabel02.Text = "";
                    this.hpStatusLabel02.Text = "";
                    this.moveStatusLabel02.Text = "";


                    updateLabels02(sender, e);
                }
            }
        }

        //HP up button.
        private void hpUpButton02_Click(object sender, EventArgs e)
        {
            if (curHP02 < charHP02) { curHP02++; }

            updateLabels02(sender, e);
        }

        //HP down button.
        private void hpDownButton02_Click(object sender, EventArgs e)
        {
            // The HP floor is -10 times the base, for example -120 for base 12, or 0 in energy
            // reserve mode. It is tested by equality.
            int lowestValue = -10 * charHP02;

            //If energy reserve is checked, then it will allow it to set zero HP.
            if (energyReserveCheckBox02.Checked == true)
            { lowestValue = 0; }

            if (curHP02 != lowestValue)
            { curHP02--; }

            updateLabels02(sender, e);
        }

        //HP up step button. Calls hpUpButton02_Click upDownCountNumber times.
        private void hpUpTenButton02_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpUpButton02_Click(sender, e);
            }
        }

        //HP down step button. Calls hpDownButton02_Click upDownCountNumber times.
        private void hpDownTenButton02_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpDownButton02_Click(sender, e);
            }
        }

        //FP up button
        private void fpUpButton02_Click(object sender, EventArgs e)
        {
            if (curFP02 < charFP02) { curFP02++; }

            updateLabels02(sender, e);
        }

        //FP down button
        private void fpDownButton02_Click(object sender, EventArgs e)
        {
            // The FP floor is minus the base, or 0 in energy reserve mode.
            int lowestValue = -charFP02;

            //If energy reserve is checked, then it will allow it to set zero FP.
            if (energyReserveCheckBox02.Checked == true)
            { lowestValue = 0; }

            //Knocks off HP with negative overflow FP.
            if (curFP02 <= 0 && curFP02 > lowestValue)
            { this.hpDownButton02_Click(sender, e); }

            // Example: base FP 10 and FP 0 costs one HP and leaves FP at -1, because the HP check
            // above runs first.
            if (curFP02 != lowestValue)
            { curFP02--; }

            updateLabels02(sender, e);
        }

        //FP up step button. Calls fpUpButton02_Click upDownCountNumber times.
        private void fpUpTenButton02_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton02_Click(sender, e);
            }

        }

        //FP down step button. Calls fpDownButton02_Click upDownCountNumber times.
        private void fpDownTenButton02_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                this.fpDownButton02_Click(sender, e);
            }
        }

        //Updates labels for status text, current HP, current FP, and Move status text.
        private void updateLabels02(object sender, EventArgs e)
        {
            //Sets the current HP and FP labels..
            curHPLabel02.Text = curHP02.ToString();
            curFPLabel02.Text = curFP02.ToString();

            string hpStatusText, fpStatusText, moveStatusText, hpColorText, fpColorText, moveColorText;
            int updatedMove, updatedDodge;

            // Move and dodge are derived from the base values and current points by the shared
            // updateLabels.
            updateLabels(charHP02, charFP02, curHP02, curFP02, charMove02, charDodge02, out updatedMove, out updatedDodge, out hpStatusText, out fpStatusText, out moveStatusText, out hpColorText, out fpColorText, out moveColorText);

            hpStatusLabel02.Text = hpStatusText;
            hpStatusLabel02.ForeColor = Color.FromName(hpColorText);
            fpStatusLabel02.Text = fpStatusText;
            fpStatusLabel02.ForeColor = Color.FromName(fpColorText);

            curMoveLabel02.Text = updatedMove.ToString();
            curDodgeLabel02.Text = updatedDodge.ToString();
            moveStatusLabel02.Text = moveStatusText;
            moveStatusLabel02.ForeColor = Color.FromName(moveColorText);
        }

        //If the energy reserve box is checked, half disables the HP and FP, and hides the move and dodge status text.
        private void energyReserveCheckBox02_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox02.Checked == true)
            {
                //Shows/Hides the following labels.
                fpStatusLabel02.Visible = false;
                hpStatusLabel02.Visible = false;
                moveStatusLabel02.Visible = false;
                dodgeTextBox02.Visible = false;
                moveTextBox02.Visible = false;
                curMoveLabel02.Visible = false;
                curDodgeLabel02.Visible = false;
                characterNameTextBox02.Visible = false;
                energyReserveLabel02.Visible = true;

                //Replaces the move value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(moveTextBox02.Text, out charMove02)) || charMove02 < 1)
                { moveTextBox02.Text = "5"; }

                //Replaces the dodge value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(dodgeTextBox02.Text, out charDodge02)) || charDodge02 < 1)
                { dodgeTextBox02.Text = "8"; }

                //Raises negative FP and HP to zero.
                if (curFP02 < 0) { curFP02 = 0; }
                // This raises values below zero to the zero floor, which the equality checks could
                // otherwise skip past.
                if (curHP02 < 0) { curHP02 = 0; }
            }

            else
            {
                //Shows/Hides the following labels.
                fpStatusLabel02.Visible = true;
                hpStatusLabel02.Visible = true;
                moveStatusLabel02.Visible = true;
                dodgeTextBox02.Visible = true;
                moveTextBox02.Visible = true;
                curMoveLabel02.Visible = true;
                curDodgeLabel02.Visible = true;
                characterNameTextBox02.Visible = true;
                energyReserveLabel02.Visible = false;
            }

            updateLabels02(sender, e);
        }

        //***************End of Character02***************

        //***************Character03***************

        //Show stop watch timer
        private void timerButton03_Click(object sender, EventArgs e)
        {
            // Opens a new, separate stopwatch window for character 03 on every click.
            MyTimer mtTimer = new MyTimer();

            mtTimer.nameTextBox.Text = characterNameTextBox03.Text;
            mtTimer.Text = "00:00 - " + characterNameTextBox03.Text;
            mtTimer.Show();
        }

        //Disables data entry for hp,fp,etc.
        private void lockInputBoxes03(object sender, System.EventArgs e)
        {
            // Setting Checked raises CheckedChanged only when the value changes, so this does not
            // loop.
            lockCheckBox03.Checked = true;
            characterNameTextBox03.Enabled = false;
            hpTextBox03.Enabled = false;
            fpTextBox03.Enabled = false;
            moveTextBox03.Enabled = false;
            dodgeTextBox03.Enabled = false;
            energyReserveCheckBox03.Enabled = false;
            energyReserveLabel03.Enabled = false;
        }

        //Enables data entry for hp,fp,etc.
        private void unlockInputBoxes03(object sender, System.EventArgs e)
        {
            lockCheckBox03.Checked = false;
            characterNameTextBox03.Enabled = true;
            hpTextBox03.Enabled = true;
            fpTextBox03.Enabled = true;
            moveTextBox03.Enabled = true;
            dodgeTextBox03.Enabled = true;
            energyReserveCheckBox03.Enabled = true;
            energyReserveLabel03.Enabled = true;
        }

        //Chooses to unlock or lock data entry fields.
        private void lockCheckBox03_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox03.Checked == true)
            {
                lockInputBoxes03(sender, e);
            }
            else
            {
                unlockInputBoxes03(sender, e);
            }
        }

        //Validates data entered and resets HP and FP to base numbers 
        private void setCharButton03_Click(object sender, EventArgs e)
        {

            // Defaults to Yes, so only a Reset on a locked character asks for confirmation.
            DialogResult questionResult = DialogResult.Yes;

            // The minimum for HP, FP and Move is 1, or 0 with energy reserve. Dodge needs at least
            // 1.
            int minValue = 1;

            //Signifies whether energy reserve is checked or not.
            if (energyReserveCheckBox03.Checked == true) { minValue = 0; }

            //If the this Character button is set at Reset, will ask if you are sure you want to reset HP and FP.
            if (lockCheckBox03.Checked && (this.setCharButton03.Text == "Reset"))
            {
                questionResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //Validates data and shows messagebox if error.
            if (characterNameTextBox03.Text == "" && !energyReserveCheckBox03.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.characterNameTextBox03.Focus();
            }

            else if (!(Int32.TryParse(this.hpTextBox03.Text, out int hp)) || hp < minValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.hpTextBox03.Focus();
                this.hpTextBox03.SelectAll();
            }

            else if (!(Int32.TryParse(this.fpTextBox03.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.fpTextBox03.Focus();
                this.fpTextBox03.SelectAll();
            }

            else if (!(Int32.TryParse(this.moveTextBox03.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.moveTextBox03.Focus();
                this.moveTextBox03.SelectAll();
            }

            else if (!(Int32.TryParse(this.dodgeTextBox03.Text, out int dodge)) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dodgeTextBox03.Focus();
                this.dodgeTextBox03.SelectAll();
            }

            else
            {
                if (questionResult == DialogResult.Yes)
                {
                    // From now on this button prompts before resetting.
                    this.setCharButton03.Text = "Reset";

                    //Lock the boxes for data entry for hp,fp,etc.
                    lockInputBoxes03(sender, e);

                    charHP03 = hp; charFP03 = fp; charMove03 = move; charDodge03 = dodge;
                    //Set current HP and FP to base levels.
                    curHP03 = charHP03;
                    curFP03 = charFP03;

                    this.curHPLabel03.Text = curHP03.ToString();
                    this.curFPLabel03.Text = curFP03.ToString();

                    this.fpStatusLabel03.Text = "";
                    this.hpStatusLabel03.Text = "";
                    this.moveStatusLabel03.Text = "";


                    updateLabels03(sender, e);
                }
            }
        }

        //HP up button.
        private void hpUpButton03_Click(object sender, EventArgs e)
        {
            if (curHP03 < charHP03) { curHP03++; }

            updateLabels03(sender, e);
        }

        //HP down button.
        private void hpDownButton03_Click(object sender, EventArgs e)
        {
            // The HP floor is -10 times the base, or 0 with energy reserve, and it is checked by
            // equality.
            int lowestValue = -10 * charHP03;

            //If energy reserve is checked, then it will allow it to set zero HP.
            if (energyReserveCheckBox03.Checked == true)
            { lowestValue = 0; }

            if (curHP03 != lowestValue)
            { curHP03--; }

            updateLabels03(sender, e);
        }

        //HP up step button. Calls hpUpButton03_Click upDownCountNumber times.
        private void hpUpTenButton03_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpUpButton03_Click(sender, e);
            }
        }

        //HP down step button. Calls hpDownButton03_Click upDownCountNumber times.
        private void hpDownTenButton03_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                hpDownButton03_Click(sender, e);
            }
        }

        //FP up button
        private void fpUpButton03_Click(object sender, EventArgs e)
        {
            if (curFP03 < charFP03) { curFP03++; }

            updateLabels03(sender, e);
        }

        //FP down button
        private void fpDownButton03_Click(object sender, EventArgs e)
        {
            // The FP floor is minus the base, or 0 with energy reserve.
            int lowestValue = -charFP03;

            //If energy reserve is checked, then it will allow it to set zero FP.
            if (energyReserveCheckBox03.Checked == true)
            { lowestValue = 0; }

            //Knocks off HP with negative overflow FP.
            if (curFP03 <= 0 && curFP03 > lowestValue)
            { this.hpDownButton03_Click(sender, e); }

            // One HP is taken first, when FP is at or below zero and above the floor. With energy
            // reserve this never happens.
            if (curFP03 != lowestValue)
            { curFP03--; }

            updateLabels03(sender, e);
        }

        //FP up step button. Calls fpUpButton03_Click upDownCountNumber times.
        private void fpUpTenButton03_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                fpUpButton03_Click(sender, e);
            }

        }

        //FP down step button. Calls fpDownButton03_Click upDownCountNumber times.
        private void fpDownTenButton03_Click(object sender, EventArgs e)
        {
            int x;

            for (x = 1; x <= upDownCountNumber; x++)
            {
                this.fpDownButton03_Click(sender, e);
            }
        }

        //Updates labels for status text, current HP, current FP, and Move status text.
        private void updateLabels03(object sender, EventArgs e)
        {
            //Sets the current HP and FP labels..
            curHPLabel03.Text = curHP03.ToString();
            curFPLabel03.Text = curFP03.ToString();

            string hpStatusText, fpStatusText, moveStatusText, hpColorText, fpColorText, moveColorText;
            int updatedMove, updatedDodge;

            // Move and dodge are derived here from the base values and current points.
            updateLabels(charHP03, charFP03, curHP03, curFP03, charMove03, charDodge03, out updatedMove, out updatedDodge, out hpStatusText, out fpStatusText, out moveStatusText, out hpColorText, out fpColorText, out moveColorText);

            hpStatusLabel03.Text = hpStatusText;
            hpStatusLabel03.ForeColor = Color.FromName(hpColorText);
            fpStatusLabel03.Text = fpStatusText;
            fpStatusLabel03.ForeColor = Color.FromName(fpColorText);

            curMoveLabel03.Text = updatedMove.ToString();
            curDodgeLabel03.Text = updatedDodge.ToString();
            moveStatusLabel03.Text = moveStatusText;
            moveStatusLabel03.ForeColor = Color.FromName(moveColorText);

        }

        //If the energy reserve box is checked, half disables the HP and FP, and hides the move and dodge status text.
        private void energyReserveCheckBox03_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox03.Checked == true)
            {
                //Shows/Hides the following labels.
                fpStatusLabel03.Visible = false;
                hpStatusLabel03.Visible = false;
                moveStatusLabel03.Visible = false;
                dodgeTextBox03.Visible = false;
                moveTextBox03.Visible = false;
                curMoveLabel03.Visible = false;
                curDodgeLabel03.Visible = false;
                characterNameTextBox03.Visible = false;
                energyReserveLabel03.Visible = true;

                //Replaces the move value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(moveTextBox03.Text, out charMove03)) || charMove03 < 1)
                { moveTextBox03.Text = "5"; }

                //Replaces the dodge value with a default when it is not numeric or less than one.
                if (!(Int32.TryParse(dodgeTextBox03.Text, out charDodge03)) || charDodge03 < 1)
                { dodgeTextBox03.Text = "8"; }

                //Raises negative FP and HP to zero.
                if (curFP03 < 0) { curFP03 = 0; }
                // This raises values below zero to the zero floor, which the equality checks could
                // otherwise skip past.
                if (curHP03 < 0) { curHP03 = 0; }
            }

            else
            {
                //Shows/Hides the following labels.
                fpStatusLabel03.Visible = true;
                hpStatusLabel03.Visible = true;
                moveStatusLabel03.Visible = true;
                dodgeTextBox03.Visible = true;
                moveTextBox03.Visible = true;
                curMoveLabel03.Visible = true;
                curDodgeLabel03.Visible = true;
                characterNameTextBox03.Visible = true;
                energyReserveLabel03.Visible = false;
            }

            updateLabels03(sender, e);
        }

        //***************End of Character03***************

        //***************Character04***************

        //Show stop watch timer
        private void timerButton04_Click(object sender, EventArgs e)
        {
            // Opens a new, separate stopwatch window for character 04 on every click.
            MyTimer mtTimer = new MyTimer();

            mtTimer.nameTextBox.Text = characterNameTextBox04.Text;
            mtTimer.Text = "00:00 - " + characterNameTextBox04.Text;
            mtTimer.Show();
        }

        //Disables data entry for hp,fp,etc.
        private void lockInputBoxes04(object sender, System.EventArgs e)
        {
            // Setting Checked raises CheckedChanged only when the value changes, so this does not
            // loop.
            lockCheckBox04.Checked = true;
            characterNameTextBox04.Enabled = false;
            hpTextBox04.Enabled = false;
            fpTextBox04.Enabled = false;
            moveTextBox04.Enabled = false;
            dodgeTextBox04.Enabled = false;
            energyReserveCheckBox04.Enabled = false;
            energyReserveLabel04.Enabled = false;
        }

        //Enables data entry for hp,fp,etc.
        private void unlockInputBoxes04(object sender, System.EventArgs e)
        {
            lockCheckBox04.Checked = false;
            characterNameTextBox04.Enabled = true;
            hpTextBox04.Enabled = true;
            fpTextBox04.Enabled = true;
            moveTextBox04.Enabled = true;
            dodgeTextBox04.Enabled = true;
            energyReserveCheckBox04.Enabled = true;
            energyReserveLabel04.Enabled = true;
        }

        //Chooses to unlock or lock data entry fields.
        private void lockCheckBox04_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox04.Checked == true)
            {
                lockInputBoxes04(sender, e);
            }
            else
            {
                unlockInputBoxes04(sender, e);
            }
        }

        //Validates data entered and resets HP and FP to base numbers 
        private void setCharButton04_Click(object sender, EventArgs e)
        {

            // Defaults to Yes, so only a Reset on a locked character asks for confirmation.
            DialogResult questionResult = DialogResult.Yes;

            // The minimum for HP, FP and Move is 1, or 0 with energy reserve. Dodge needs at least
            // 1.
            int minValue = 1;

            //Signifies whether energy reserve is checked or not.
            if (energyReserveCheckBox04.Checked == true) { minValue = 0; }

            //If the this Character button is set at Reset, will ask if you are sure you want to reset HP and FP.
            if (lockCheckBox04.Checked && (this.setCharButton04.Text == "Reset"))
            {
                questionResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }

            //Validates data and shows messagebox if error.
            if (characterNameTextBox04.Text == "" && !energyReserveCheckBox04.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.characterNameTextBox04.Focus();
            }

            else if (!(Int32.TryParse(this.hpTextBox04.Text, out int hp)) || hp < minValue)
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.hpTextBox04.Focus();
                this.hpTextBox04.SelectAll();
            }

            else if (!(Int32.TryParse(this.fpTextBox04.Text, out int fp)) || fp < minValue)
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.fpTextBox04.Focus();
                this.fpTextBox04.SelectAll();
            }

            else if (!(Int32.TryParse(this.moveTextBox04.Text, out int move)) || move < minValue)
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.moveTextBox04.Focus();
                this.moveTextBox04.SelectAll();
            }

            else if (!(Int32.TryParse(this.dodgeTextBox04.Text, out int dodge)) || dodge < 1)
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.dodgeTextBox04.Focus();
                this.dodgeTextBox04.SelectAll();
            }

            else
            {
                if (questionResult == DialogResult.Yes)
                {
                    // From now on this button prompts before resetting.
                    this.setCharButton04.Text = "Reset";

                    //Lock the boxes for data entry for hp,fp,etc.
                    lockInputBoxes04(sender, e);

                    charHP04 = hp; charFP04 = fp; charMove04 = move; charDodge04 = dodge;
                    //Set current HP and FP to base levels.
                    curHP04 = charHP04;
                    curFP04 = charFP04;

                    this.curHPLabel04.Text = curHP04.ToString();
                    this.curFPLabel04.Text = curFP04.ToString();

                    // The status texts are cleared, then rebuilt by updateLabels04.
                    this.fpStatusLabel04.Text = "";
                    this.hpStatusLabel04.Text = "";
                    this.moveStatusLabel04.Text = "";

                    updateLabels04(sender, e);
                }
            }
        }

        //HP up button.
        private void hpUpButton04_Click(object sender, EventArgs e)
        {
            // Healing never goes above the base HP.
            if (curHP04 < charHP04) { curHP04++; }

            updateLabels04(sender, e);
        }
    }
}
