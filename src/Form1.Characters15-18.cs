/*
 * Runs the controls of the numbered character rows 15 to 18 on the main form: entering base HP,
 * FP, Move and Dodge, locking those inputs, stepping current HP and FP, switching a row into
 * energy-reserve mode, and opening timer windows. Each row keeps its own char* base fields and
 * cur* current fields. The Set button checks the text boxes, copies them into the base fields and
 * resets the current values to base. Each step handler keeps a current value inside its limits and
 * then calls the row's updateLabels method. That method passes the row's numbers to the shared
 * updateLabels helper and writes the returned text, values and colour names onto the row's labels.
 */
namespace GURPS_HP_and_FP_Tracker
{
public partial class Form1 : System.Windows.Forms.Form
{
    /// <summary>
    /// Checks the row's inputs in a fixed order: name, HP, FP, Move, Dodge. Only the first failing
    /// input gets a message and focus. When every input passes and the reset is confirmed (or no
    /// confirmation was needed), it stores the base values, resets current HP and FP to them and
    /// locks the inputs.
    /// </summary>
    private void setCharButton15_Click(object sender, System.EventArgs e)
    {
        // Starts as Yes so a first-time Set, or a Set on an unlocked row, goes through without any
        // prompt.
        System.Windows.Forms.DialogResult msgBoxResult = System.Windows.Forms.DialogResult.Yes;
        // Lowest value accepted for HP, FP and Move: 1 normally and 0 in energy-reserve mode, so a
        // reserve may be entered empty.
        int minHPFP = !this.energyReserveCheckBox15.Checked
            ? 1 : 0;
        // The button only reads "Reset" after a successful Set. A locked row therefore asks before
        // its current HP and FP are thrown away. If the user answers No, the checks below still
        // run, but the final branch is skipped and nothing changes.
        if (this.lockCheckBox15.Checked && this.setCharButton15.Text == "Reset")
        {
            msgBoxResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }
        // A name is only required outside energy-reserve mode, because the name box is hidden
        // while that mode is on.
        if (this.characterNameTextBox15.Text == "" && !this.energyReserveCheckBox15.Checked)
        {
            System.Windows.Forms.MessageBox.Show("     Please enter a character name", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.characterNameTextBox15.Focus();
        }
        else if (!int.TryParse(this.hpTextBox15.Text, out int hp) || hp < minHPFP)
        {
            // Also reached for a whole number below minHPFP, for example 0 when energy reserve is
            // off, even though the text is numeric.
            System.Windows.Forms.MessageBox.Show("     HP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            // Focus and SelectAll put the cursor on the bad value so typing replaces it at once.
            this.hpTextBox15.Focus();
            this.hpTextBox15.SelectAll();
        }
        else if (!int.TryParse(this.fpTextBox15.Text, out int fp) || fp < minHPFP)
        {
            // FP uses the same lower limit as HP, so 0 is rejected unless energy-reserve mode is
            // on.
            System.Windows.Forms.MessageBox.Show("     FP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.fpTextBox15.Focus();
            this.fpTextBox15.SelectAll();
        }
        else if (!int.TryParse(this.moveTextBox15.Text, out int move) || move < minHPFP)
        {
            // Move shares minHPFP, so in energy-reserve mode a Move of 0 passes.
            System.Windows.Forms.MessageBox.Show("     Move must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.moveTextBox15.Focus();
            this.moveTextBox15.SelectAll();
        }
        else if (!int.TryParse(this.dodgeTextBox15.Text, out int dodge) || dodge < 1)
        {
            // Dodge has a fixed minimum of 1 in both modes. The energy-reserve handler writes a
            // default into this hidden box so this check still passes.
            System.Windows.Forms.MessageBox.Show("     Dodge must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.dodgeTextBox15.Focus();
            this.dodgeTextBox15.SelectAll();
        }
        else if (msgBoxResult == System.Windows.Forms.DialogResult.Yes)
        {
            // Changing the caption makes every later Set on this row go through the confirmation
            // above while the row is locked.
            this.setCharButton15.Text = "Reset";

            // Locks the row before the stored values change, so the inputs cannot be edited out of
            // step with the stored base values.
            this.lockInputBoxes15(sender, e);

            // hp, fp, move and dodge are only definitely assigned here because every earlier
            // branch failed. Each TryParse in the chain therefore ran and succeeded.
            this.charHP15 = hp; this.charFP15 = fp; this.charMove15 = move; this.charDodge15 = dodge;
            // Setting current equal to base is the reset itself: a character with HP 12 and FP 10
            // shows 12 and 10 again however far they had dropped.
            this.curHP15 = this.charHP15;
            this.curFP15 = this.charFP15;
            this.curHPLabel15.Text = this.curHP15.ToString();
            this.curFPLabel15.Text = this.curFP15.ToString();

            // Clears the old status text before updateLabels15 fills in fresh values for the new
            // numbers.
            this.fpStatusLabel15.Text = "";
            this.hpStatusLabel15.Text = "";
            this.moveStatusLabel15.Text = "";

            this.updateLabels15(sender, e);
        }
    }
    /// <summary>
    /// Raises current HP by one, never above the base value charHP15. At the cap it still refreshes
    /// the labels but leaves the value alone.
    /// </summary>
    private void hpUpButton15_Click(object sender, System.EventArgs e)
    {
        if (this.curHP15 < this.charHP15)
        {
            this.curHP15++;
        }
        this.updateLabels15(sender, e);
    }

    /// <summary>
    /// Lowers current HP by one, stopping at a floor that depends on the mode.
    /// </summary>
    private void hpDownButton15_Click(object sender, System.EventArgs e)
    {
        // Outside energy-reserve mode the floor is minus ten times base HP, for example -120 for a
        // base of 12. In reserve mode the floor is 0.
        int minHP = !this.energyReserveCheckBox15.Checked
            ? -10 * charHP15 : 0;
        // The test is an exact match with the floor rather than a less-than test. A value reached
        // by single steps therefore halts exactly on the floor.
        if (this.curHP15 != minHP) { this.curHP15--; }
        this.updateLabels15(sender, e);
    }

    /// <summary>
    /// Repeats the single HP-up step upDownCountNumber times, so the cap and a label refresh apply
    /// at every step. A count of zero or less does nothing.
    /// </summary>
    private void hpUpTenButton15_Click(object sender, System.EventArgs e)
    {
        // Each pass runs the full single-step handler, including its label update, rather than
        // adding the count in one go.
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpUpButton15_Click(sender, e);
        }
    }

    /// <summary>
    /// Repeats the single HP-down step upDownCountNumber times. The floor check inside it stops the
    /// loss at the floor even if steps remain.
    /// </summary>
    private void hpDownTenButton15_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpDownButton15_Click(sender, e);
        }
    }

    /// <summary>
    /// Raises current FP by one, capped at base FP charFP15, then refreshes the labels.
    /// </summary>
    private void fpUpButton15_Click(object sender, System.EventArgs e)
    {
        if (this.curFP15 < this.charFP15)
        {
            this.curFP15++;
        }
        this.updateLabels15(sender, e);
    }

    /// <summary>
    /// Lowers current FP by one. While FP is at zero or below but still above its floor, each lost
    /// FP also costs one HP.
    /// </summary>
    private void fpDownButton15_Click(object sender, System.EventArgs e)
    {
        // The FP floor is minus base FP outside energy-reserve mode (for example -10 for a base of
        // 10) and 0 in reserve mode.
        int minFP = !this.energyReserveCheckBox15.Checked
            ? -1 * charFP15 : 0;
        // True only when minFP < curFP15 <= 0. With base FP 10 and FP at 0, HP drops by one and FP
        // goes to -1. At -10 neither changes. In reserve mode the floor is 0, so this branch never
        // runs and HP is never touched.
        if (!((this.curFP15 > 0) || (this.curFP15 <= minFP)))
        {
            // The HP-down handler applies its own floor and refreshes the labels. It runs before
            // FP changes, so the check above sees the FP value from before this step.
            this.hpDownButton15_Click(sender, e);
        }
        // Same exact-match floor test as for HP: at the floor, FP stays where it is.
        if (this.curFP15 != minFP)
        {
            this.curFP15--;
        }
        this.updateLabels15(sender, e);
    }

    /// <summary>
    /// Repeats the FP-up step upDownCountNumber times, stopping at base FP through the cap in each
    /// step.
    /// </summary>
    private void fpUpTenButton15_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpUpButton15_Click(sender, e);
        }
    }

