/*
 * Event handlers for four character rows of the tracker form. Each row has its own controls and
 * its own fields for base values (charHP, charFP, charMove, charDodge) and current values (curHP,
 * curFP), all suffixed with the row number. The set button validates the entry boxes, copies them
 * into the base fields, resets current HP and FP to base, locks the inputs and renames itself
 * Reset, so later presses on a locked row ask for confirmation. The up and down buttons move
 * current HP and FP within per-row bounds, and FP spent at or below zero also drains HP. Every
 * change ends in the row's label refresh, which passes the numbers to the shared updateLabels
 * method and shows the move, dodge, status texts and colors it returns.
 */
using System;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        // Character 36
        private void setCharButton36_Click(object sender, EventArgs e)
        {
            // result starts as Yes, so a first set, or any press while the row is unlocked, goes
            // straight through. Only the Reset confirmation below can turn it into No. After a No,
            // the field checks still run and can still show their warnings, but the final branch
            // is skipped and no value changes.
            DialogResult result = DialogResult.Yes;
            // minValue is the lowest HP, FP and Move the checks accept: 0 for an energy reserve
            // row and 1 for a normal character. Dodge ignores it and always needs at least 1.
            int minValue;
            if (energyReserveCheckBox36.Checked) minValue = 0;
            else minValue = 1;

            //Checks to see if the user wants to reset the character parameters
            if (lockCheckBox36.Checked && setCharButton36.Text == "Reset")
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //char Name must at least have a value
            if (characterNameTextBox36.Text == "" && !energyReserveCheckBox36.Checked) { MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); characterNameTextBox36.Focus(); }

            //Character HP must be an integer >= minValue
            else if (!(int.TryParse(hpTextBox36.Text, out int hp) && hp >= minValue))
            {
                // Only the first failing field is reported and focused. The checks run in order:
                // name, HP, FP, move, dodge.
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                // Focus followed by SelectAll puts the cursor in the rejected box with its text
                // highlighted, so typing replaces the bad entry.
                hpTextBox36.Focus();
                hpTextBox36.SelectAll();
            }

            //Character FP must be an integer >= minValue
            else if (!(int.TryParse(fpTextBox36.Text, out int fp) && fp >= minValue))
            {
                // FP is checked only after the name and HP have passed, so a row with several bad
                // boxes needs several presses to reach this one.
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox36.Focus();
                fpTextBox36.SelectAll();
            }

            //Character Move must be an integer >= minValue
            else if (!(int.TryParse(moveTextBox36.Text, out int move) && move >= minValue))
            {
                // Move also uses minValue, so an energy reserve row accepts 0 here. In that mode
                // the box is hidden and holds whatever the energy reserve checkbox handler left in
                // it.
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox36.Focus();
                moveTextBox36.SelectAll();
            }

            //Character Dodge must be an integer >= 1
            else if (!(int.TryParse(dodgeTextBox36.Text, out int dodge) && dodge >= 1))
            {
                // The Dodge floor is 1 in both modes. The energy reserve handler writes a default
                // into this hidden box when it holds nothing valid, which lets a reserve row pass
                // this check.
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox36.Focus();
                dodgeTextBox36.SelectAll();
            }

            //If all above criteria are met, then the Reset button was pushed, reset cur values for HP & FP
            else if (result == DialogResult.Yes)
            {
                // The Reset caption, together with the locked checkbox, is what makes later
                // presses ask for confirmation.
                setCharButton36.Text = "Reset";
                lockInputBoxes36(sender, e);
                // hp, fp, move and dodge are the out variables of the conditions above. Reaching
                // this branch means every parse succeeded and met its bound.
                charHP36 = hp; charFP36 = fp; charMove36 = move; charDodge36 = dodge;
                // Current HP and FP restart at the new base values, which is also what a confirmed
                // Reset does. Current Move and Dodge have no fields of their own; they come back
                // from the shared updateLabels on each refresh.
                curHP36 = charHP36;
                curFP36 = charFP36;
                curHPLabel36.Text = curHP36.ToString();
                curFPLabel36.Text = curFP36.ToString();

                // The status texts are cleared here and then refilled by updateLabels36 from the
                // new values.
                fpStatusLabel36.Text = "";
                hpStatusLabel36.Text = "";
                moveStatusLabel36.Text = "";
                updateLabels36(sender, e);
            }
        }

        private void hpUpButton36_Click(object sender, EventArgs e)
        {
            // HP rises one point per click and never above base charHP36. At the cap the click
            // only refreshes the labels.
            if (curHP36 < charHP36) curHP36++;
            updateLabels36(sender, e);
        }

        private void hpDownButton36_Click(object sender, EventArgs e)
        {
            // The HP floor is 0 for an energy reserve and minus ten times base HP for a character.
            // For example, base 12 gives a floor of -120.
            int minHP;
            if (energyReserveCheckBox36.Checked) minHP = 0;
            else minHP = -10 * charHP36;

            // The test is equality with the floor, so each click removes one point and the value
            // stops when it lands exactly on minHP.
            if (curHP36 != minHP) curHP36--;
            updateLabels36(sender, e);
        }

        private void hpUpTenButton36_Click(object sender, EventArgs e)
        {
            // Repeats the single-step handler upDownCountNumber times, so the cap and the label
            // refresh apply at every step. If the cap is reached partway through, the remaining
            // steps do nothing.
            for (int i = 1; i <= upDownCountNumber; i++) hpUpButton36_Click(sender, e);
        }

        private void hpDownTenButton36_Click(object sender, EventArgs e)
        {
            // Each step goes through the floor test in hpDownButton36_Click, so a large count
            // stops at the floor instead of passing it.
            for (int i = 1; i <= upDownCountNumber; i++) hpDownButton36_Click(sender, e);
        }

        private void fpUpButton36_Click(object sender, EventArgs e)
        {
            // FP is capped at base charFP36 in the same way as HP.
            if (curFP36 < charFP36) curFP36++;
            updateLabels36(sender, e);
        }

        private void fpDownButton36_Click(object sender, EventArgs e)
        {
            // The FP floor is 0 for an energy reserve and minus base FP for a character. For
            // example, base 10 gives a floor of -10.
            int minFP;
            if (energyReserveCheckBox36.Checked) minFP = 0;
            else minFP = -charFP36;

            // Once FP is at or below zero, each further point spent also costs one HP through
            // hpDownButton36_Click, which applies its own floor and refresh. Example with base FP
            // 10: at current 0, a click drops HP by one and FP to -1. At -10, neither value
            // changes. In reserve mode minFP is 0, so curFP cannot be both at most 0 and above 0,
            // and HP is never touched.
            if (curFP36 <= 0 && curFP36 > minFP) hpDownButton36_Click(sender, e);

            // FP is lowered after the HP check, so the check sees the value from before this
            // click. With 1 FP left, a click takes FP to 0 without costing HP.
            if (curFP36 != minFP) curFP36--;
            updateLabels36(sender, e);
        }

        private void fpUpTenButton36_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) fpUpButton36_Click(sender, e);
        }

        private void fpDownTenButton36_Click(object sender, EventArgs e)
        {
            // Every step goes through fpDownButton36_Click, so HP loss below zero FP is applied
            // once per point.
            for (int i = 1; i <= upDownCountNumber; i++) fpDownButton36_Click(sender, e);
        }

        private void updateLabels36(object sender, EventArgs e)
        {
            // Current HP and FP are written directly. All other values on the row come from the
            // shared updateLabels.
            curHPLabel36.Text = curHP36.ToString();
            curFPLabel36.Text = curFP36.ToString();

            string hpDescr = "", fpDescr = "", moveDescr = "";
            int curMove = 0, curDodge = 0;
            string hpColor = "", fpColor = "", moveColor = "";
            // The shared updateLabels takes base HP, FP, Move and Dodge plus current HP and FP.
            // Through out parameters it returns current Move and Dodge, three status texts and
            // three color names. The initial values above are replaced by these outputs.
            updateLabels(charHP36, charFP36, curHP36, curFP36, charMove36, charDodge36,
                out curMove, out curDodge, out hpDescr, out fpDescr, out moveDescr,
                out hpColor, out fpColor, out moveColor);

            // Color.FromName turns each returned name into the label's text color, so the shared
            // method has to supply names that System.Drawing recognises.
            hpStatusLabel36.Text = hpDescr; hpStatusLabel36.ForeColor = System.Drawing.Color.FromName(hpColor);
            fpStatusLabel36.Text = fpDescr; fpStatusLabel36.ForeColor = System.Drawing.Color.FromName(fpColor);

            curMoveLabel36.Text = curMove.ToString();
            curDodgeLabel36.Text = curDodge.ToString();

            moveStatusLabel36.Text = moveDescr;
            moveStatusLabel36.ForeColor = System.Drawing.Color.FromName(moveColor);
        }

        private void energyReserveCheckBox36_CheckedChanged(object sender, EventArgs e)
        {
            // Checking the box turns the row into a plain energy reserve with no name, movement or
            // dodge. Unchecking only shows those controls again and refreshes, leaving the stored
            // values as they are.
            if (energyReserveCheckBox36.Checked)
            {
                fpStatusLabel36.Visible = false;
                hpStatusLabel36.Visible = false;
                moveStatusLabel36.Visible = false;
                dodgeTextBox36.Visible = false;
                moveTextBox36.Visible = false;
                curMoveLabel36.Visible = false;
                curDodgeLabel36.Visible = false;
                characterNameTextBox36.Visible = false;
                energyReserveLabel36.Visible = true;

                // The hidden Move and Dodge boxes still go through validation in
                // setCharButton36_Click, so an invalid or below-1 entry is replaced by a default.
                // int.TryParse writes into charMove36 and charDodge36 directly, with 0 on a failed
                // parse. The default text reaches the fields only when the row is set again.
                if (!(int.TryParse(moveTextBox36.Text, out charMove36) && charMove36 >= 1)) moveTextBox36.Text = "5";
                if (!(int.TryParse(dodgeTextBox36.Text, out charDodge36) && charDodge36 >= 1)) dodgeTextBox36.Text = "8";

                // Negative current values are allowed for a character but are clamped to 0 here. A
                // reserve's floors are 0, and the equality tests in the down handlers would not
                // stop a value that is already below its floor.
                if (curFP36 < 0) curFP36 = 0;
                if (curHP36 < 0) curHP36 = 0;
            }
            else
            {
                fpStatusLabel36.Visible = true;
                hpStatusLabel36.Visible = true;
                moveStatusLabel36.Visible = true;
                dodgeTextBox36.Visible = true;
                moveTextBox36.Visible = true;
                curMoveLabel36.Visible = true;
                curDodgeLabel36.Visible = true;
                characterNameTextBox36.Visible = true;
                energyReserveLabel36.Visible = false;
            }

            // The refresh makes the labels show the clamped values at once.
            updateLabels36(sender, e);
        }

        private void timerButton37_Click(object sender, EventArgs e)
        {
            // Each click creates a new, independent MyTimer window and keeps no reference to it,
            // so several timers can be open for one character.
            MyTimer newTimer = new MyTimer();

            // The name is copied once when the window opens, so a later rename in this row does
            // not reach a timer that is already open. The title starts at 00:00 followed by the
            // name.
            newTimer.nameTextBox.Text = characterNameTextBox37.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox37.Text;
            newTimer.Show();
        }

        private void lockInputBoxes37(object sender, EventArgs e)
        {
            // Setting lockCheckBox37.Checked raises its CheckedChanged only when the value
            // actually changes. That handler calls back into this method once, the repeated
            // assignment then changes nothing, and the chain ends. This is how one call from
            // setCharButton37_Click both ticks the box and disables the inputs.
            lockCheckBox37.Checked = true;
            characterNameTextBox37.Enabled = false;
            hpTextBox37.Enabled = false;
            fpTextBox37.Enabled = false;
            moveTextBox37.Enabled = false;
            dodgeTextBox37.Enabled = false;
            energyReserveCheckBox37.Enabled = false;
            // The energy reserve checkbox is disabled as well, so the mode cannot change while the
            // row's values are locked.
            energyReserveLabel37.Enabled = false;
        }

        private void unlockInputBoxes37(object sender, EventArgs e)
        {
            // This mirrors lockInputBoxes37. Clearing the box re-enters through
            // lockCheckBox37_CheckedChanged once and then stops.
            lockCheckBox37.Checked = false;
            characterNameTextBox37.Enabled = true;
            hpTextBox37.Enabled = true;
            fpTextBox37.Enabled = true;
            moveTextBox37.Enabled = true;
            dodgeTextBox37.Enabled = true;
            energyReserveCheckBox37.Enabled = true;
            energyReserveLabel37.Enabled = true;
        }

        private void lockCheckBox37_CheckedChanged(object sender, EventArgs e)
        {
            // This is how the user locks or unlocks a row by hand. Unlocking leaves the set button
            // captioned Reset, but with the box clear the next press skips the confirmation and
            // applies the edited values directly.
            if (lockCheckBox37.Checked) lockInputBoxes37(sender, e);
            else unlockInputBoxes37(sender, e);
        }

        private void setCharButton37_Click(object sender, EventArgs e)
        {
            // A No to the confirmation below only blocks the final branch. The validation warnings
            // can still appear.
            DialogResult result = DialogResult.Yes;
            int minValue;
            // As in row 36, a reserve row accepts 0 for HP, FP and Move.
            if (energyReserveCheckBox37.Checked) minValue = 0;
            else minValue = 1;

            //Checks to see if the user wants to reset the character parameters
            if (lockCheckBox37.Checked && setCharButton37.Text == "Reset")
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //char Name must at least have a value
            if (characterNameTextBox37.Text == "" && !energyReserveCheckBox37.Checked) { MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); characterNameTextBox37.Focus(); }

            //Character HP must be an integer >= minValue
            else if (!(int.TryParse(hpTextBox37.Text, out int hp) && hp >= minValue))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox37.Focus();
                hpTextBox37.SelectAll();
            }

            //Character FP must be an integer >= minValue
            else if (!(int.TryParse(fpTextBox37.Text, out int fp) && fp >= minValue))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox37.Focus();
                fpTextBox37.SelectAll();
            }

            //Character Move must be an integer >= minValue
            else if (!(int.TryParse(moveTextBox37.Text, out int move) && move >= minValue))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox37.Focus();
                moveTextBox37.SelectAll();
            }

            //Character Dodge must be an integer >= 1
            else if (!(int.TryParse(dodgeTextBox37.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox37.Focus();
                dodgeTextBox37.SelectAll();
            }

            //If all above criteria are met, then the Reset button was pushed, reset cur values for HP & FP
            else if (result == DialogResult.Yes)
            {
                // From here the row is locked, so a second press asks before current HP and FP go
                // back to base.
                setCharButton37.Text = "Reset";
                lockInputBoxes37(sender, e);
                // Base values are stored before current HP and FP are copied from them.
                charHP37 = hp; charFP37 = fp; charMove37 = move; charDodge37 = dodge;
                curHP37 = charHP37;
                curFP37 = charFP37;
                curHPLabel37.Text = curHP37.ToString();
                curFPLabel37.Text = curFP37.ToString();

                fpStatusLabel37.Text = "";
                hpStatusLabel37.Text = "";
                moveStatusLabel37.Text = "";
                updateLabels37(sender, e);
            }
        }

        private void hpUpButton37_Click(object sender, EventArgs e)
        {
            // HP never climbs past base charHP37.
            if (curHP37 < charHP37) curHP37++;
            updateLabels37(sender, e);
        }

        private void hpDownButton37_Click(object sender, EventArgs e)
        {
            int minHP;
            // The floor is 0 in reserve mode and -10 × charHP37 otherwise. For example, base 8
            // gives -80.
            if (energyReserveCheckBox37.Checked) minHP = 0;
            else minHP = -10 * charHP37;

            if (curHP37 != minHP) curHP37--;
            updateLabels37(sender, e);
        }

        private void hpUpTenButton37_Click(object sender, EventArgs e)
        {
            // Runs upDownCountNumber single steps, each checked against the cap and each followed
            // by a refresh.
            for (int i = 1; i <= upDownCountNumber; i++) hpUpButton37_Click(sender, e);
        }

        private void hpDownTenButton37_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) hpDownButton37_Click(sender, e);
        }

        private void fpUpButton37_Click(object sender, EventArgs e)
        {
            if (curFP37 < charFP37) curFP37++;
            updateLabels37(sender, e);
        }

        private void fpDownButton37_Click(object sender, EventArgs e)
        {
            int minFP;
            // The FP floor is 0 in reserve mode and -charFP37 otherwise.
            if (energyReserveCheckBox37.Checked) minFP = 0;
            else minFP = -charFP37;

            // Only FP at or below zero, and still above its floor, costs one HP per click.
            if (curFP37 <= 0 && curFP37 > minFP) hpDownButton37_Click(sender, e);

            // The decrement comes after the HP check on purpose, so going from 1 to 0 costs no HP.
            if (curFP37 != minFP) curFP37--;
            updateLabels37(sender, e);
        }

        private void fpUpTenButton37_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) fpUpButton37_Click(sender, e);
        }

        private void fpDownTenButton37_Click(object sender, EventArgs e)
        {
            // Each of the repeated steps applies the HP drain separately.
            for (int i = 1; i <= upDownCountNumber; i++) fpDownButton37_Click(sender, e);
        }

        private void updateLabels37(object sender, EventArgs e)
        {
            curHPLabel37.Text = curHP37.ToString();
            curFPLabel37.Text = curFP37.ToString();

            string hpDescr = "", fpDescr = "", moveDescr = "";
            int curMove = 0, curDodge = 0;
            string hpColor = "", fpColor = "", moveColor = "";
            // Move, Dodge, status texts and colors all come from the shared updateLabels, based on
            // row 37's base and current values.
            updateLabels(charHP37, charFP37, curHP37, curFP37, charMove37, charDodge37,
                out curMove, out curDodge, out hpDescr, out fpDescr, out moveDescr,
                out hpColor, out fpColor, out moveColor);

            // The returned color name becomes the status text color.
            hpStatusLabel37.Text = hpDescr; hpStatusLabel37.ForeColor = System.Drawing.Color.FromName(hpColor);
            fpStatusLabel37.Text = fpDescr; fpStatusLabel37.ForeColor = System.Drawing.Color.FromName(fpColor);

            curMoveLabel37.Text = curMove.ToString();
            curDodgeLabel37.Text = curDodge.ToString();

            moveStatusLabel37.Text = moveDescr;
            moveStatusLabel37.ForeColor = System.Drawing.Color.FromName(moveColor);
        }

        private void energyReserveCheckBox37_CheckedChanged(object sender, EventArgs e)
        {
            // Reserve mode hides the name, movement, dodge and status controls and shows the
            // reserve label instead.
            if (energyReserveCheckBox37.Checked)
            {
                fpStatusLabel37.Visible = false;
                hpStatusLabel37.Visible = false;
                moveStatusLabel37.Visible = false;
                dodgeTextBox37.Visible = false;
                moveTextBox37.Visible = false;
                curMoveLabel37.Visible = false;
                curDodgeLabel37.Visible = false;
                characterNameTextBox37.Visible = false;
                energyReserveLabel37.Visible = true;

                // The defaults keep the hidden boxes valid for setCharButton37_Click. The fields
                // get TryParse's output, which is 0 when parsing fails.
                if (!(int.TryParse(moveTextBox37.Text, out charMove37) && charMove37 >= 1)) moveTextBox37.Text = "5";
                if (!(int.TryParse(dodgeTextBox37.Text, out charDodge37) && charDodge37 >= 1)) dodgeTextBox37.Text = "8";

                // The clamp brings current values up to the reserve floor of 0 that the down
                // handlers use in this mode.
                if (curFP37 < 0) curFP37 = 0;
                if (curHP37 < 0) curHP37 = 0;
            }
            else
            {
                fpStatusLabel37.Visible = true;
                hpStatusLabel37.Visible = true;
                moveStatusLabel37.Visible = true;
                dodgeTextBox37.Visible = true;
                moveTextBox37.Visible = true;
                curMoveLabel37.Visible = true;
                curDodgeLabel37.Visible = true;
                characterNameTextBox37.Visible = true;
                energyReserveLabel37.Visible = false;
            }

            // The refresh runs in both branches, so switching back also updates the labels.
            updateLabels37(sender, e);
        }

        private void timerButton38_Click(object sender, EventArgs e)
        {
            // Opens a separate timer window per click for row 38, named after the character.
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox38.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox38.Text;
            newTimer.Show();
        }

        private void lockInputBoxes38(object sender, EventArgs e)
        {
            // Ticking the box re-enters this method once through lockCheckBox38_CheckedChanged.
            // The second pass changes nothing, so the recursion stops.
            lockCheckBox38.Checked = true;
            characterNameTextBox38.Enabled = false;
            hpTextBox38.Enabled = false;
            fpTextBox38.Enabled = false;
            moveTextBox38.Enabled = false;
            dodgeTextBox38.Enabled = false;
            energyReserveCheckBox38.Enabled = false;
            energyReserveLabel38.Enabled = false;
        }

        private void unlockInputBoxes38(object sender, EventArgs e)
        {
            // Clearing the box re-enters through lockCheckBox38_CheckedChanged once, in the same
            // way.
            lockCheckBox38.Checked = false;
            characterNameTextBox38.Enabled = true;
            hpTextBox38.Enabled = true;
            fpTextBox38.Enabled = true;
            moveTextBox38.Enabled = true;
            dodgeTextBox38.Enabled = true;
            energyReserveCheckBox38.Enabled = true;
            energyReserveLabel38.Enabled = true;
        }

        private void lockCheckBox38_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox38.Checked) lockInputBoxes38(sender, e);
            else unlockInputBoxes38(sender, e);
        }

        private void setCharButton38_Click(object sender, EventArgs e)
        {
            // As in the other rows, a No answer to the Reset prompt still lets the field warnings
            // below appear.
            DialogResult result = DialogResult.Yes;
            int minValue;
            if (energyReserveCheckBox38.Checked) minValue = 0;
            else minValue = 1;

            //Checks to see if the user wants to reset the character parameters
            if (lockCheckBox38.Checked && setCharButton38.Text == "Reset")
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //char Name must at least have a value
            if (characterNameTextBox38.Text == "" && !energyReserveCheckBox38.Checked) { MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); characterNameTextBox38.Focus(); }

            //Character HP must be an integer >= minValue
            else if (!(int.TryParse(hpTextBox38.Text, out int hp) && hp >= minValue))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox38.Focus();
                hpTextBox38.SelectAll();
            }

            //Character FP must be an integer >= minValue
            else if (!(int.TryParse(fpTextBox38.Text, out int fp) && fp >= minValue))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox38.Focus();
                fpTextBox38.SelectAll();
            }

            //Character Move must be an integer >= minValue
            else if (!(int.TryParse(moveTextBox38.Text, out int move) && move >= minValue))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox38.Focus();
                moveTextBox38.SelectAll();
            }

            //Character Dodge must be an integer >= 1
            else if (!(int.TryParse(dodgeTextBox38.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox38.Focus();
                dodgeTextBox38.SelectAll();
            }

            //If all above criteria are met, then the Reset button was pushed, reset cur values for HP & FP
            else if (result == DialogResult.Yes)
            {
                // The Reset caption and the lock together make the next press ask for
                // confirmation.
                setCharButton38.Text = "Reset";
                lockInputBoxes38(sender, e);
                charHP38 = hp; charFP38 = fp; charMove38 = move; charDodge38 = dodge;
                // Current HP and FP start at the newly stored base values.
                curHP38 = charHP38;
                curFP38 = charFP38;
                curHPLabel38.Text = curHP38.ToString();
                curFPLabel38.Text = curFP38.ToString();

                fpStatusLabel38.Text = "";
                hpStatusLabel38.Text = "";
                moveStatusLabel38.Text = "";
                updateLabels38(sender, e);
            }
        }

        private void hpUpButton38_Click(object sender, EventArgs e)
        {
            // Caps current HP at base charHP38.
            if (curHP38 < charHP38) curHP38++;
            updateLabels38(sender, e);
        }

        private void hpDownButton38_Click(object sender, EventArgs e)
        {
            int minHP;
            // The floor is 0 for a reserve and -10 × charHP38 for a character.
            if (energyReserveCheckBox38.Checked) minHP = 0;
            else minHP = -10 * charHP38;

            // Stops exactly at the floor, one point per click.
            if (curHP38 != minHP) curHP38--;
            updateLabels38(sender, e);
        }

        private void hpUpTenButton38_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) hpUpButton38_Click(sender, e);
        }

        private void hpDownTenButton38_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) hpDownButton38_Click(sender, e);
        }

        private void fpUpButton38_Click(object sender, EventArgs e)
        {
            if (curFP38 < charFP38) curFP38++;
            updateLabels38(sender, e);
        }

        private void fpDownButton38_Click(object sender, EventArgs e)
        {
            int minFP;
            // The FP floor is 0 for a reserve and -charFP38 for a character. For example, base 12
            // gives -12.
            if (energyReserveCheckBox38.Checked) minFP = 0;
            else minFP = -charFP38;

            // FP spent at or below zero drains one HP per point until FP reaches its floor.
            if (curFP38 <= 0 && curFP38 > minFP) hpDownButton38_Click(sender, e);

            // Lowered after the HP test, so only points spent from zero downward cost HP.
            if (curFP38 != minFP) curFP38--;
            updateLabels38(sender, e);
        }

        private void fpUpTenButton38_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) fpUpButton38_Click(sender, e);
        }

        private void fpDownTenButton38_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) fpDownButton38_Click(sender, e);
        }

        private void updateLabels38(object sender, EventArgs e)
        {
            curHPLabel38.Text = curHP38.ToString();
            curFPLabel38.Text = curFP38.ToString();

            string hpDescr = "", fpDescr = "", moveDescr = "";
            int curMove = 0, curDodge = 0;
            string hpColor = "", fpColor = "", moveColor = "";
            // Every derived value on row 38 comes back from the shared updateLabels.
            updateLabels(charHP38, charFP38, curHP38, curFP38, charMove38, charDodge38,
                out curMove, out curDodge, out hpDescr, out fpDescr, out moveDescr,
                out hpColor, out fpColor, out moveColor);

            hpStatusLabel38.Text = hpDescr; hpStatusLabel38.ForeColor = System.Drawing.Color.FromName(hpColor);
            fpStatusLabel38.Text = fpDescr; fpStatusLabel38.ForeColor = System.Drawing.Color.FromName(fpColor);

            curMoveLabel38.Text = curMove.ToString();
            curDodgeLabel38.Text = curDodge.ToString();

            moveStatusLabel38.Text = moveDescr;
            moveStatusLabel38.ForeColor = System.Drawing.Color.FromName(moveColor);
        }

        private void energyReserveCheckBox38_CheckedChanged(object sender, EventArgs e)
        {
            if (energyReserveCheckBox38.Checked)
            {
                fpStatusLabel38.Visible = false;
                hpStatusLabel38.Visible = false;
                moveStatusLabel38.Visible = false;
                dodgeTextBox38.Visible = false;
                moveTextBox38.Visible = false;
                curMoveLabel38.Visible = false;
                curDodgeLabel38.Visible = false;
                characterNameTextBox38.Visible = false;
                energyReserveLabel38.Visible = true;

                // Writes defaults into hidden boxes that hold nothing valid so that setting the
                // row still passes validation.
                if (!(int.TryParse(moveTextBox38.Text, out charMove38) && charMove38 >= 1)) moveTextBox38.Text = "5";
                if (!(int.TryParse(dodgeTextBox38.Text, out charDodge38) && charDodge38 >= 1)) dodgeTextBox38.Text = "8";

                // Clamps current values to the reserve floor of 0.
                if (curFP38 < 0) curFP38 = 0;
                if (curHP38 < 0) curHP38 = 0;
            }
            else
            {
                fpStatusLabel38.Visible = true;
                hpStatusLabel38.Visible = true;
                moveStatusLabel38.Visible = true;
                dodgeTextBox38.Visible = true;
                moveTextBox38.Visible = true;
                curMoveLabel38.Visible = true;
                curDodgeLabel38.Visible = true;
                characterNameTextBox38.Visible = true;
                energyReserveLabel38.Visible = false;
            }

            updateLabels38(sender, e);
        }

        private void timerButton39_Click(object sender, EventArgs e)
        {
            // Each click opens another MyTimer window, titled from 00:00 with row 39's name.
            MyTimer newTimer = new MyTimer();

            newTimer.nameTextBox.Text = characterNameTextBox39.Text;
            newTimer.Text = "00:00 - " + characterNameTextBox39.Text;
            newTimer.Show();
        }

        private void lockInputBoxes39(object sender, EventArgs e)
        {
            // The checkbox assignment re-enters through lockCheckBox39_CheckedChanged once and
            // then stops, because the value no longer changes.
            lockCheckBox39.Checked = true;
            characterNameTextBox39.Enabled = false;
            hpTextBox39.Enabled = false;
            fpTextBox39.Enabled = false;
            moveTextBox39.Enabled = false;
            dodgeTextBox39.Enabled = false;
            energyReserveCheckBox39.Enabled = false;
            energyReserveLabel39.Enabled = false;
        }

        private void unlockInputBoxes39(object sender, EventArgs e)
        {
            // Unlocking leaves the Reset caption in place. With the box clear, the next set
            // applies without asking.
            lockCheckBox39.Checked = false;
            characterNameTextBox39.Enabled = true;
            hpTextBox39.Enabled = true;
            fpTextBox39.Enabled = true;
            moveTextBox39.Enabled = true;
            dodgeTextBox39.Enabled = true;
            energyReserveCheckBox39.Enabled = true;
            energyReserveLabel39.Enabled = true;
        }

        private void lockCheckBox39_CheckedChanged(object sender, EventArgs e)
        {
            if (lockCheckBox39.Checked) lockInputBoxes39(sender, e);
            else unlockInputBoxes39(sender, e);
        }

        private void setCharButton39_Click(object sender, EventArgs e)
        {
            // Yes by default, so only the confirmation prompt can hold back the final branch.
            DialogResult result = DialogResult.Yes;
            int minValue;
            if (energyReserveCheckBox39.Checked) minValue = 0;
            else minValue = 1;

            //Checks to see if the user wants to reset the character parameters
            if (lockCheckBox39.Checked && setCharButton39.Text == "Reset")
                result = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            //char Name must at least have a value
            if (characterNameTextBox39.Text == "" && !energyReserveCheckBox39.Checked) { MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning); characterNameTextBox39.Focus(); }

            //Character HP must be an integer >= minValue
            else if (!(int.TryParse(hpTextBox39.Text, out int hp) && hp >= minValue))
            {
                MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                hpTextBox39.Focus();
                hpTextBox39.SelectAll();
            }

            //Character FP must be an integer >= minValue
            else if (!(int.TryParse(fpTextBox39.Text, out int fp) && fp >= minValue))
            {
                MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                fpTextBox39.Focus();
                fpTextBox39.SelectAll();
            }

            //Character Move must be an integer >= minValue
            else if (!(int.TryParse(moveTextBox39.Text, out int move) && move >= minValue))
            {
                MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                moveTextBox39.Focus();
                moveTextBox39.SelectAll();
            }

            //Character Dodge must be an integer >= 1
            else if (!(int.TryParse(dodgeTextBox39.Text, out int dodge) && dodge >= 1))
            {
                MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                dodgeTextBox39.Focus();
                dodgeTextBox39.SelectAll();
            }

            //If all above criteria are met, then the Reset button was pushed, reset cur values for HP & FP
            else if (result == DialogResult.Yes)
            {
                // Locks row 39 and stores the validated values as the new base.
                setCharButton39.Text = "Reset";
                lockInputBoxes39(sender, e);
                charHP39 = hp; charFP39 = fp; charMove39 = move; charDodge39 = dodge;
                // Current HP and FP return to base on every successful set.
                curHP39 = charHP39;
                curFP39 = charFP39;
                curHPLabel39.Text = curHP39.ToString();
                curFPLabel39.Text = curFP39.ToString();

                fpStatusLabel39.Text = "";
                hpStatusLabel39.Text = "";
                moveStatusLabel39.Text = "";
                updateLabels39(sender, e);
            }
        }

        private void hpUpButton39_Click(object sender, EventArgs e)
        {
            // Current HP never goes past base charHP39.
            if (curHP39 < charHP39) curHP39++;
            updateLabels39(sender, e);
        }

        private void hpDownButton39_Click(object sender, EventArgs e)
        {
            int minHP;
            // The floor is 0 for a reserve and -10 × charHP39 for a character.
            if (energyReserveCheckBox39.Checked) minHP = 0;
            else minHP = -10 * charHP39;

            if (curHP39 != minHP) curHP39--;
            updateLabels39(sender, e);
        }

        private void hpUpTenButton39_Click(object sender, EventArgs e)
        {
            // Runs the single step upDownCountNumber times, with the cap checked each time.
            for (int i = 1; i <= upDownCountNumber; i++) hpUpButton39_Click(sender, e);
        }

        private void hpDownTenButton39_Click(object sender, EventArgs e)
        {
            for (int i = 1; i <= upDownCountNumber; i++) hpDownButton39_Click(sender, e);
        }

        private void fpUpButton39_Click(object sender, EventArgs e)
        {
            // Current FP never goes past base charFP39.
            if (curFP39 < charFP39) curFP39++;
            updateLabels39(sender, e);
        }

        private void fpDownButton39_Click(object sender, EventArgs e)
        {
            int minFP;
            // The FP floor is 0 for a reserve and -charFP39 for a character.
            if (energyReserveCheckBox39.Checked) minFP = 0;
            else minFP = -charFP39;

            // With base FP 6 and current FP -2, a click takes one HP and moves FP to -3. At -6,
            // nothing changes.
            if (curFP39 <= 0 && curFP39 > minFP) hpDownButton39_Click(sender, e);

            // The FP decrement comes after the HP test, so the first point spent from 1 down to 0
            // costs no HP.
            if (curFP39 != minFP) curFP39--;
            updateLabels39(sender, e);
        }
    }
}
