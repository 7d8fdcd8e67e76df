using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {

        //  Character 11 Buttons and event handlers...

        private void fpUpButton11_Click(object sender, EventArgs e)
        {

            //  Bump up curFP until it equals the original charFP...
            if (curFP11 < charFP11)
            {
                curFP11 += 1;
            }

            //  Update our labels...
            updateLabels11(sender, e);
        }

        /// <summary>
        /// Outside Energy Reserve mode this step also costs one HP per click once FP is at or below
        /// zero. The HP step runs before FP is lowered, so it tests the FP value from before this
        /// click.
        /// </summary>
        private void fpDownButton11_Click(object sender, EventArgs e)
        {
            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox11.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charFP * -1...
            else
            {
                // The FP floor outside Energy Reserve mode is the negative of base FP. For example,
                // with charFP11 = 10, FP can slide from 10 down to -10.
                minValue = charFP11 * -1;
            }

            //  If curFP was at/below its 0 point, and they just clicked "FP down" we want to simulate HP down...
            if (curFP11 <= 0 && curFP11 > minValue)
            {
                hpDownButton11_Click(sender, e);
            }

            //  Check if curFP is at its minimum value, if it is then don't fall into this block...
            if (curFP11 == minValue)
            {
                //  curFP has hit its minimum value...
            }
            //  Still on the curFP sliding scale, roll the value down one notch...
            else
            {
                curFP11 -= 1;
            }

            //  Update our labels...
            updateLabels11(sender, e);
        }

        /// <summary>
        /// Repeats the single-step handler, so the cap and the labels are refreshed on every step.
        /// If upDownCountNumber is zero or less, nothing happens.
        /// </summary>
        private void fpUpTenButton11_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpUpButton11_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repeat goes through the single FP-down step, so outside Energy Reserve mode a run
        /// of steps below zero also lowers HP once per step.
        /// </summary>
        private void fpDownTenButton11_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpDownButton11_Click(sender, e);
            }
        }

        /// <summary>
        /// Copies this character's fields into locals, passes them to the shared updateLabels
        /// routine, and writes the returned status texts and colour names back to character 11's
        /// controls. The shared routine gets only values, not controls, which is why each character
        /// needs its own wrapper.
        /// </summary>
        private void updateLabels11(object sender, EventArgs e)
        {

            curHPLabel11.Text = curHP11.ToString();
            curFPLabel11.Text = curFP11.ToString();

            //  Some convenience variables because I'm lazy and don't want to define these temp variables everytime I update a label, that and I need
            //  two sets of these variables because when resetting a character the subroutine needs to know what labels to update, hence I need 
            //  two seperate sets of variables for each character...
            Int32 char1HP = charHP11;
            Int32 char1FP = charFP11;
            Int32 curr1HP = curHP11;
            Int32 curr1FP = curFP11;
            Int32 char1Move = charMove11;
            Int32 char1Dodge = charDodge11;

            //  Labels which will be filled with the current stats using the updateLabels() subroutine...
            string updateHPStatus;
            string updateFPStatus;
            string updateMoveStatus;

            //  Used to send new (unaltered) values from the next subroutine to house...
            Int32 newCurrMove;
            Int32 newCurrDodge;

            string updatedCurrHPColor;
            string updatedCurrFPColor;
            string updatedCurrMoveColor;

            // The Move and Dodge shown are what the shared routine returns, not the base values
            // typed in. The colours come back as names for Color.FromName.
            updateLabels(char1HP, char1FP, curr1HP, curr1FP, char1Move, char1Dodge,
                out newCurrMove, out newCurrDodge, out updateHPStatus, out updateFPStatus, out updateMoveStatus,
                out updatedCurrHPColor, out updatedCurrFPColor, out updatedCurrMoveColor);

            //  Update labels in this class/form...
            hpStatusLabel11.Text = updateHPStatus;
            hpStatusLabel11.ForeColor = Color.FromName(updatedCurrHPColor);

            fpStatusLabel11.Text = updateFPStatus;
            fpStatusLabel11.ForeColor = Color.FromName(updatedCurrFPColor);

            curMoveLabel11.Text = newCurrMove.ToString();
            curDodgeLabel11.Text = newCurrDodge.ToString();
            moveStatusLabel11.Text = updateMoveStatus;
            moveStatusLabel11.ForeColor = Color.FromName(updatedCurrMoveColor);
        }


        //  Toggle Energy Reserve OK/NOT OK...
        private void energyReserveCheckBox11_CheckedChanged(object sender, EventArgs e)
        {
            //  Look for Energy Reserve...
            if (energyReserveCheckBox11.Checked == true)
            {
                //  If ER = true, hide unnecessary things in ER view...
                fpStatusLabel11.Visible = false;
                hpStatusLabel11.Visible = false;
                moveStatusLabel11.Visible = false;
                dodgeTextBox11.Visible = false;
                moveTextBox11.Visible = false;
                curMoveLabel11.Visible = false;
                curDodgeLabel11.Visible = false;
                characterNameTextBox11.Visible = false;
                energyReserveLabel11.Visible = true;

                //  if curMove ends up < 1 (hence the ! operator below), set it to 5 as that seems a good base value...
                if (!(int.TryParse(moveTextBox11.Text.ToString(), out charMove11) == true && charMove11 >= 1))
                {
                    moveTextBox11.Text = "5";
                }
                //  if curDodge ends up < 1 (hence the ! operator below), set it to 8 as that seems a good base value...
                if (!(int.TryParse(dodgeTextBox11.Text.ToString(), out charDodge11) == true && charDodge11 >= 1))
                {
                    dodgeTextBox11.Text = "8";
                }

                //  Since ER allows negatives set it to 0..
                if (curFP11 < 0) { curFP11 = 0; }
                if (curHP11 < 0) { curHP11 = 0; }
            }

            //  set things back to normal on "Energy Reserve" being checked==FALSE...
            else
            {
                fpStatusLabel11.Visible = true;
                hpStatusLabel11.Visible = true;
                moveStatusLabel11.Visible = true;
                dodgeTextBox11.Visible = true;
                moveTextBox11.Visible = true;
                curMoveLabel11.Visible = true;
                curDodgeLabel11.Visible = true;
                characterNameTextBox11.Visible = true;
                energyReserveLabel11.Visible = false;
            }

            //  Update labels....
            updateLabels11(sender, e);
        }


        /// <summary>
        /// Each click opens a new, separate timer window for character 12. The title starts at
        /// "00:00" followed by the current name text.
        /// </summary>
        private void timerButton12_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox12.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox12.Text;

            newTimer.Show();

        }

        /// <summary>
        /// Setting Checked to true fires lockCheckBox12_CheckedChanged, which calls back into this
        /// method once. WinForms raises CheckedChanged only when the value actually changes, so the
        /// second call does not recurse further.
        /// </summary>
        private void lockInputBoxes12(object sender, EventArgs e)
        {
            //  Autoset lock to checked for user...
            lockCheckBox12.Checked = true;

            //  Disable the boxes...
            characterNameTextBox12.Enabled = false;
            hpTextBox12.Enabled = false;
            fpTextBox12.Enabled = false;
            moveTextBox12.Enabled = false;
            dodgeTextBox12.Enabled = false;

            //  While we're at it, lets disable the Energy Reserve display stuff as well...
            energyReserveCheckBox12.Enabled = false;
            energyReserveLabel12.Enabled = false;
        }

        /// <summary>
        /// Like the lock method, this re-enters itself once through CheckedChanged when the box was
        /// checked.
        /// </summary>
        private void unlockInputBoxes12(object sender, EventArgs e)
        {
            lockCheckBox12.Checked = false;

            characterNameTextBox12.Enabled = true;
            hpTextBox12.Enabled = true;
            fpTextBox12.Enabled = true;
            moveTextBox12.Enabled = true;
            dodgeTextBox12.Enabled = true;

            //  While we're at it, lets enable the Energy Reserve display stuff as well...
            energyReserveCheckBox12.Enabled = true;
            energyReserveLabel12.Enabled = true;
        }
        /// <summary>
        /// Both the lock checkbox and the Set/Reset button lead here. The checkbox state is the
        /// single switch between editable and locked inputs.
        /// </summary>
        private void lockCheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            //  If the lock is True, lock our input boxes...
            if (lockCheckBox12.Checked == true)
            {
                lockInputBoxes12(sender, e);
            }
            //  If the lock is False, unlock our input boxes...
            else
            {
                unlockInputBoxes12(sender, e);
            }
        }

        /// <summary>
        /// The first press sets the character. Later presses, once the text reads "Reset" and the
        /// inputs are locked, reset current HP and FP to base after a confirmation.
        /// </summary>
        private void setCharButton12_Click(object sender, EventArgs e)
        {

            //  Ask for user conformation if it's a reset that's about to be clicked...
            //  Default to YES on the response, I've found this to be less confusing to end users...
            DialogResult resetCheckResult = DialogResult.Yes;

            int minNumberLimiter;

            // In Energy Reserve mode, base HP, FP and Move may be 0. Otherwise they must be at
            // least 1. Dodge must always be at least 1.
            if (energyReserveCheckBox12.Checked == true)
            {
                minNumberLimiter = 0;
            }
            else
            {
                minNumberLimiter = 1;
            }

            // The confirmation is shown before the inputs are validated. Answering No still leaves
            // the validation messages to appear.
            if (lockCheckBox12.Checked == true && setCharButton12.Text == "Reset")
            {
                //  Ask for user conformation if it's a reset that's about to be clicked...
                //  Default to YES on the response, I've found this to be less confusing to end users...
                resetCheckResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }


            //  There's no character name entered, tell the user...
            if (characterNameTextBox12.Text == "" && !energyReserveCheckBox12.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox12.Focus();
            }
            //  Hp isn't numeric, tell the user...
            else if (!(int.TryParse(hpTextBox12.Text, out int hp) == true && hp >= minNumberLimiter))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox12.Focus();
                hpTextBox12.SelectAll();
            }
            //  Fp isn't numeric, tell the user...
            else if (!(int.TryParse(fpTextBox12.Text, out int fp) == true && fp >= minNumberLimiter))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox12.Focus();
                fpTextBox12.SelectAll();
            }
            //  Move isn't numeric, tell the user...
            else if (!(int.TryParse(moveTextBox12.Text, out int move) == true && move >= minNumberLimiter))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox12.Focus();
                moveTextBox12.SelectAll();
            }
            //  Dodge isn't numeric, tell the user...
            else if (!(int.TryParse(dodgeTextBox12.Text, out int dodge) == true && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox12.Focus();
                dodgeTextBox12.SelectAll();
            }
            //  All data entered is good...
            else
            {
                //  Only do the dialog result on a reset...
                if (resetCheckResult == DialogResult.Yes)
                {
                    //  Update button text from Set Character to Reset...
                    setCharButton12.Text = "Reset";

                    //  Lock input boxes...
                    lockInputBoxes12(sender, e);

                    charHP12 = hp; charFP12 = fp; charMove12 = move; charDodge12 = dodge;
                    // Current values restart at the base values, which are also the caps for the
                    // up buttons.
                    curHP12 = charHP12;
                    curFP12 = charFP12;

                    curHPLabel12.Text = curHP12.ToString();
                    curFPLabel12.Text = curFP12.ToString();

                    // The status texts are cleared before updateLabels12 fills them, so a failed
                    // update never leaves old text showing.
                    fpStatusLabel12.Text = "";
                    hpStatusLabel12.Text = "";
                    moveStatusLabel12.Text = "";

                    //  Update labels....
                    updateLabels12(sender, e);
                }
            }
        }


        private void hpUpButton12_Click(object sender, EventArgs e)
        {

            //  Bump up curHP until it equals the original charHP...
            if (curHP12 < charHP12)
            {
                curHP12 += 1;
            }

            //  Update our labels...
            updateLabels12(sender, e);
        }

        /// <summary>
        /// HP floor: 0 in Energy Reserve mode. Otherwise it is minus ten times base HP, so with
        /// charHP12 = 12 HP can reach -120.
        /// </summary>
        private void hpDownButton12_Click(object sender, EventArgs e)
        {
            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox12.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charHP * -10...
            else
            {
                minValue = (charHP12 * 10) * -1;
            }

            //  Check if curHP is at its minimum value, if it is then don't fall into this block...
            if (curHP12 == minValue)
            {
                //  curHP has hit its minimum value...
            }
            else
            {
                curHP12 -= 1;
            }

            //  Update our labels...
            updateLabels12(sender, e);
        }

        /// <summary>
        /// Repeats the single step upDownCountNumber times, refreshing the labels on each step.
        /// </summary>
        private void hpUpTenButton12_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpUpButton12_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repeat stops at the same floor as a single click.
        /// </summary>
        private void hpDownTenButton12_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpDownButton12_Click(sender, e);
            }
        }


        private void fpUpButton12_Click(object sender, EventArgs e)
        {

            //  Bump up curFP until it equals the original charFP...
            if (curFP12 < charFP12)
            {
                curFP12 += 1;
            }

            //  Update our labels...
            updateLabels12(sender, e);
        }

        /// <summary>
        /// Outside Energy Reserve mode, each click at or below zero FP first lowers HP, then lowers FP.
        /// </summary>
        private void fpDownButton12_Click(object sender, EventArgs e)
        {

            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox12.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charFP * -1...
            else
            {
                minValue = charFP12 * -1;
            }

            //  If curFP was at/below its 0 point, and they just clicked "FP down" we want to simulate HP down...
            if (curFP12 <= 0 && curFP12 > minValue)
            {
                hpDownButton12_Click(sender, e);
            }

            //  Check if curFP is at its minimum value, if it is then don't fall into this block...
            if (curFP12 == minValue)
            {
                //  curFP has hit its minimum value...
            }
            //  Still on the curFP sliding scale, roll the value down one notch...
            else
            {
                curFP12 -= 1;
            }

            //  Update our labels...
            updateLabels12(sender, e);
        }

        private void fpUpTenButton12_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpUpButton12_Click(sender, e);
            }
        }

        /// <summary>
        /// Each repeat can also cost HP through the single-step handler.
        /// </summary>
        private void fpDownTenButton12_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpDownButton12_Click(sender, e);
            }
        }


        /// <summary>
        /// Character 12's wrapper around the shared updateLabels routine. It reads this character's
        /// fields and writes the results to this character's labels.
        /// </summary>
        private void updateLabels12(object sender, EventArgs e)
        {

            curHPLabel12.Text = curHP12.ToString();
            curFPLabel12.Text = curFP12.ToString();

            //  Some convenience variables because I'm lazy and don't want to define these temp variables everytime I update a label, that and I need
            //  two sets of these variables because when resetting a character the subroutine needs to know what labels to update, hence I need 
            //  two seperate sets of variables for each character...
            Int32 char2HP = charHP12;
            Int32 char2FP = charFP12;
            Int32 curr2HP = curHP12;
            Int32 curr2FP = curFP12;
            Int32 char2Move = charMove12;
            Int32 char2Dodge = charDodge12;

            //  Labels which will be filled with the current stats using the updateLabels() subroutine...
            string updateHPStatus;
            string updateFPStatus;
            string updateMoveStatus;

            //  Used to send new (unaltered) values from the next subroutine to house...
            Int32 newCurrMove;
            Int32 newCurrDodge;

            string updatedCurrHPColor;
            string updatedCurrFPColor;
            string updatedCurrMoveColor;

            updateLabels(char2HP, char2FP, curr2HP, curr2FP, char2Move, char2Dodge,
                out newCurrMove, out newCurrDodge, out updateHPStatus, out updateFPStatus, out updateMoveStatus,
                out updatedCurrHPColor, out updatedCurrFPColor, out updatedCurrMoveColor);

            //  Update labels in this class/form...
            hpStatusLabel12.Text = updateHPStatus;
            hpStatusLabel12.ForeColor = Color.FromName(updatedCurrHPColor);

            fpStatusLabel12.Text = updateFPStatus;
            fpStatusLabel12.ForeColor = Color.FromName(updatedCurrFPColor);

            curMoveLabel12.Text = newCurrMove.ToString();
            curDodgeLabel12.Text = newCurrDodge.ToString();
            moveStatusLabel12.Text = updateMoveStatus;
            moveStatusLabel12.ForeColor = Color.FromName(updatedCurrMoveColor);
        }


        //  Toggle Energy Reserve OK/NOT OK...
        private void energyReserveCheckBox12_CheckedChanged(object sender, EventArgs e)
        {
            //  Look for Energy Reserve...
            if (energyReserveCheckBox12.Checked == true)
            {
                //  If ER = true, hide unnecessary things in ER view...
                fpStatusLabel12.Visible = false;
                hpStatusLabel12.Visible = false;
                moveStatusLabel12.Visible = false;
                dodgeTextBox12.Visible = false;
                moveTextBox12.Visible = false;
                curMoveLabel12.Visible = false;
                curDodgeLabel12.Visible = false;
                characterNameTextBox12.Visible = false;
                energyReserveLabel12.Visible = true;

                //  if curMove ends up < 1 (hence the ! operator below), set it to 5 as that seems a good base value...
                if (!(int.TryParse(moveTextBox12.Text.ToString(), out charMove12) == true && charMove12 >= 1))
                {
                    moveTextBox12.Text = "5";
                }
                //  if curDodge ends up < 1 (hence the ! operator below), set it to 8 as that seems a good base value...
                if (!(int.TryParse(dodgeTextBox12.Text.ToString(), out charDodge12) == true && charDodge12 >= 1))
                {
                    dodgeTextBox12.Text = "8";
                }

                //  Since ER allows negatives set it to 0..
                if (curFP12 < 0) { curFP12 = 0; }
                if (curHP12 < 0) { curHP12 = 0; }
            }

            //  set things back to normal on "Energy Reserve" being checked==FALSE...
            else
            {
                fpStatusLabel12.Visible = true;
                hpStatusLabel12.Visible = true;
                moveStatusLabel12.Visible = true;
                dodgeTextBox12.Visible = true;
                moveTextBox12.Visible = true;
                curMoveLabel12.Visible = true;
                curDodgeLabel12.Visible = true;
                characterNameTextBox12.Visible = true;
                energyReserveLabel12.Visible = false;
            }

            //  Update labels....
            updateLabels12(sender, e);
        }



        //  Character 13 Buttons and event handlers...

        private void timerButton13_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox13.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox13.Text;

            newTimer.Show();

        }

        /// <summary>
        /// Setting Checked fires CheckedChanged, which calls this method one more time and then
        /// stops because the value no longer changes.
        /// </summary>
        private void lockInputBoxes13(object sender, EventArgs e)
        {
            //  Autoset lock to checked for user...
            lockCheckBox13.Checked = true;

            //  Disable the boxes...
            characterNameTextBox13.Enabled = false;
            hpTextBox13.Enabled = false;
            fpTextBox13.Enabled = false;
            moveTextBox13.Enabled = false;
            dodgeTextBox13.Enabled = false;

            //  While we're at it, lets disable the Energy Reserve display stuff as well...
            energyReserveCheckBox13.Enabled = false;
            energyReserveLabel13.Enabled = false;
        }

        private void unlockInputBoxes13(object sender, EventArgs e)
        {
            lockCheckBox13.Checked = false;

            characterNameTextBox13.Enabled = true;
            hpTextBox13.Enabled = true;
            fpTextBox13.Enabled = true;
            moveTextBox13.Enabled = true;
            dodgeTextBox13.Enabled = true;

            //  While we're at it, lets enable the Energy Reserve display stuff as well...
            energyReserveCheckBox13.Enabled = true;
            energyReserveLabel13.Enabled = true;
        }
        private void lockCheckBox13_CheckedChanged(object sender, EventArgs e)
        {
            //  If the lock is True, lock our input boxes...
            if (lockCheckBox13.Checked == true)
            {
                lockInputBoxes13(sender, e);
            }
            //  If the lock is False, unlock our input boxes...
            else
            {
                unlockInputBoxes13(sender, e);
            }
        }

        /// <summary>
        /// The first press sets the values. After that, while locked with the text "Reset", a press
        /// asks before restoring current HP and FP to base.
        /// </summary>
        private void setCharButton13_Click(object sender, EventArgs e)
        {

            //  Ask for user conformation if it's a reset that's about to be clicked...
            //  Default to YES on the response, I've found this to be less confusing to end users...
            DialogResult resetCheckResult = DialogResult.Yes;

            int minNumberLimiter;

            // In Energy Reserve mode, 0 is accepted for HP, FP and Move. Otherwise the minimum is
            // 1.
            if (energyReserveCheckBox13.Checked == true)
            {
                minNumberLimiter = 0;
            }
            else
            {
                minNumberLimiter = 1;
            }

            if (lockCheckBox13.Checked == true && setCharButton13.Text == "Reset")
            {
                //  Ask for user conformation if it's a reset that's about to be clicked...
                //  Default to YES on the response, I've found this to be less confusing to end users...
                resetCheckResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }


            //  There's no character name entered, tell the user...
            if (characterNameTextBox13.Text == "" && !energyReserveCheckBox13.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox13.Focus();
            }
            //  Hp isn't numeric, tell the user...
            else if (!(int.TryParse(hpTextBox13.Text, out int hp) == true && hp >= minNumberLimiter))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox13.Focus();
                hpTextBox13.SelectAll();
            }
            //  Fp isn't numeric, tell the user...
            else if (!(int.TryParse(fpTextBox13.Text, out int fp) == true && fp >= minNumberLimiter))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox13.Focus();
                fpTextBox13.SelectAll();
            }
            //  Move isn't numeric, tell the user...
            else if (!(int.TryParse(moveTextBox13.Text, out int move) == true && move >= minNumberLimiter))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox13.Focus();
                moveTextBox13.SelectAll();
            }
            //  Dodge isn't numeric, tell the user...
            else if (!(int.TryParse(dodgeTextBox13.Text, out int dodge) == true && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox13.Focus();
                dodgeTextBox13.SelectAll();
            }
            //  All data entered is good...
            else
            {
                //  Only do the dialog result on a reset...
                if (resetCheckResult == DialogResult.Yes)
                {
                    //  Update button text from Set Character to Reset...
                    setCharButton13.Text = "Reset";

                    //  Lock input boxes...
                    lockInputBoxes13(sender, e);

                    charHP13 = hp; charFP13 = fp; charMove13 = move; charDodge13 = dodge;
                    // A reset restores current values only to base; Move and Dodge are recomputed
                    // by updateLabels13.
                    curHP13 = charHP13;
                    curFP13 = charFP13;

                    curHPLabel13.Text = curHP13.ToString();
                    curFPLabel13.Text = curFP13.ToString();

                    fpStatusLabel13.Text = "";
                    hpStatusLabel13.Text = "";
                    moveStatusLabel13.Text = "";

                    //  Update labels....
                    updateLabels13(sender, e);
                }
            }
        }


        private void hpUpButton13_Click(object sender, EventArgs e)
        {

            //  Bump up curHP until it equals the original charHP...
            if (curHP13 < charHP13)
            {
                curHP13 += 1;
            }

            //  Update our labels...
            updateLabels13(sender, e);
        }

        /// <summary>
        /// Outside Energy Reserve mode the HP floor is -10 x base HP. For example, base 8 gives -80.
        /// </summary>
        private void hpDownButton13_Click(object sender, EventArgs e)
        {
            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox13.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charHP * -10...
            else
            {
                minValue = (charHP13 * 10) * -1;
            }

            //  Check if curHP is at its minimum value, if it is then don't fall into this block...
            if (curHP13 == minValue)
            {
                //  curHP has hit its minimum value...
            }
            else
            {
                curHP13 -= 1;
            }

            //  Update our labels...
            updateLabels13(sender, e);
        }

        private void hpUpTenButton13_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpUpButton13_Click(sender, e);
            }
        }

        private void hpDownTenButton13_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpDownButton13_Click(sender, e);
            }
        }


        private void fpUpButton13_Click(object sender, EventArgs e)
        {

            //  Bump up curFP until it equals the original charFP...
            if (curFP13 < charFP13)
            {
                curFP13 += 1;
            }

            //  Update our labels...
            updateLabels13(sender, e);
        }

        /// <summary>
        /// Outside Energy Reserve mode the FP floor is -charFP13. Steps at or below zero FP also lower
        /// HP first.
        /// </summary>
        private void fpDownButton13_Click(object sender, EventArgs e)
        {

            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox13.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charFP * -1...
            else
            {
                minValue = charFP13 * -1;
            }

            //  If curFP was at/below its 0 point, and they just clicked "FP down" we want to simulate HP down...
            if (curFP13 <= 0 && curFP13 > minValue)
            {
                hpDownButton13_Click(sender, e);
            }

            //  Check if curFP is at its minimum value, if it is then don't fall into this block...
            if (curFP13 == minValue)
            {
                //  curFP has hit its minimum value...
            }
            //  Still on the curFP sliding scale, roll the value down one notch...
            else
            {
                curFP13 -= 1;
            }

            //  Update our labels...
            updateLabels13(sender, e);
        }

        private void fpUpTenButton13_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpUpButton13_Click(sender, e);
            }
        }

        private void fpDownTenButton13_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpDownButton13_Click(sender, e);
            }
        }


        /// <summary>
        /// Character 13's wrapper around the shared updateLabels routine.
        /// </summary>
        private void updateLabels13(object sender, EventArgs e)
        {

            curHPLabel13.Text = curHP13.ToString();
            curFPLabel13.Text = curFP13.ToString();

            //  Some convenience variables because I'm lazy and don't want to define these temp variables everytime I update a label, that and I need
            //  two sets of these variables because when resetting a character the subroutine needs to know what labels to update, hence I need 
            //  two seperate sets of variables for each character...
            Int32 char3HP = charHP13;
            Int32 char3FP = charFP13;
            Int32 curr3HP = curHP13;
            Int32 curr3FP = curFP13;
            Int32 char3Move = charMove13;
            Int32 char3Dodge = charDodge13;

            //  Labels which will be filled with the current stats using the updateLabels() subroutine...
            string updateHPStatus;
            string updateFPStatus;
            string updateMoveStatus;

            //  Used to send new (unaltered) values from the next subroutine to house...
            Int32 newCurrMove;
            Int32 newCurrDodge;

            string updatedCurrHPColor;
            string updatedCurrFPColor;
            string updatedCurrMoveColor;

            updateLabels(char3HP, char3FP, curr3HP, curr3FP, char3Move, char3Dodge,
                out newCurrMove, out newCurrDodge, out updateHPStatus, out updateFPStatus, out updateMoveStatus,
                out updatedCurrHPColor, out updatedCurrFPColor, out updatedCurrMoveColor);

            //  Update labels in this class/form...
            hpStatusLabel13.Text = updateHPStatus;
            hpStatusLabel13.ForeColor = Color.FromName(updatedCurrHPColor);

            fpStatusLabel13.Text = updateFPStatus;
            fpStatusLabel13.ForeColor = Color.FromName(updatedCurrFPColor);

            curMoveLabel13.Text = newCurrMove.ToString();
            curDodgeLabel13.Text = newCurrDodge.ToString();
            moveStatusLabel13.Text = updateMoveStatus;
            moveStatusLabel13.ForeColor = Color.FromName(updatedCurrMoveColor);
        }


        //  Toggle Energy Reserve OK/NOT OK...
        private void energyReserveCheckBox13_CheckedChanged(object sender, EventArgs e)
        {
            //  Look for Energy Reserve...
            if (energyReserveCheckBox13.Checked == true)
            {
                //  If ER = true, hide unnecessary things in ER view...
                fpStatusLabel13.Visible = false;
                hpStatusLabel13.Visible = false;
                moveStatusLabel13.Visible = false;
                dodgeTextBox13.Visible = false;
                moveTextBox13.Visible = false;
                curMoveLabel13.Visible = false;
                curDodgeLabel13.Visible = false;
                characterNameTextBox13.Visible = false;
                energyReserveLabel13.Visible = true;

                //  if curMove ends up < 1 (hence the ! operator below), set it to 5 as that seems a good base value...
                if (!(int.TryParse(moveTextBox13.Text.ToString(), out charMove13) == true && charMove13 >= 1))
                {
                    moveTextBox13.Text = "5";
                }
                //  if curDodge ends up < 1 (hence the ! operator below), set it to 8 as that seems a good base value...
                if (!(int.TryParse(dodgeTextBox13.Text.ToString(), out charDodge13) == true && charDodge13 >= 1))
                {
                    dodgeTextBox13.Text = "8";
                }

                //  Since ER allows negatives set it to 0..
                if (curFP13 < 0) { curFP13 = 0; }
                if (curHP13 < 0) { curHP13 = 0; }
            }

            //  set things back to normal on "Energy Reserve" being checked==FALSE...
            else
            {
                fpStatusLabel13.Visible = true;
                hpStatusLabel13.Visible = true;
                moveStatusLabel13.Visible = true;
                dodgeTextBox13.Visible = true;
                moveTextBox13.Visible = true;
                curMoveLabel13.Visible = true;
                curDodgeLabel13.Visible = true;
                characterNameTextBox13.Visible = true;
                energyReserveLabel13.Visible = false;
            }

            //  Update labels....
            updateLabels13(sender, e);
        }


        //  Character 14 Buttons and event handlers...

        private void timerButton14_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox14.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox14.Text;

            newTimer.Show();

        }

        /// <summary>
        /// Setting Checked re-enters this method once through CheckedChanged.
        /// </summary>
        private void lockInputBoxes14(object sender, EventArgs e)
        {
            //  Autoset lock to checked for user...
            lockCheckBox14.Checked = true;

            //  Disable the boxes...
            characterNameTextBox14.Enabled = false;
            hpTextBox14.Enabled = false;
            fpTextBox14.Enabled = false;
            moveTextBox14.Enabled = false;
            dodgeTextBox14.Enabled = false;

            //  While we're at it, lets disable the Energy Reserve display stuff as well...
            energyReserveCheckBox14.Enabled = false;
            energyReserveLabel14.Enabled = false;
        }

        private void unlockInputBoxes14(object sender, EventArgs e)
        {
            lockCheckBox14.Checked = false;

            characterNameTextBox14.Enabled = true;
            hpTextBox14.Enabled = true;
            fpTextBox14.Enabled = true;
            moveTextBox14.Enabled = true;
            dodgeTextBox14.Enabled = true;

            //  While we're at it, lets enable the Energy Reserve display stuff as well...
            energyReserveCheckBox14.Enabled = true;
            energyReserveLabel14.Enabled = true;
        }
        private void lockCheckBox14_CheckedChanged(object sender, EventArgs e)
        {
            //  If the lock is True, lock our input boxes...
            if (lockCheckBox14.Checked == true)
            {
                lockInputBoxes14(sender, e);
            }
            //  If the lock is False, unlock our input boxes...
            else
            {
                unlockInputBoxes14(sender, e);
            }
        }

        /// <summary>
        /// The reset confirmation defaults to Yes, so only an explicit No cancels a reset.
        /// </summary>
        private void setCharButton14_Click(object sender, EventArgs e)
        {

            //  Ask for user conformation if it's a reset that's about to be clicked...
            //  Default to YES on the response, I've found this to be less confusing to end users...
            DialogResult resetCheckResult = DialogResult.Yes;

            int minNumberLimiter;

            // Energy Reserve allows 0 for HP, FP and Move; otherwise they must be at least 1.
            if (energyReserveCheckBox14.Checked == true)
            {
                minNumberLimiter = 0;
            }
            else
            {
                minNumberLimiter = 1;
            }

            if (lockCheckBox14.Checked == true && setCharButton14.Text == "Reset")
            {
                //  Ask for user conformation if it's a reset that's about to be clicked...
                //  Default to YES on the response, I've found this to be less confusing to end users...
                resetCheckResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }


            //  There's no character name entered, tell the user...
            if (characterNameTextBox14.Text == "" && !energyReserveCheckBox14.Checked)
            {
                MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                characterNameTextBox14.Focus();
            }
            //  Hp isn't numeric, tell the user...
            else if (!(int.TryParse(hpTextBox14.Text, out int hp) == true && hp >= minNumberLimiter))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                hpTextBox14.Focus();
                hpTextBox14.SelectAll();
            }
            //  Fp isn't numeric, tell the user...
            else if (!(int.TryParse(fpTextBox14.Text, out int fp) == true && fp >= minNumberLimiter))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                fpTextBox14.Focus();
                fpTextBox14.SelectAll();
            }
            //  Move isn't numeric, tell the user...
            else if (!(int.TryParse(moveTextBox14.Text, out int move) == true && move >= minNumberLimiter))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                moveTextBox14.Focus();
                moveTextBox14.SelectAll();
            }
            //  Dodge isn't numeric, tell the user...
            else if (!(int.TryParse(dodgeTextBox14.Text, out int dodge) == true && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                dodgeTextBox14.Focus();
                dodgeTextBox14.SelectAll();
            }
            //  All data entered is good...
            else
            {
                //  Only do the dialog result on a reset...
                if (resetCheckResult == DialogResult.Yes)
                {
                    //  Update button text from Set Character to Reset...
                    setCharButton14.Text = "Reset";

                    //  Lock input boxes...
                    lockInputBoxes14(sender, e);

                    charHP14 = hp; charFP14 = fp; charMove14 = move; charDodge14 = dodge;
                    curHP14 = charHP14;
                    curFP14 = charFP14;

                    curHPLabel14.Text = curHP14.ToString();
                    curFPLabel14.Text = curFP14.ToString();

                    fpStatusLabel14.Text = "";
                    hpStatusLabel14.Text = "";
                    moveStatusLabel14.Text = "";

                    //  Update labels....
                    updateLabels14(sender, e);
                }
            }
        }


        private void hpUpButton14_Click(object sender, EventArgs e)
        {

            //  Bump up curHP until it equals the original charHP...
            if (curHP14 < charHP14)
            {
                curHP14 += 1;
            }

            //  Update our labels...
            updateLabels14(sender, e);
        }

        /// <summary>
        /// The HP floor is 0 in Energy Reserve mode, or else -10 x base HP. Example: base 10 gives -100.
        /// </summary>
        private void hpDownButton14_Click(object sender, EventArgs e)
        {
            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox14.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charHP * -10...
            else
            {
                minValue = (charHP14 * 10) * -1;
            }

            //  Check if curHP is at its minimum value, if it is then don't fall into this block...
            if (curHP14 == minValue)
            {
                //  curHP has hit its minimum value...
            }
            else
            {
                curHP14 -= 1;
            }

            //  Update our labels...
            updateLabels14(sender, e);
        }

        private void hpUpTenButton14_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpUpButton14_Click(sender, e);
            }
        }

        private void hpDownTenButton14_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                hpDownButton14_Click(sender, e);
            }
        }


        private void fpUpButton14_Click(object sender, EventArgs e)
        {

            //  Bump up curFP until it equals the original charFP...
            if (curFP14 < charFP14)
            {
                curFP14 += 1;
            }

            //  Update our labels...
            updateLabels14(sender, e);
        }

        /// <summary>
        /// Outside Energy Reserve mode FP runs down to -charFP14. Each click at or below zero also costs
        /// one HP, taken before FP moves.
        /// </summary>
        private void fpDownButton14_Click(object sender, EventArgs e)
        {

            //  Used to define where our sliding scale should end...
            int minValue;

            //  If this is an "Energy Reserve" character, set minValue to 0...
            if (energyReserveCheckBox14.Checked == true)
            {
                minValue = 0;
            }
            //  A regular character has a sliding scale, so minValue becomes charFP * -1...
            else
            {
                minValue = charFP14 * -1;
            }

            //  If curFP was at/below its 0 point, and they just clicked "FP down" we want to simulate HP down...
            if (curFP14 <= 0 && curFP14 > minValue)
            {
                hpDownButton14_Click(sender, e);
            }

            //  Check if curFP is at its minimum value, if it is then don't fall into this block...
            if (curFP14 == minValue)
            {
                //  curFP has hit its minimum value...
            }
            //  Still on the curFP sliding scale, roll the value down one notch...
            else
            {
                curFP14 -= 1;
            }

            //  Update our labels...
            updateLabels14(sender, e);
        }

        private void fpUpTenButton14_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpUpButton14_Click(sender, e);
            }
        }

        private void fpDownTenButton14_Click(object sender, EventArgs e)
        {
            //  Loop upDownCountNumber times...
            for (int upDown = 1; upDown <= upDownCountNumber; upDown++)
            {
                fpDownButton14_Click(sender, e);
            }
        }


        /// <summary>
        /// Character 14's wrapper around the shared updateLabels routine.
        /// </summary>
        private void updateLabels14(object sender, EventArgs e)
        {

            curHPLabel14.Text = curHP14.ToString();
            curFPLabel14.Text = curFP14.ToString();

            //  Some convenience variables because I'm lazy and don't want to define these temp variables everytime I update a label, that and I need
            //  two sets of these variables because when resetting a character the subroutine needs to know what labels to update, hence I need 
            //  two seperate sets of variables for each character...
            Int32 char4HP = charHP14;
            Int32 char4FP = charFP14;
            Int32 curr4HP = curHP14;
            Int32 curr4FP = curFP14;
            Int32 char4Move = charMove14;
            Int32 char4Dodge = charDodge14;

            //  Labels which will be filled with the current stats using the updateLabels() subroutine...
            string updateHPStatus;
            string updateFPStatus;
            string updateMoveStatus;

            //  Used to send new (unaltered) values from the next subroutine to house...
            Int32 newCurrMove;
            Int32 newCurrDodge;

            string updatedCurrHPColor;
            string updatedCurrFPColor;
            string updatedCurrMoveColor;

            updateLabels(char4HP, char4FP, curr4HP, curr4FP, char4Move, char4Dodge,
                out newCurrMove, out newCurrDodge, out updateHPStatus, out updateFPStatus, out updateMoveStatus,
                out updatedCurrHPColor, out updatedCurrFPColor, out updatedCurrMoveColor);

            //  Update labels in this class/form...
            hpStatusLabel14.Text = updateHPStatus;
            hpStatusLabel14.ForeColor = Color.FromName(updatedCurrHPColor);

            fpStatusLabel14.Text = updateFPStatus;
            fpStatusLabel14.ForeColor = Color.FromName(updatedCurrFPColor);

            curMoveLabel14.Text = newCurrMove.ToString();
            curDodgeLabel14.Text = newCurrDodge.ToString();
            moveStatusLabel14.Text = updateMoveStatus;
            moveStatusLabel14.ForeColor = Color.FromName(updatedCurrMoveColor);
        }


        //  Toggle Energy Reserve OK/NOT OK...
        private void energyReserveCheckBox14_CheckedChanged(object sender, EventArgs e)
        {
            //  Look for Energy Reserve...
            if (energyReserveCheckBox14.Checked == true)
            {
                //  If ER = true, hide unnecessary things in ER view...
                fpStatusLabel14.Visible = false;
                hpStatusLabel14.Visible = false;
                moveStatusLabel14.Visible = false;
                dodgeTextBox14.Visible = false;
                moveTextBox14.Visible = false;
                curMoveLabel14.Visible = false;
                curDodgeLabel14.Visible = false;
                characterNameTextBox14.Visible = false;
                energyReserveLabel14.Visible = true;

                //  if curMove ends up < 1 (hence the ! operator below), set it to 5 as that seems a good base value...
                if (!(int.TryParse(moveTextBox14.Text.ToString(), out charMove14) == true && charMove14 >= 1))
                {
                    moveTextBox14.Text = "5";
                }
                //  if curDodge ends up < 1 (hence the ! operator below), set it to 8 as that seems a good base value...
                if (!(int.TryParse(dodgeTextBox14.Text.ToString(), out charDodge14) == true && charDodge14 >= 1))
                {
                    dodgeTextBox14.Text = "8";
                }

                //  Since ER allows negatives set it to 0..
                if (curFP14 < 0) { curFP14 = 0; }
                if (curHP14 < 0) { curHP14 = 0; }
            }

            //  set things back to normal on "Energy Reserve" being checked==FALSE...
            else
            {
                fpStatusLabel14.Visible = true;
                hpStatusLabel14.Visible = true;
                moveStatusLabel14.Visible = true;
                dodgeTextBox14.Visible = true;
                moveTextBox14.Visible = true;
                curMoveLabel14.Visible = true;
                curDodgeLabel14.Visible = true;
                characterNameTextBox14.Visible = true;
                energyReserveLabel14.Visible = false;
            }

            //  Update labels....
            updateLabels14(sender, e);
        }


        //  Character 15 Buttons and event handlers...


        private void timerButton15_Click(object sender, EventArgs e)
        {
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox15.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox15.Text;

            newTimer.Show();

        }

        /// <summary>
        /// Setting Checked re-enters this method once through CheckedChanged, then stops.
        /// </summary>
        private void lockInputBoxes15(object sender, EventArgs e)
        {
            //  Autoset lock to checked for user...
            lockCheckBox15.Checked = true;

            //  Disable the boxes...
            characterNameTextBox15.Enabled = false;
            hpTextBox15.Enabled = false;
            fpTextBox15.Enabled = false;
            moveTextBox15.Enabled = false;
            dodgeTextBox15.Enabled = false;

            //  While we're at it, lets disable the Energy Reserve display stuff as well...
            energyReserveCheckBox15.Enabled = false;
            energyReserveLabel15.Enabled = false;
        }

        /// <summary>
        /// When the box was checked, this re-enters itself once through CheckedChanged.
        /// </summary>
        private void unlockInputBoxes15(object sender, EventArgs e)
        {
            lockCheckBox15.Checked = false;

            characterNameTextBox15.Enabled = true;
            hpTextBox15.Enabled = true;
            fpTextBox15.Enabled = true;
            moveTextBox15.Enabled = true;
            dodgeTextBox15.Enabled = true;

            //  While we're at it, lets enable the Energy Reserve display stuff as well...
            energyReserveCheckBox15.Enabled = true;
            energyReserveLabel15.Enabled = true;
        }
        /// <summary>
        /// The single switch between locked and editable inputs for character 15.
        /// </summary>
        private void lockCheckBox15_CheckedChanged(object sender, EventArgs e)
        {
            //  If the lock is True, lock our input boxes...
            if (lockCheckBox15.Checked == true)
            {
                lockInputBoxes15(sender, e);
            }
            //  If the lock is False, unlock our input boxes...
            else
            {
                unlockInputBoxes15(sender, e);
            }
        }
    }

}