    /// <summary>
    /// Repeats the FP-down step upDownCountNumber times. Each step also weighs the HP cost, so a
    /// large burst from FP 0 can lower HP by up to the count.
    /// </summary>
    private void fpDownTenButton15_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpDownButton15_Click(sender, e);
        }
    }

    /// <summary>
    /// Brings every display label for the row up to date from the current fields. Every Set and
    /// step handler in this row ends by calling it.
    /// </summary>
    private void updateLabels15(object sender, System.EventArgs e)
    {
        // The raw current numbers are written first. The status labels below depend on the shared
        // helper's results.
        this.curHPLabel15.Text = this.curHP15.ToString();
        this.curFPLabel15.Text = this.curFP15.ToString();

        // The out arguments overwrite these starting values. They are filled in only to hand the
        // helper initialised locals.
        string hpStatusStr = "";
        string fpStatusStr = "";
        string moveStatusStr = "";
        int curMove = 0;
        int curDodge = 0;
        string hpStatusColor = "";
        string fpStatusColor = "";
        string moveStatusColor = "";

        // The shared helper turns base and current HP and FP, plus base Move and Dodge, into the
        // current Move and Dodge and three status texts with colour names.
        updateLabels(this.charHP15, this.charFP15, this.curHP15, this.curFP15, this.charMove15, this.charDodge15, out curMove, out curDodge, out hpStatusStr, out fpStatusStr, out moveStatusStr, out hpStatusColor, out fpStatusColor, out moveStatusColor);

        this.hpStatusLabel15.Text = hpStatusStr;
        // The helper returns colours as names, so Color.FromName turns each name into the label's
        // text colour.
        this.hpStatusLabel15.ForeColor = System.Drawing.Color.FromName(hpStatusColor);
        this.fpStatusLabel15.Text = fpStatusStr;
        this.fpStatusLabel15.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

        // Current Move and Dodge come only from the helper. The base values typed into the row are
        // never shown here directly.
        this.curMoveLabel15.Text = curMove.ToString();
        this.curDodgeLabel15.Text = curDodge.ToString();
        this.moveStatusLabel15.Text = moveStatusStr;
        this.moveStatusLabel15.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
    }

    /// <summary>
    /// Switches the row between a normal character and an energy reserve. In reserve mode the name,
    /// Move, Dodge and status controls are hidden and the reserve label is shown.
    /// </summary>
    private void energyReserveCheckBox15_CheckedChanged(object sender, System.EventArgs e)
    {
        // When the box is ticked, the hidden inputs get usable values and current values are
        // lifted to the reserve floor of 0.
        if (this.energyReserveCheckBox15.Checked)
        {
            this.fpStatusLabel15.Visible = false;
            this.hpStatusLabel15.Visible = false;
            this.moveStatusLabel15.Visible = false;
            this.dodgeTextBox15.Visible = false;
            this.moveTextBox15.Visible = false;
            this.curMoveLabel15.Visible = false;
            this.curDodgeLabel15.Visible = false;
            this.characterNameTextBox15.Visible = false;
            this.energyReserveLabel15.Visible = true;

            // TryParse writes straight into charMove15, so the stored Move changes here before Set
            // is pressed. The box gets a default of 5 whenever its text is not a whole number of
            // at least 1.
            if (!int.TryParse(this.moveTextBox15.Text, out this.charMove15) || charMove15 < 1)
            {
                this.moveTextBox15.Text = "5";
            }
            // Dodge is hidden in reserve mode but still needs at least 1 on Set, so a default of 8
            // is written in to keep the Set checks passable.
            if (!int.TryParse(this.dodgeTextBox15.Text, out this.charDodge15) || charDodge15 < 1)
            {
                this.dodgeTextBox15.Text = "8";
            }
            // The HP and FP down handlers use 0 as the floor in reserve mode. Values below 0 left
            // over from normal mode are raised to 0 so the exact-match floor tests still stop
            // there.
            if (this.curFP15 < 0)
            {
                this.curFP15 = 0;
            }
            if (this.curHP15 < 0)
            {
                this.curHP15 = 0;
            }
        }
        else
        {
            // Unticking only restores visibility. Current values and the Move and Dodge defaults
            // written above stay as they are.
            this.fpStatusLabel15.Visible = true;
            this.hpStatusLabel15.Visible = true;
            this.moveStatusLabel15.Visible = true;
            this.dodgeTextBox15.Visible = true;
            this.moveTextBox15.Visible = true;
            this.curMoveLabel15.Visible = true;
            this.curDodgeLabel15.Visible = true;
            this.characterNameTextBox15.Visible = true;
            this.energyReserveLabel15.Visible = false;
        }
        // Refreshes the labels in both branches so the display matches the clamped current values
        // and the new mode.
        this.updateLabels15(sender, e);
    }
    /// <summary>
    /// Opens a separate timer window named after row 16's character. Each click opens another
    /// independent window.
    /// </summary>
    private void timerButton16_Click(object sender, System.EventArgs e)
    {
        // The name box and window title are set before Show, so the window first appears with the
        // character name and a 00:00 start.
        var newTimer = new MyTimer();

        newTimer.nameTextBox.Text = this.characterNameTextBox16.Text;
        newTimer.Text = "00:00 - " + this.characterNameTextBox16.Text;

        newTimer.Show();
    }

    /// <summary>
    /// Disables every input of row 16 and marks the lock box ticked.
    /// </summary>
    private void lockInputBoxes16(object sender, System.EventArgs e)
    {
        // Ticking the lock box raises its CheckedChanged handler, which calls this method once
        // more. The box is then already ticked, so the second pass raises no further event and the
        // repeat ends.
        this.lockCheckBox16.Checked = true;
        this.characterNameTextBox16.Enabled = false;
        this.hpTextBox16.Enabled = false;
        this.fpTextBox16.Enabled = false;
        this.moveTextBox16.Enabled = false;
        this.dodgeTextBox16.Enabled = false;
        this.energyReserveCheckBox16.Enabled = false;
        this.energyReserveLabel16.Enabled = false;
    }

    /// <summary>
    /// The reverse of lockInputBoxes16. Unticking the box re-enters through the CheckedChanged
    /// handler in the same single-repeat way.
    /// </summary>
    private void unlockInputBoxes16(object sender, System.EventArgs e)
    {
        this.lockCheckBox16.Checked = false;
        this.characterNameTextBox16.Enabled = true;
        this.hpTextBox16.Enabled = true;
        this.fpTextBox16.Enabled = true;
        this.moveTextBox16.Enabled = true;
        this.dodgeTextBox16.Enabled = true;
        this.energyReserveCheckBox16.Enabled = true;
        this.energyReserveLabel16.Enabled = true;
    }

    /// <summary>
    /// Lets the user lock or unlock row 16 directly. The Set button reaches the same lock path by
    /// calling lockInputBoxes16.
    /// </summary>
    private void lockCheckBox16_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.lockCheckBox16.Checked)
        {
            this.lockInputBoxes16(sender, e);
        }
        else
        {
            this.unlockInputBoxes16(sender, e);
        }
    }

    /// <summary>
    /// Same check-then-store sequence as row 15, applied to row 16's boxes and fields.
    /// </summary>
    private void setCharButton16_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.DialogResult msgBoxResult = System.Windows.Forms.DialogResult.Yes;
        // Minimum for HP, FP and Move: 1 normally, 0 while row 16 is an energy reserve.
        int minHPFP = !this.energyReserveCheckBox16.Checked
            ? 1 : 0;
        // A confirmation is only asked for once the row has been set and is still locked.
        // Unlocking the row skips the prompt.
        if (this.lockCheckBox16.Checked && this.setCharButton16.Text == "Reset")
        {
            msgBoxResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }
        // The name is skipped in energy-reserve mode because that box is hidden.
        if (this.characterNameTextBox16.Text == "" && !this.energyReserveCheckBox16.Checked)
        {
            System.Windows.Forms.MessageBox.Show("     Please enter a character name", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.characterNameTextBox16.Focus();
        }
        else if (!int.TryParse(this.hpTextBox16.Text, out int hp) || hp < minHPFP)
        {
            // Shown for text that is not a whole number and also for a number below minHPFP.
            System.Windows.Forms.MessageBox.Show("     HP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.hpTextBox16.Focus();
            this.hpTextBox16.SelectAll();
        }
        else if (!int.TryParse(this.fpTextBox16.Text, out int fp) || fp < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     FP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.fpTextBox16.Focus();
            this.fpTextBox16.SelectAll();
        }
        else if (!int.TryParse(this.moveTextBox16.Text, out int move) || move < minHPFP)
        {
            // Move uses minHPFP, so 0 passes only in reserve mode.
            System.Windows.Forms.MessageBox.Show("     Move must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.moveTextBox16.Focus();
            this.moveTextBox16.SelectAll();
        }
        else if (!int.TryParse(this.dodgeTextBox16.Text, out int dodge) || dodge < 1)
        {
            // Dodge must be at least 1 in either mode.
            System.Windows.Forms.MessageBox.Show("     Dodge must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.dodgeTextBox16.Focus();
            this.dodgeTextBox16.SelectAll();
        }
        else if (msgBoxResult == System.Windows.Forms.DialogResult.Yes)
        {
            // From now on this row's Set acts as a confirmed reset while it stays locked.
            this.setCharButton16.Text = "Reset";

            this.lockInputBoxes16(sender, e);

            // hp, fp, move and dodge hold parsed values here because every condition before this
            // branch was false.
            this.charHP16 = hp; this.charFP16 = fp; this.charMove16 = move; this.charDodge16 = dodge;
            // Current HP and FP restart at the new base values.
            this.curHP16 = this.charHP16;
            this.curFP16 = this.charFP16;
            this.curHPLabel16.Text = this.curHP16.ToString();
            this.curFPLabel16.Text = this.curFP16.ToString();

            this.fpStatusLabel16.Text = "";
            this.hpStatusLabel16.Text = "";
            this.moveStatusLabel16.Text = "";

            // Fills in the Move, Dodge and status labels from the new values.
            this.updateLabels16(sender, e);
        }
    }

    /// <summary>
    /// One HP up, never above charHP16.
    /// </summary>
    private void hpUpButton16_Click(object sender, System.EventArgs e)
    {
        if (this.curHP16 < this.charHP16)
        {
            this.curHP16++;
        }
        this.updateLabels16(sender, e);
    }

    /// <summary>
    /// One HP down, stopping at minus ten times base HP, or at 0 in reserve mode.
    /// </summary>
    private void hpDownButton16_Click(object sender, System.EventArgs e)
    {
        // For example, a base HP of 15 gives a floor of -150 outside reserve mode.
        int minHP = !this.energyReserveCheckBox16.Checked
            ? -10 * charHP16 : 0;
        if (this.curHP16 != minHP) { this.curHP16--; }
        this.updateLabels16(sender, e);
    }

    /// <summary>
    /// Runs the HP-up step upDownCountNumber times, so the cap applies at every step.
    /// </summary>
    private void hpUpTenButton16_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpUpButton16_Click(sender, e);
        }
    }

    /// <summary>
    /// Runs the HP-down step upDownCountNumber times. Steps past the floor leave HP unchanged.
    /// </summary>
    private void hpDownTenButton16_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpDownButton16_Click(sender, e);
        }
    }

    /// <summary>
    /// One FP up, never above charFP16.
    /// </summary>
    private void fpUpButton16_Click(object sender, System.EventArgs e)
    {
        if (this.curFP16 < this.charFP16)
        {
            this.curFP16++;
        }
        this.updateLabels16(sender, e);
    }

    /// <summary>
    /// One FP down. When FP is already at or below zero but above its floor, the step first costs
    /// one HP.
    /// </summary>
    private void fpDownButton16_Click(object sender, System.EventArgs e)
    {
        // The floor is minus base FP normally and 0 in reserve mode.
        int minFP = !this.energyReserveCheckBox16.Checked
            ? -1 * charFP16 : 0;
        // With base FP 8 and current FP -3, HP drops by one and FP becomes -4. With FP at 2, only
        // FP falls.
        if (!((this.curFP16 > 0) || (this.curFP16 <= minFP)))
        {
            this.hpDownButton16_Click(sender, e);
        }
        // FP stops exactly at its floor.
        if (this.curFP16 != minFP)
        {
            this.curFP16--;
        }
        this.updateLabels16(sender, e);
    }

    /// <summary>
    /// Runs the FP-up step upDownCountNumber times.
    /// </summary>
    private void fpUpTenButton16_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpUpButton16_Click(sender, e);
        }
    }

    /// <summary>
    /// Runs the FP-down step upDownCountNumber times, including any HP cost at each step.
    /// </summary>
    private void fpDownTenButton16_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpDownButton16_Click(sender, e);
        }
    }

    /// <summary>
    /// Writes row 16's current HP and FP, then the helper's Move, Dodge, status texts and colours,
    /// onto the row's labels.
    /// </summary>
    private void updateLabels16(object sender, System.EventArgs e)
    {
        this.curHPLabel16.Text = this.curHP16.ToString();
        this.curFPLabel16.Text = this.curFP16.ToString();

        string hpStatusStr = "";
        string fpStatusStr = "";
        string moveStatusStr = "";
        int curMove = 0;
        int curDodge = 0;
        string hpStatusColor = "";
        string fpStatusColor = "";
        string moveStatusColor = "";

        // Sends row 16's base and current values to the shared helper, which fills every out
        // argument.
        updateLabels(this.charHP16, this.charFP16, this.curHP16, this.curFP16, this.charMove16, this.charDodge16, out curMove, out curDodge, out hpStatusStr, out fpStatusStr, out moveStatusStr, out hpStatusColor, out fpStatusColor, out moveStatusColor);

        this.hpStatusLabel16.Text = hpStatusStr;
        // The helper's colour names become the label colours through Color.FromName.
        this.hpStatusLabel16.ForeColor = System.Drawing.Color.FromName(hpStatusColor);
        this.fpStatusLabel16.Text = fpStatusStr;
        this.fpStatusLabel16.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

        this.curMoveLabel16.Text = curMove.ToString();
        this.curDodgeLabel16.Text = curDodge.ToString();
        this.moveStatusLabel16.Text = moveStatusStr;
        this.moveStatusLabel16.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
    }

    /// <summary>
    /// Switches row 16 in or out of energy-reserve mode and adjusts which controls are visible.
    /// </summary>
    private void energyReserveCheckBox16_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.energyReserveCheckBox16.Checked)
        {
            this.fpStatusLabel16.Visible = false;
            this.hpStatusLabel16.Visible = false;
            this.moveStatusLabel16.Visible = false;
            this.dodgeTextBox16.Visible = false;
            this.moveTextBox16.Visible = false;
            this.curMoveLabel16.Visible = false;
            this.curDodgeLabel16.Visible = false;
            this.characterNameTextBox16.Visible = false;
            this.energyReserveLabel16.Visible = true;

            // Writes into charMove16 while parsing. A missing or below-1 Move is replaced in the
            // box by 5.
            if (!int.TryParse(this.moveTextBox16.Text, out this.charMove16) || charMove16 < 1)
            {
                this.moveTextBox16.Text = "5";
            }
            // The hidden Dodge box is given 8 if it cannot pass the Dodge check on Set.
            if (!int.TryParse(this.dodgeTextBox16.Text, out this.charDodge16) || charDodge16 < 1)
            {
                this.dodgeTextBox16.Text = "8";
            }
            // Lifts current values below zero to 0, matching the reserve-mode floors.
            if (this.curFP16 < 0)
            {
                this.curFP16 = 0;
            }
            if (this.curHP16 < 0)
            {
                this.curHP16 = 0;
            }
        }
        else
        {
            // Leaving reserve mode shows the character controls again but leaves the stored values
            // untouched.
            this.fpStatusLabel16.Visible = true;
            this.hpStatusLabel16.Visible = true;
            this.moveStatusLabel16.Visible = true;
            this.dodgeTextBox16.Visible = true;
            this.moveTextBox16.Visible = true;
            this.curMoveLabel16.Visible = true;
            this.curDodgeLabel16.Visible = true;
            this.characterNameTextBox16.Visible = true;
            this.energyReserveLabel16.Visible = false;
        }
        // Refreshes the labels after either change of mode.
        this.updateLabels16(sender, e);
    }
    /// <summary>
    /// Opens a new timer window for row 17, titled with a 00:00 start and the character name.
    /// </summary>
    private void timerButton17_Click(object sender, System.EventArgs e)
    {
        var newTimer = new MyTimer();

        newTimer.nameTextBox.Text = this.characterNameTextBox17.Text;
        newTimer.Text = "00:00 - " + this.characterNameTextBox17.Text;

        newTimer.Show();
    }
    /// <summary>
    /// Locks row 17's inputs. Ticking the lock box re-enters once through its CheckedChanged
    /// handler, then stops.
    /// </summary>
    private void lockInputBoxes17(object sender, System.EventArgs e)
    {
        this.lockCheckBox17.Checked = true;
        this.characterNameTextBox17.Enabled = false;
        this.hpTextBox17.Enabled = false;
        this.fpTextBox17.Enabled = false;
        this.moveTextBox17.Enabled = false;
        this.dodgeTextBox17.Enabled = false;
        this.energyReserveCheckBox17.Enabled = false;
        this.energyReserveLabel17.Enabled = false;
    }

    /// <summary>
    /// Unlocks row 17's inputs. Unticking the lock box re-enters once through its CheckedChanged
    /// handler.
    /// </summary>
    private void unlockInputBoxes17(object sender, System.EventArgs e)
    {
        this.lockCheckBox17.Checked = false;
        this.characterNameTextBox17.Enabled = true;
        this.hpTextBox17.Enabled = true;
        this.fpTextBox17.Enabled = true;
        this.moveTextBox17.Enabled = true;
        this.dodgeTextBox17.Enabled = true;
        this.energyReserveCheckBox17.Enabled = true;
        this.energyReserveLabel17.Enabled = true;
    }

    /// <summary>
    /// Direct lock control for row 17, sharing the path that Set uses.
    /// </summary>
    private void lockCheckBox17_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.lockCheckBox17.Checked)
        {
            this.lockInputBoxes17(sender, e);
        }
        else
        {
            this.unlockInputBoxes17(sender, e);
        }
    }

    /// <summary>
    /// Checks row 17's name and numbers, asks before a reset of a locked row, then stores the
    /// values and resets the current ones.
    /// </summary>
    private void setCharButton17_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.DialogResult msgBoxResult = System.Windows.Forms.DialogResult.Yes;
        // Sets the lowest accepted HP, FP and Move: 0 when the energy reserve box is ticked,
        // otherwise 1.
        int minHPFP = !this.energyReserveCheckBox17.Checked
            ? 1 : 0;
        // Asks only when the row has been set before and is locked.
        if (this.lockCheckBox17.Checked && this.setCharButton17.Text == "Reset")
        {
            msgBoxResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }
        // A name is required unless row 17 is an energy reserve.
        if (this.characterNameTextBox17.Text == "" && !this.energyReserveCheckBox17.Checked)
        {
            System.Windows.Forms.MessageBox.Show("     Please enter a character name", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.characterNameTextBox17.Focus();
        }
        else if (!int.TryParse(this.hpTextBox17.Text, out int hp) || hp < minHPFP)
        {
            // Reached by non-numeric text or a value under minHPFP.
            System.Windows.Forms.MessageBox.Show("     HP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.hpTextBox17.Focus();
            this.hpTextBox17.SelectAll();
        }
        else if (!int.TryParse(this.fpTextBox17.Text, out int fp) || fp < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     FP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.fpTextBox17.Focus();
            this.fpTextBox17.SelectAll();
        }
        else if (!int.TryParse(this.moveTextBox17.Text, out int move) || move < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     Move must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.moveTextBox17.Focus();
            this.moveTextBox17.SelectAll();
        }
        else if (!int.TryParse(this.dodgeTextBox17.Text, out int dodge) || dodge < 1)
        {
            // Dodge below 1 is refused in both modes.
            System.Windows.Forms.MessageBox.Show("     Dodge must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.dodgeTextBox17.Focus();
            this.dodgeTextBox17.SelectAll();
        }
        else if (msgBoxResult == System.Windows.Forms.DialogResult.Yes)
        {
            // Switches the button into its reset role for later clicks.
            this.setCharButton17.Text = "Reset";

            this.lockInputBoxes17(sender, e);

            // Stores the parsed values, which are assigned here because every earlier check
            // passed.
            this.charHP17 = hp; this.charFP17 = fp; this.charMove17 = move; this.charDodge17 = dodge;
            this.curHP17 = this.charHP17;
            this.curFP17 = this.charFP17;
            this.curHPLabel17.Text = this.curHP17.ToString();
            this.curFPLabel17.Text = this.curFP17.ToString();

            this.fpStatusLabel17.Text = "";
            this.hpStatusLabel17.Text = "";
            this.moveStatusLabel17.Text = "";

            // Refreshes Move, Dodge and status for the new values.
            this.updateLabels17(sender, e);
        }
    }

    /// <summary>
    /// One HP up, capped at charHP17.
    /// </summary>
    private void hpUpButton17_Click(object sender, System.EventArgs e)
    {
        if (this.curHP17 < this.charHP17)
        {
            this.curHP17++;
        }
        this.updateLabels17(sender, e);
    }

    /// <summary>
    /// One HP down, with a floor of minus ten times base HP, or 0 in reserve mode.
    /// </summary>
    private void hpDownButton17_Click(object sender, System.EventArgs e)
    {
        int minHP = !this.energyReserveCheckBox17.Checked
            ? -10 * charHP17 : 0;
        if (this.curHP17 != minHP) { this.curHP17--; }
        this.updateLabels17(sender, e);
    }

    /// <summary>
    /// Repeats the HP-up step upDownCountNumber times.
    /// </summary>
    private void hpUpTenButton17_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpUpButton17_Click(sender, e);
        }
    }

    /// <summary>
    /// Repeats the HP-down step upDownCountNumber times.
    /// </summary>
    private void hpDownTenButton17_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpDownButton17_Click(sender, e);
        }
    }

    /// <summary>
    /// One FP up, capped at charFP17.
    /// </summary>
    private void fpUpButton17_Click(object sender, System.EventArgs e)
    {
        if (this.curFP17 < this.charFP17)
        {
            this.curFP17++;
        }
        this.updateLabels17(sender, e);
    }

    /// <summary>
    /// One FP down. At zero or below, but above the floor, each step also calls the HP-down
    /// handler.
    /// </summary>
    private void fpDownButton17_Click(object sender, System.EventArgs e)
    {
        int minFP = !this.energyReserveCheckBox17.Checked
            ? -1 * charFP17 : 0;
        // In reserve mode the floor is 0, so FP at 0 meets the second test and no HP is lost.
        if (!((this.curFP17 > 0) || (this.curFP17 <= minFP)))
        {
            this.hpDownButton17_Click(sender, e);
        }
        if (this.curFP17 != minFP)
        {
            this.curFP17--;
        }
        this.updateLabels17(sender, e);
    }

    /// <summary>
    /// Repeats the FP-up step upDownCountNumber times.
    /// </summary>
    private void fpUpTenButton17_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpUpButton17_Click(sender, e);
        }
    }

    /// <summary>
    /// Repeats the FP-down step upDownCountNumber times.
    /// </summary>
    private void fpDownTenButton17_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.fpDownButton17_Click(sender, e);
        }
    }

    /// <summary>
    /// Updates row 17's labels from its current fields through the shared helper.
    /// </summary>
    private void updateLabels17(object sender, System.EventArgs e)
    {
        this.curHPLabel17.Text = this.curHP17.ToString();
        this.curFPLabel17.Text = this.curFP17.ToString();

        string hpStatusStr = "";
        string fpStatusStr = "";
        string moveStatusStr = "";
        int curMove = 0;
        int curDodge = 0;
        string hpStatusColor = "";
        string fpStatusColor = "";
        string moveStatusColor = "";

        // All derived values, including current Move and Dodge, come back through the out
        // arguments.
        updateLabels(this.charHP17, this.charFP17, this.curHP17, this.curFP17, this.charMove17, this.charDodge17, out curMove, out curDodge, out hpStatusStr, out fpStatusStr, out moveStatusStr, out hpStatusColor, out fpStatusColor, out moveStatusColor);

        this.hpStatusLabel17.Text = hpStatusStr;
        this.hpStatusLabel17.ForeColor = System.Drawing.Color.FromName(hpStatusColor);
        this.fpStatusLabel17.Text = fpStatusStr;
        this.fpStatusLabel17.ForeColor = System.Drawing.Color.FromName(fpStatusColor);

        this.curMoveLabel17.Text = curMove.ToString();
        this.curDodgeLabel17.Text = curDodge.ToString();
        this.moveStatusLabel17.Text = moveStatusStr;
        this.moveStatusLabel17.ForeColor = System.Drawing.Color.FromName(moveStatusColor);
    }

    /// <summary>
    /// Toggles row 17's energy-reserve mode, hiding or showing the character controls.
    /// </summary>
    private void energyReserveCheckBox17_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.energyReserveCheckBox17.Checked)
        {
            this.fpStatusLabel17.Visible = false;
            this.hpStatusLabel17.Visible = false;
            this.moveStatusLabel17.Visible = false;
            this.dodgeTextBox17.Visible = false;
            this.moveTextBox17.Visible = false;
            this.curMoveLabel17.Visible = false;
            this.curDodgeLabel17.Visible = false;
            this.characterNameTextBox17.Visible = false;
            this.energyReserveLabel17.Visible = true;

            // Parses into charMove17 and falls back to 5 in the box when the value is missing or
            // below 1.
            if (!int.TryParse(this.moveTextBox17.Text, out this.charMove17) || charMove17 < 1)
            {
                this.moveTextBox17.Text = "5";
            }
            // Falls back to 8 so the hidden Dodge box still passes Set.
            if (!int.TryParse(this.dodgeTextBox17.Text, out this.charDodge17) || charDodge17 < 1)
            {
                this.dodgeTextBox17.Text = "8";
            }
            // Raises negative current values to 0, the reserve-mode floor.
            if (this.curFP17 < 0)
            {
                this.curFP17 = 0;
            }
            if (this.curHP17 < 0)
            {
                this.curHP17 = 0;
            }
        }
        else
        {
            this.fpStatusLabel17.Visible = true;
            this.hpStatusLabel17.Visible = true;
            this.moveStatusLabel17.Visible = true;
            this.dodgeTextBox17.Visible = true;
            this.moveTextBox17.Visible = true;
            this.curMoveLabel17.Visible = true;
            this.curDodgeLabel17.Visible = true;
            this.characterNameTextBox17.Visible = true;
            this.energyReserveLabel17.Visible = false;
        }
        // Shows the values after the mode change.
        this.updateLabels17(sender, e);
    }
    /// <summary>
    /// Opens a new timer window for row 18 with the character name and a 00:00 title.
    /// </summary>
    private void timerButton18_Click(object sender, System.EventArgs e)
    {
        var newTimer = new MyTimer();

        newTimer.nameTextBox.Text = this.characterNameTextBox18.Text;
        newTimer.Text = "00:00 - " + this.characterNameTextBox18.Text;

        newTimer.Show();
    }

    /// <summary>
    /// Locks row 18's inputs. Setting the lock box raises its handler once more, and that second
    /// pass changes nothing.
    /// </summary>
    private void lockInputBoxes18(object sender, System.EventArgs e)
    {
        this.lockCheckBox18.Checked = true;
        this.characterNameTextBox18.Enabled = false;
        this.hpTextBox18.Enabled = false;
        this.fpTextBox18.Enabled = false;
        this.moveTextBox18.Enabled = false;
        this.dodgeTextBox18.Enabled = false;
        this.energyReserveCheckBox18.Enabled = false;
        this.energyReserveLabel18.Enabled = false;
    }

    /// <summary>
    /// Unlocks row 18's inputs through the same single re-entry.
    /// </summary>
    private void unlockInputBoxes18(object sender, System.EventArgs e)
    {
        this.lockCheckBox18.Checked = false;
        this.characterNameTextBox18.Enabled = true;
        this.hpTextBox18.Enabled = true;
        this.fpTextBox18.Enabled = true;
        this.moveTextBox18.Enabled = true;
        this.dodgeTextBox18.Enabled = true;
        this.energyReserveCheckBox18.Enabled = true;
        this.energyReserveLabel18.Enabled = true;
    }

    /// <summary>
    /// Lets the user lock or unlock row 18 by hand.
    /// </summary>
    private void lockCheckBox18_CheckedChanged(object sender, System.EventArgs e)
    {
        if (this.lockCheckBox18.Checked)
        {
            this.lockInputBoxes18(sender, e);
        }
        else
        {
            this.unlockInputBoxes18(sender, e);
        }
    }

    /// <summary>
    /// Checks, confirms and stores row 18's base values in the same order as the other rows.
    /// </summary>
    private void setCharButton18_Click(object sender, System.EventArgs e)
    {
        System.Windows.Forms.DialogResult msgBoxResult = System.Windows.Forms.DialogResult.Yes;
        int minHPFP = !this.energyReserveCheckBox18.Checked
            ? 1 : 0;
        // The prompt appears only for a locked row whose button already reads "Reset".
        if (this.lockCheckBox18.Checked && this.setCharButton18.Text == "Reset")
        {
            msgBoxResult = System.Windows.Forms.MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
        }
        // The name is optional in energy-reserve mode.
        if (this.characterNameTextBox18.Text == "" && !this.energyReserveCheckBox18.Checked)
        {
            System.Windows.Forms.MessageBox.Show("     Please enter a character name", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.characterNameTextBox18.Focus();
        }
        else if (!int.TryParse(this.hpTextBox18.Text, out int hp) || hp < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     HP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.hpTextBox18.Focus();
            this.hpTextBox18.SelectAll();
        }
        else if (!int.TryParse(this.fpTextBox18.Text, out int fp) || fp < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     FP must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.fpTextBox18.Focus();
            this.fpTextBox18.SelectAll();
        }
        else if (!int.TryParse(this.moveTextBox18.Text, out int move) || move < minHPFP)
        {
            System.Windows.Forms.MessageBox.Show("     Move must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.moveTextBox18.Focus();
            this.moveTextBox18.SelectAll();
        }
        else if (!int.TryParse(this.dodgeTextBox18.Text, out int dodge) || dodge < 1)
        {
            // Dodge must be 1 or more whatever the mode.
            System.Windows.Forms.MessageBox.Show("     Dodge must be numeric", "Data Entry Error", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
            this.dodgeTextBox18.Focus();
            this.dodgeTextBox18.SelectAll();
        }
        else if (msgBoxResult == System.Windows.Forms.DialogResult.Yes)
        {
            // Later clicks while locked count as resets.
            this.setCharButton18.Text = "Reset";

            this.lockInputBoxes18(sender, e);

            // Stores the values checked above, then resets current HP and FP to them.
            this.charHP18 = hp; this.charFP18 = fp; this.charMove18 = move; this.charDodge18 = dodge;
            this.curHP18 = this.charHP18;
            this.curFP18 = this.charFP18;
            this.curHPLabel18.Text = this.curHP18.ToString();
            this.curFPLabel18.Text = this.curFP18.ToString();

            this.fpStatusLabel18.Text = "";
            this.hpStatusLabel18.Text = "";
            this.moveStatusLabel18.Text = "";

            this.updateLabels18(sender, e);
        }
    }

    /// <summary>
    /// One HP up, capped at charHP18.
    /// </summary>
    private void hpUpButton18_Click(object sender, System.EventArgs e)
    {
        if (this.curHP18 < this.charHP18)
        {
            this.curHP18++;
        }
        this.updateLabels18(sender, e);
    }

    /// <summary>
    /// One HP down. The floor is minus ten times charHP18, or 0 in reserve mode.
    /// </summary>
    private void hpDownButton18_Click(object sender, System.EventArgs e)
    {
        int minHP = !this.energyReserveCheckBox18.Checked
            ? -10 * charHP18 : 0;
        if (this.curHP18 != minHP) { this.curHP18--; }
        this.updateLabels18(sender, e);
    }

    /// <summary>
    /// Repeats the HP-up step upDownCountNumber times.
    /// </summary>
    private void hpUpTenButton18_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpUpButton18_Click(sender, e);
        }
    }

    /// <summary>
    /// Repeats the HP-down step upDownCountNumber times.
    /// </summary>
    private void hpDownTenButton18_Click(object sender, System.EventArgs e)
    {
        for (int i = 1; i <= this.upDownCountNumber; i++)
        {
            this.hpDownButton18_Click(sender, e);
        }
    }

    /// <summary>
    /// One FP up, capped at charFP18.
    /// </summary>
    private void fpUpButton18_Click(object sender, System.EventArgs e)
    {
        if (this.curFP18 < this.charFP18)
        {
            this.curFP18++;
        }
        this.updateLabels18(sender, e);
    }

    /// <summary>
    /// One FP down. From zero down to one above the floor, each step also removes one HP through
    /// hpDownButton18_Click.
    /// </summary>
    private void fpDownButton18_Click(object sender, System.EventArgs e)
    {
        int minFP = !this.energyReserveCheckBox18.Checked
            ? -1 * charFP18 : 0;
        // For base FP 6: FP at 0 costs one HP and becomes -1, and FP at -6 is left as it is.
        if (!((this.curFP18 > 0) || (this.curFP18 <= minFP)))
        {
            this.hpDownButton18_Click(sender, e);
        }
        // FP stops exactly at minFP.
        if (this.curFP18 != minFP)
        {
            this.curFP18--;
        }
        this.updateLabels18(sender, e);
    }
}
}
