/*
 * Handles the controls for character slots 29 through 32 on the main form, each slot keeping its
 * own base stats (charHP, charFP, charMove, charDodge) and current HP and FP in fields suffixed
 * with the slot number. The set button checks the slot's text boxes, stores them as base values,
 * resets current HP and FP to those bases and locks the inputs. The HP and FP buttons then move
 * the current values within limits. Every change ends in the slot's updateLabels method, which
 * passes the numbers to the shared updateLabels and writes the returned texts and colors back to
 * the labels. The energy reserve check box switches a slot to a mode with a floor of zero and the
 * character-only fields hidden.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
	public partial class Form1 : System.Windows.Forms.Form
	{
		private void setCharButton29_Click(object sender, System.EventArgs e)
		{
			// Starting at Yes lets the final branch run without a prompt when the slot is not yet
			// locked with a "Reset" button, which is the case on the first set.
			DialogResult resetDialogResult = System.Windows.Forms.DialogResult.Yes;							
            // Lowest HP, FP and Move accepted: 1 for a normal character, 0 for an energy reserve,
            // which may start empty.
            int minimumValue;         
            if (! energyReserveCheckBox29.Checked)
                minimumValue = 1;
            else
                minimumValue = 0;
			
			// The confirmation comes before validation, so the user may answer Yes and still be
			// stopped by a bad field; answering No leaves the slot unchanged even if every field
			// is valid.
			if (lockCheckBox29.Checked && setCharButton29.Text == "Reset")
				resetDialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question);
		
			// Checks run in a fixed order and stop at the first failure, which gets focus so it
			// can be retyped; later fields are not checked until earlier ones pass. The name is
			// required only outside energy reserve mode, where the name box is hidden.
			if (characterNameTextBox29.Text == "" && !energyReserveCheckBox29.Checked)
			{
				MessageBox.Show("     Please enter a character name", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				characterNameTextBox29.Focus();
			}
			else if (!int.TryParse(hpTextBox29.Text, out int hp) || hp < minimumValue)
			{
				// This branch also fires for a number below minimumValue, for example "0" as HP
				// for a normal character, not only for text that does not parse.
				MessageBox.Show("     HP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				hpTextBox29.Focus();
				hpTextBox29.SelectAll();
			}
			else if (!int.TryParse(fpTextBox29.Text, out int fp) || fp < minimumValue)
			{
				MessageBox.Show("     FP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				fpTextBox29.Focus();
				fpTextBox29.SelectAll();
			}
			else if (!int.TryParse(moveTextBox29.Text, out int move) || move < minimumValue)
			{
				MessageBox.Show("     Move must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				moveTextBox29.Focus();
				moveTextBox29.SelectAll();
			}
			else if (!int.TryParse(dodgeTextBox29.Text, out int dodge) || dodge < 1)
			{
				// Dodge has a fixed minimum of 1 even in energy reserve mode, where its box is
				// hidden, which is why that mode fills the box with a default.
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				dodgeTextBox29.Focus();
				dodgeTextBox29.SelectAll();
			}
			else if (resetDialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				//passed validation and ready for reset
				
				setCharButton29.Text = "Reset"; //change buttons text to allow toggle for reset
				// Locking also ticks lockCheckBox29, so the next click of this button finds a
				// locked slot reading "Reset" and asks for confirmation.
				lockInputBoxes29(sender, e);
				// The parsed values become the base values, and current HP and FP start full at
				// those bases.
				charHP29 = hp; charFP29 = fp; charMove29 = move; charDodge29 = dodge;
				curHP29 = charHP29;
				curFP29 = charFP29;
				curHPLabel29.Text = curHP29.ToString();
				curFPLabel29.Text = curFP29.ToString();
				// Status texts are cleared here and refilled by updateLabels29 from the fresh
				// values.
				fpStatusLabel29.Text = "";
				hpStatusLabel29.Text = "";
				moveStatusLabel29.Text = "";
				updateLabels29(sender, e);				
			}
		}

		/// <summary>
		/// Restores one HP, never above the base value charHP29; the labels are refreshed even when
		/// nothing changed.
		/// </summary>
		private void hpUpButton29_Click(object sender, System.EventArgs e)
		{
			if (curHP29 < charHP29)
				curHP29++;
			updateLabels29(sender, e);
		}

		/// <summary>
		/// The lower limit is -10 times base HP for a normal character and 0 in energy reserve
		/// mode.
		/// </summary>
		private void hpDownButton29_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox29.Checked)
                minimumValue = -10 * charHP29;
            else
                minimumValue = 0;

			// The step is skipped only when curHP29 equals the floor exactly. Example: base HP 12
			// gives a floor of -120, so a full normal character reaches it after 132 single
			// clicks.
			if (curHP29 != minimumValue)
				curHP29 -= 1;
			updateLabels29(sender, e);
		}

		/// <summary>
		/// Repeats the single-step handler upDownCountNumber times, so the cap and the label
		/// refresh apply on every step; once the cap is hit the remaining steps change nothing. A
		/// count of zero or less does nothing.
		/// </summary>
		private void hpUpTenButton29_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpUpButton29_Click(sender, e);
		}

		private void hpDownTenButton29_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpDownButton29_Click(sender, e);
		}

		/// <summary>
		/// Restores one FP, capped at the base value charFP29.
		/// </summary>
		private void fpUpButton29_Click(object sender, System.EventArgs e)
		{
			if (curFP29 < charFP29)
				curFP29++;
			updateLabels29(sender, e);
		}

		private void fpDownButton29_Click(object sender, System.EventArgs e)
		{
			// The lower limit is minus the base FP for a normal character and 0 in energy reserve
			// mode.
			int minimumValue;
            if (! energyReserveCheckBox29.Checked)
                minimumValue = -1 * charFP29;
            else
                minimumValue = 0;

			// Once FP is at or below zero and still above the floor, each further point also costs
			// one HP through the HP-down handler, which applies its own floor. Example: base FP
			// 10, current FP 0 loses 1 HP and drops to -1; at -10 neither FP nor HP changes. With
			// a floor of 0 the condition cannot hold, so an energy reserve never loses HP this
			// way.
			if (curFP29 <= 0 && curFP29 > minimumValue)
				hpDownButton29_Click(sender, e);

			if (curFP29 != minimumValue)
				curFP29 -= 1;
			updateLabels29(sender, e);
		}

		private void fpUpTenButton29_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpUpButton29_Click(sender, e);
		}

		private void fpDownTenButton29_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpDownButton29_Click(sender, e);
		}

		/// <summary>
		/// Hands base and current values for slot 29 to the shared updateLabels, which returns
		/// through out parameters the move and dodge to show, the HP, FP and move status texts, and
		/// color names for each status.
		/// </summary>
		private void updateLabels29(object sender, System.EventArgs e)
		{
			string hpStatus, fpStatus, moveStatus;
			int newMove, newDodge;
			string hpColor, fpColor, moveColor;
			updateLabels(charHP29, charFP29, curHP29, curFP29, charMove29, charDodge29, out newMove, out newDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);
			curHPLabel29.Text = curHP29.ToString();
			hpStatusLabel29.Text = hpStatus;
			// Colors come back as name strings and are converted with Color.FromName.
			hpStatusLabel29.ForeColor = Color.FromName(hpColor);
			curFPLabel29.Text = curFP29.ToString();
			fpStatusLabel29.Text = fpStatus;
			fpStatusLabel29.ForeColor = Color.FromName(fpColor);
			// Move and dodge labels show the values derived by updateLabels, not the typed base
			// values.
			curMoveLabel29.Text = newMove.ToString();
			curDodgeLabel29.Text = newDodge.ToString();
			moveStatusLabel29.Text = moveStatus;
			moveStatusLabel29.ForeColor = Color.FromName(moveColor);
		}

		/// <summary>
		/// Energy reserve mode hides the status labels, the move and dodge boxes and labels and the
		/// name box, and shows the energy reserve label instead.
		/// </summary>
		private void energyReserveCheckBox29_CheckedChanged(object sender, System.EventArgs e)
		{
            if (energyReserveCheckBox29.Checked)
            {
                fpStatusLabel29.Visible = false;
                hpStatusLabel29.Visible = false;
                moveStatusLabel29.Visible = false;
                dodgeTextBox29.Visible = false;
                moveTextBox29.Visible = false;
                curMoveLabel29.Visible = false;
                curDodgeLabel29.Visible = false;
                characterNameTextBox29.Visible = false;
                energyReserveLabel29.Visible = true;
                // TryParse writes straight into charMove29 and charDodge29, 0 on failure. A hidden
                // box not holding a number of at least 1 gets "5" or "8" so that setCharButton29's
                // checks, which the user can no longer fix by hand, pass.
                if (!int.TryParse(moveTextBox29.Text, out charMove29) || charMove29 < 1)
                    moveTextBox29.Text = "5";
                if (!int.TryParse(dodgeTextBox29.Text, out charDodge29) || charDodge29 < 1)
                    dodgeTextBox29.Text = "8";
                // Negative values are raised to 0, the floor the down buttons use in this mode;
                // their != checks could not stop at a floor already passed.
                if (curFP29 < 0)
                    curFP29 = 0;
                if (curHP29 < 0)
                    curHP29 = 0;
            }
            else
            {
                // Unchecking only restores visibility; values clamped or defaulted above stay as
                // they are.
                fpStatusLabel29.Visible = true;
                hpStatusLabel29.Visible = true;
                moveStatusLabel29.Visible = true;
                dodgeTextBox29.Visible = true;
                moveTextBox29.Visible = true;
                curMoveLabel29.Visible = true;
                curDodgeLabel29.Visible = true;
                characterNameTextBox29.Visible = true;
                energyReserveLabel29.Visible = false;
            }
            // Both branches refresh so the labels match the values for the new mode.
            updateLabels29(sender, e);
		}

		/// <summary>
		/// Each click opens a new, separate MyTimer window; the slot's name at that moment goes
		/// into its nameTextBox and its title, which starts as "00:00 - " followed by the name.
		/// </summary>
		private void timerButton30_Click(object sender, System.EventArgs e)
		{
			MyTimer myTimer = new MyTimer(); //instance of myTimer
			myTimer.nameTextBox.Text = characterNameTextBox30.Text;
			myTimer.Text = "00:00" + " - " + characterNameTextBox30.Text;
			myTimer.Show();
		}

		/// <summary>
		/// Marks slot 30 as locked and disables its typed inputs and energy reserve controls so
		/// base values change only after unlocking; the set button stays enabled for resets.
		/// </summary>
		private void lockInputBoxes30(object sender, System.EventArgs e)
		{
			// When this runs from lockCheckBox30_CheckedChanged the box is already checked, and
			// setting Checked to the same value raises no CheckedChanged event, so there is no
			// loop.
			lockCheckBox30.Checked = true;
			characterNameTextBox30.Enabled = false;
			hpTextBox30.Enabled = false;
			fpTextBox30.Enabled = false;
			moveTextBox30.Enabled = false;
			dodgeTextBox30.Enabled = false;
            energyReserveCheckBox30.Enabled = false;
            energyReserveLabel30.Enabled = false;
		}

		/// <summary>
		/// Reverses lockInputBoxes30, re-enabling every input it disabled.
		/// </summary>
		private void unlockInputBoxes30(object sender, System.EventArgs e)
		{
			lockCheckBox30.Checked = false;
			characterNameTextBox30.Enabled = true;
			hpTextBox30.Enabled = true;
			fpTextBox30.Enabled = true;
			moveTextBox30.Enabled = true;
			dodgeTextBox30.Enabled = true;
            energyReserveCheckBox30.Enabled = true;
            energyReserveLabel30.Enabled = true;
		}

		/// <summary>
		/// Lets the user lock or unlock slot 30 by hand with the check box.
		/// </summary>
		private void lockCheckBox30_CheckedChanged(object sender, System.EventArgs e)
		{
			if (lockCheckBox30.Checked)
				lockInputBoxes30(sender, e);
			else
				unlockInputBoxes30(sender, e);
		}

		/// <summary>
		/// Same set and reset flow as slot 29, applied to slot 30's controls and fields.
		/// </summary>
		private void setCharButton30_Click(object sender, System.EventArgs e)
		{
			DialogResult resetDialogResult = System.Windows.Forms.DialogResult.Yes;							
            int minimumValue;         
            if (! energyReserveCheckBox30.Checked)
                minimumValue = 1;
            else
                minimumValue = 0;
			
			// Only a locked slot whose button already reads "Reset" prompts; otherwise the default
			// Yes lets the set proceed.
			if (lockCheckBox30.Checked && setCharButton30.Text == "Reset")
				resetDialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question);
		
			// The first failing check wins and takes focus; the name is needed only for a normal
			// character.
			if (characterNameTextBox30.Text == "" && !energyReserveCheckBox30.Checked)
			{
				MessageBox.Show("     Please enter a character name", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				characterNameTextBox30.Focus();
			}
			else if (!int.TryParse(hpTextBox30.Text, out int hp) || hp < minimumValue)
			{
				// Also reached for a number below minimumValue, not only for non-numeric text.
				MessageBox.Show("     HP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				hpTextBox30.Focus();
				hpTextBox30.SelectAll();
			}
			else if (!int.TryParse(fpTextBox30.Text, out int fp) || fp < minimumValue)
			{
				MessageBox.Show("     FP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				fpTextBox30.Focus();
				fpTextBox30.SelectAll();
			}
			else if (!int.TryParse(moveTextBox30.Text, out int move) || move < minimumValue)
			{
				MessageBox.Show("     Move must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				moveTextBox30.Focus();
				moveTextBox30.SelectAll();
			}
			else if (!int.TryParse(dodgeTextBox30.Text, out int dodge) || dodge < 1)
			{
				// Dodge needs at least 1 in both modes.
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				dodgeTextBox30.Focus();
				dodgeTextBox30.SelectAll();
			}
			else if (resetDialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				//passed validation and ready for reset
				
				setCharButton30.Text = "Reset"; //change buttons text to allow toggle for reset
				// Ticks lockCheckBox30 too, so the following click counts as a reset and asks
				// first.
				lockInputBoxes30(sender, e);
				// Stores the validated inputs as base values and refills current HP and FP to
				// them.
				charHP30 = hp; charFP30 = fp; charMove30 = move; charDodge30 = dodge;
				curHP30 = charHP30;
				curFP30 = charFP30;
				curHPLabel30.Text = curHP30.ToString();
				curFPLabel30.Text = curFP30.ToString();
				fpStatusLabel30.Text = "";
				hpStatusLabel30.Text = "";
				moveStatusLabel30.Text = "";
				updateLabels30(sender, e);				
			}
		}

		/// <summary>
		/// One HP back, capped at charHP30.
		/// </summary>
		private void hpUpButton30_Click(object sender, System.EventArgs e)
		{
			if (curHP30 < charHP30)
				curHP30++;
			updateLabels30(sender, e);
		}

		/// <summary>
		/// Floor of -10 times base HP, or 0 for an energy reserve; example: base HP 8 stops at -80.
		/// </summary>
		private void hpDownButton30_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox30.Checked)
                minimumValue = -10 * charHP30;
            else
                minimumValue = 0;

			// Equality with the floor is the only stop condition.
			if (curHP30 != minimumValue)
				curHP30 -= 1;
			updateLabels30(sender, e);
		}

		/// <summary>
		/// Loops the one-step handler upDownCountNumber times; steps past the cap have no effect.
		/// </summary>
		private void hpUpTenButton30_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpUpButton30_Click(sender, e);
		}

		/// <summary>
		/// Loops the one-step HP-down handler, so each step stops at the floor.
		/// </summary>
		private void hpDownTenButton30_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpDownButton30_Click(sender, e);
		}

		/// <summary>
		/// One FP back, capped at charFP30.
		/// </summary>
		private void fpUpButton30_Click(object sender, System.EventArgs e)
		{
			if (curFP30 < charFP30)
				curFP30++;
			updateLabels30(sender, e);
		}

		/// <summary>
		/// Floor of minus base FP, or 0 for an energy reserve.
		/// </summary>
		private void fpDownButton30_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox30.Checked)
                minimumValue = -1 * charFP30;
            else
                minimumValue = 0;

			// Example: base FP 6 and current FP -5 costs 1 HP and leaves FP at -6, the floor,
			// after which further clicks change nothing.
			if (curFP30 <= 0 && curFP30 > minimumValue)
				hpDownButton30_Click(sender, e);

			if (curFP30 != minimumValue)
				curFP30 -= 1;
			updateLabels30(sender, e);
		}

		/// <summary>
		/// Repeats fpUpButton30_Click; the cap holds on each step.
		/// </summary>
		private void fpUpTenButton30_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpUpButton30_Click(sender, e);
		}

		/// <summary>
		/// Repeats fpDownButton30_Click, so every step below zero FP may also take an HP.
		/// </summary>
		private void fpDownTenButton30_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpDownButton30_Click(sender, e);
		}

		/// <summary>
		/// Same mapping as updateLabels29: shared calculation in, slot 30 labels and colors out.
		/// </summary>
		private void updateLabels30(object sender, System.EventArgs e)
		{
			string hpStatus, fpStatus, moveStatus;
			int newMove, newDodge;
			string hpColor, fpColor, moveColor;
			updateLabels(charHP30, charFP30, curHP30, curFP30, charMove30, charDodge30, out newMove, out newDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);
			curHPLabel30.Text = curHP30.ToString();
			hpStatusLabel30.Text = hpStatus;
			hpStatusLabel30.ForeColor = Color.FromName(hpColor);
			curFPLabel30.Text = curFP30.ToString();
			fpStatusLabel30.Text = fpStatus;
			fpStatusLabel30.ForeColor = Color.FromName(fpColor);
			curMoveLabel30.Text = newMove.ToString();
			curDodgeLabel30.Text = newDodge.ToString();
			moveStatusLabel30.Text = moveStatus;
			moveStatusLabel30.ForeColor = Color.FromName(moveColor);
		}

		/// <summary>
		/// Entering energy reserve mode hides slot 30's character fields; leaving it shows them
		/// again.
		/// </summary>
		private void energyReserveCheckBox30_CheckedChanged(object sender, System.EventArgs e)
		{
            if (energyReserveCheckBox30.Checked)
            {
                fpStatusLabel30.Visible = false;
                hpStatusLabel30.Visible = false;
                moveStatusLabel30.Visible = false;
                dodgeTextBox30.Visible = false;
                moveTextBox30.Visible = false;
                curMoveLabel30.Visible = false;
                curDodgeLabel30.Visible = false;
                characterNameTextBox30.Visible = false;
                energyReserveLabel30.Visible = true;
                // Fills a hidden move or dodge box that does not parse to at least 1 with a
                // default, while TryParse has already written the base field.
                if (!int.TryParse(moveTextBox30.Text, out charMove30) || charMove30 < 1)
                    moveTextBox30.Text = "5";
                if (!int.TryParse(dodgeTextBox30.Text, out charDodge30) || charDodge30 < 1)
                    dodgeTextBox30.Text = "8";
                // Clamps current FP and HP to 0, the floor for this mode.
                if (curFP30 < 0)
                    curFP30 = 0;
                if (curHP30 < 0)
                    curHP30 = 0;
            }
            else
            {
                fpStatusLabel30.Visible = true;
                hpStatusLabel30.Visible = true;
                moveStatusLabel30.Visible = true;
                dodgeTextBox30.Visible = true;
                moveTextBox30.Visible = true;
                curMoveLabel30.Visible = true;
                curDodgeLabel30.Visible = true;
                characterNameTextBox30.Visible = true;
                energyReserveLabel30.Visible = false;
            }
            updateLabels30(sender, e);
		}

		/// <summary>
		/// Opens another independent timer window titled with slot 31's name.
		/// </summary>
		private void timerButton31_Click(object sender, System.EventArgs e)
		{
			MyTimer myTimer = new MyTimer();
			myTimer.nameTextBox.Text = characterNameTextBox31.Text;
			myTimer.Text = "00:00" + " - " + characterNameTextBox31.Text;
			myTimer.Show();
		}

		/// <summary>
		/// Locks slot 31; setting an already-checked lock box raises no event.
		/// </summary>
		private void lockInputBoxes31(object sender, System.EventArgs e)
		{
			lockCheckBox31.Checked = true;
			characterNameTextBox31.Enabled = false;
			hpTextBox31.Enabled = false;
			fpTextBox31.Enabled = false;
			moveTextBox31.Enabled = false;
			dodgeTextBox31.Enabled = false;
            energyReserveCheckBox31.Enabled = false;
            energyReserveLabel31.Enabled = false;
		}

		/// <summary>
		/// Re-enables slot 31's inputs and clears its lock box.
		/// </summary>
		private void unlockInputBoxes31(object sender, System.EventArgs e)
		{
			lockCheckBox31.Checked = false;
			characterNameTextBox31.Enabled = true;
			hpTextBox31.Enabled = true;
			fpTextBox31.Enabled = true;
			moveTextBox31.Enabled = true;
			dodgeTextBox31.Enabled = true;
            energyReserveCheckBox31.Enabled = true;
            energyReserveLabel31.Enabled = true;
		}

		/// <summary>
		/// Lock box toggle for slot 31, routing to lockInputBoxes31 or unlockInputBoxes31.
		/// </summary>
		private void lockCheckBox31_CheckedChanged(object sender, System.EventArgs e)
		{
			if (lockCheckBox31.Checked)
				lockInputBoxes31(sender, e);
			else
				unlockInputBoxes31(sender, e);
		}

		/// <summary>
		/// Set and reset flow for slot 31, identical in order to the slots above.
		/// </summary>
		private void setCharButton31_Click(object sender, System.EventArgs e)
		{
			DialogResult resetDialogResult = System.Windows.Forms.DialogResult.Yes;							
            int minimumValue;         
            if (! energyReserveCheckBox31.Checked)
                minimumValue = 1;
            else
                minimumValue = 0;
			
			// Prompt only for a locked slot showing "Reset".
			if (lockCheckBox31.Checked && setCharButton31.Text == "Reset")
				resetDialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question);
		
			// Validation stops at the first failing field; no name needed in energy reserve mode.
			if (characterNameTextBox31.Text == "" && !energyReserveCheckBox31.Checked)
			{
				MessageBox.Show("     Please enter a character name", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				characterNameTextBox31.Focus();
			}
			else if (!int.TryParse(hpTextBox31.Text, out int hp) || hp < minimumValue)
			{
				// Rejects values below minimumValue as well as non-numeric text.
				MessageBox.Show("     HP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				hpTextBox31.Focus();
				hpTextBox31.SelectAll();
			}
			else if (!int.TryParse(fpTextBox31.Text, out int fp) || fp < minimumValue)
			{
				MessageBox.Show("     FP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				fpTextBox31.Focus();
				fpTextBox31.SelectAll();
			}
			else if (!int.TryParse(moveTextBox31.Text, out int move) || move < minimumValue)
			{
				MessageBox.Show("     Move must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				moveTextBox31.Focus();
				moveTextBox31.SelectAll();
			}
			else if (!int.TryParse(dodgeTextBox31.Text, out int dodge) || dodge < 1)
			{
				// Dodge keeps its minimum of 1 regardless of mode.
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				dodgeTextBox31.Focus();
				dodgeTextBox31.SelectAll();
			}
			else if (resetDialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				//passed validation and ready for reset
				
				setCharButton31.Text = "Reset"; //change buttons text to allow toggle for reset
				// Locking here makes the next click a confirmed reset.
				lockInputBoxes31(sender, e);
				// New base values; current HP and FP are refilled to them.
				charHP31 = hp; charFP31 = fp; charMove31 = move; charDodge31 = dodge;
				curHP31 = charHP31;
				curFP31 = charFP31;
				curHPLabel31.Text = curHP31.ToString();
				curFPLabel31.Text = curFP31.ToString();
				fpStatusLabel31.Text = "";
				hpStatusLabel31.Text = "";
				moveStatusLabel31.Text = "";
				updateLabels31(sender, e);				
			}
		}

		/// <summary>
		/// One HP back, capped at charHP31.
		/// </summary>
		private void hpUpButton31_Click(object sender, System.EventArgs e)
		{
			if (curHP31 < charHP31)
				curHP31++;
			updateLabels31(sender, e);
		}

		/// <summary>
		/// Floor is -10 times base HP, or 0 for an energy reserve.
		/// </summary>
		private void hpDownButton31_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox31.Checked)
                minimumValue = -10 * charHP31;
            else
                minimumValue = 0;

			// Stops only when the current value equals the floor.
			if (curHP31 != minimumValue)
				curHP31 -= 1;
			updateLabels31(sender, e);
		}

		/// <summary>
		/// upDownCountNumber single HP steps, each capped.
		/// </summary>
		private void hpUpTenButton31_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpUpButton31_Click(sender, e);
		}

		/// <summary>
		/// upDownCountNumber single HP losses, each floored.
		/// </summary>
		private void hpDownTenButton31_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpDownButton31_Click(sender, e);
		}

		/// <summary>
		/// One FP back, capped at charFP31.
		/// </summary>
		private void fpUpButton31_Click(object sender, System.EventArgs e)
		{
			if (curFP31 < charFP31)
				curFP31++;
			updateLabels31(sender, e);
		}

		/// <summary>
		/// Floor is minus base FP, or 0 for an energy reserve.
		/// </summary>
		private void fpDownButton31_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox31.Checked)
                minimumValue = -1 * charFP31;
            else
                minimumValue = 0;

			// At or below zero FP, each FP loss above the floor also removes one HP.
			if (curFP31 <= 0 && curFP31 > minimumValue)
				hpDownButton31_Click(sender, e);

			if (curFP31 != minimumValue)
				curFP31 -= 1;
			updateLabels31(sender, e);
		}

		/// <summary>
		/// Repeated single FP gains.
		/// </summary>
		private void fpUpTenButton31_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpUpButton31_Click(sender, e);
		}

		/// <summary>
		/// Repeated single FP losses, each of which may also cost HP.
		/// </summary>
		private void fpDownTenButton31_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				fpDownButton31_Click(sender, e);
		}

		/// <summary>
		/// Refreshes slot 31's labels from the shared calculation.
		/// </summary>
		private void updateLabels31(object sender, System.EventArgs e)
		{
			string hpStatus, fpStatus, moveStatus;
			int newMove, newDodge;
			string hpColor, fpColor, moveColor;
			updateLabels(charHP31, charFP31, curHP31, curFP31, charMove31, charDodge31, out newMove, out newDodge, out hpStatus, out fpStatus, out moveStatus, out hpColor, out fpColor, out moveColor);
			curHPLabel31.Text = curHP31.ToString();
			hpStatusLabel31.Text = hpStatus;
			hpStatusLabel31.ForeColor = Color.FromName(hpColor);
			curFPLabel31.Text = curFP31.ToString();
			fpStatusLabel31.Text = fpStatus;
			fpStatusLabel31.ForeColor = Color.FromName(fpColor);
			curMoveLabel31.Text = newMove.ToString();
			curDodgeLabel31.Text = newDodge.ToString();
			moveStatusLabel31.Text = moveStatus;
			moveStatusLabel31.ForeColor = Color.FromName(moveColor);
		}

		/// <summary>
		/// Switches slot 31 into or out of energy reserve mode.
		/// </summary>
		private void energyReserveCheckBox31_CheckedChanged(object sender, System.EventArgs e)
		{
            if (energyReserveCheckBox31.Checked)
            {
                fpStatusLabel31.Visible = false;
                hpStatusLabel31.Visible = false;
                moveStatusLabel31.Visible = false;
                dodgeTextBox31.Visible = false;
                moveTextBox31.Visible = false;
                curMoveLabel31.Visible = false;
                curDodgeLabel31.Visible = false;
                characterNameTextBox31.Visible = false;
                energyReserveLabel31.Visible = true;
                // Defaults "5" and "8" keep the hidden boxes valid for setCharButton31.
                if (!int.TryParse(moveTextBox31.Text, out charMove31) || charMove31 < 1)
                    moveTextBox31.Text = "5";
                if (!int.TryParse(dodgeTextBox31.Text, out charDodge31) || charDodge31 < 1)
                    dodgeTextBox31.Text = "8";
                // Zero is this mode's floor, so negatives are raised to it.
                if (curFP31 < 0)
                    curFP31 = 0;
                if (curHP31 < 0)
                    curHP31 = 0;
            }
            else
            {
                // Leaving the mode restores visibility only.
                fpStatusLabel31.Visible = true;
                hpStatusLabel31.Visible = true;
                moveStatusLabel31.Visible = true;
                dodgeTextBox31.Visible = true;
                moveTextBox31.Visible = true;
                curMoveLabel31.Visible = true;
                curDodgeLabel31.Visible = true;
                characterNameTextBox31.Visible = true;
                energyReserveLabel31.Visible = false;
            }
            updateLabels31(sender, e);
		}

		/// <summary>
		/// Opens a new timer window for slot 32 with its current name.
		/// </summary>
		private void timerButton32_Click(object sender, System.EventArgs e)
		{
			MyTimer myTimer = new MyTimer();
			myTimer.nameTextBox.Text = characterNameTextBox32.Text;
			myTimer.Text = "00:00" + " - " + characterNameTextBox32.Text;
			myTimer.Show();
		}

		/// <summary>
		/// Locks slot 32's inputs and energy reserve controls.
		/// </summary>
		private void lockInputBoxes32(object sender, System.EventArgs e)
		{
			lockCheckBox32.Checked = true;
			characterNameTextBox32.Enabled = false;
			hpTextBox32.Enabled = false;
			fpTextBox32.Enabled = false;
			moveTextBox32.Enabled = false;
			dodgeTextBox32.Enabled = false;
            energyReserveCheckBox32.Enabled = false;
            energyReserveLabel32.Enabled = false;
		}

		/// <summary>
		/// Unlocks slot 32 and clears its lock box.
		/// </summary>
		private void unlockInputBoxes32(object sender, System.EventArgs e)
		{
			lockCheckBox32.Checked = false;
			characterNameTextBox32.Enabled = true;
			hpTextBox32.Enabled = true;
			fpTextBox32.Enabled = true;
			moveTextBox32.Enabled = true;
			dodgeTextBox32.Enabled = true;
            energyReserveCheckBox32.Enabled = true;
            energyReserveLabel32.Enabled = true;
		}

		/// <summary>
		/// Lock box toggle for slot 32.
		/// </summary>
		private void lockCheckBox32_CheckedChanged(object sender, System.EventArgs e)
		{
			if (lockCheckBox32.Checked)
				lockInputBoxes32(sender, e);
			else
				unlockInputBoxes32(sender, e);
		}

		/// <summary>
		/// Set and reset flow for slot 32.
		/// </summary>
		private void setCharButton32_Click(object sender, System.EventArgs e)
		{
			DialogResult resetDialogResult = System.Windows.Forms.DialogResult.Yes;							
            int minimumValue;         
            if (! energyReserveCheckBox32.Checked)
                minimumValue = 1;
            else
                minimumValue = 0;
			
			// Confirmation only when already locked with a "Reset" button.
			if (lockCheckBox32.Checked && setCharButton32.Text == "Reset")
				resetDialogResult = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", System.Windows.Forms.MessageBoxButtons.YesNo,System.Windows.Forms.MessageBoxIcon.Question);
		
			// First failing field takes focus; the name is optional for an energy reserve.
			if (characterNameTextBox32.Text == "" && !energyReserveCheckBox32.Checked)
			{
				MessageBox.Show("     Please enter a character name", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				characterNameTextBox32.Focus();
			}
			else if (!int.TryParse(hpTextBox32.Text, out int hp) || hp < minimumValue)
			{
				// Also fires for values below minimumValue.
				MessageBox.Show("     HP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				hpTextBox32.Focus();
				hpTextBox32.SelectAll();
			}
			else if (!int.TryParse(fpTextBox32.Text, out int fp) || fp < minimumValue)
			{
				MessageBox.Show("     FP must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				fpTextBox32.Focus();
				fpTextBox32.SelectAll();
			}
			else if (!int.TryParse(moveTextBox32.Text, out int move) || move < minimumValue)
			{
				MessageBox.Show("     Move must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				moveTextBox32.Focus();
				moveTextBox32.SelectAll();
			}
			else if (!int.TryParse(dodgeTextBox32.Text, out int dodge) || dodge < 1)
			{
				// Dodge must be at least 1 in both modes.
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error",System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
				dodgeTextBox32.Focus();
				dodgeTextBox32.SelectAll();
			}
			else if (resetDialogResult == System.Windows.Forms.DialogResult.Yes)
			{
				//passed validation and ready for reset
				
				setCharButton32.Text = "Reset"; //change buttons text to allow toggle for reset
				// The lock makes the next click a confirmed reset.
				lockInputBoxes32(sender, e);
				// Stores base values; current HP and FP restart at them.
				charHP32 = hp; charFP32 = fp; charMove32 = move; charDodge32 = dodge;
				curHP32 = charHP32;
				curFP32 = charFP32;
				curHPLabel32.Text = curHP32.ToString();
				curFPLabel32.Text = curFP32.ToString();
				fpStatusLabel32.Text = "";
				hpStatusLabel32.Text = "";
				moveStatusLabel32.Text = "";
				updateLabels32(sender, e);				
			}
		}

		/// <summary>
		/// One HP back, capped at charHP32.
		/// </summary>
		private void hpUpButton32_Click(object sender, System.EventArgs e)
		{
			if (curHP32 < charHP32)
				curHP32++;
			updateLabels32(sender, e);
		}

		/// <summary>
		/// Floor is -10 times base HP, or 0 for an energy reserve.
		/// </summary>
		private void hpDownButton32_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox32.Checked)
                minimumValue = -10 * charHP32;
            else
                minimumValue = 0;

			// Stops only on an exact match with the floor.
			if (curHP32 != minimumValue)
				curHP32 -= 1;
			updateLabels32(sender, e);
		}

		/// <summary>
		/// upDownCountNumber capped HP steps.
		/// </summary>
		private void hpUpTenButton32_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpUpButton32_Click(sender, e);
		}

		/// <summary>
		/// upDownCountNumber floored HP losses.
		/// </summary>
		private void hpDownTenButton32_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i++)
				hpDownButton32_Click(sender, e);
		}

		/// <summary>
		/// One FP back, capped at charFP32.
		/// </summary>
		private void fpUpButton32_Click(object sender, System.EventArgs e)
		{
			if (curFP32 < charFP32)
				curFP32++;
			updateLabels32(sender, e);
		}

		/// <summary>
		/// Floor is minus base FP, or 0 for an energy reserve.
		/// </summary>
		private void fpDownButton32_Click(object sender, System.EventArgs e)
		{
			int minimumValue;
            if (! energyReserveCheckBox32.Checked)
                minimumValue = -1 * charFP32;
            else
                minimumValue = 0;

			// Below zero FP and above the floor, losing FP also costs one HP.
			if (curFP32 <= 0 && curFP32 > minimumValue)
				hpDownButton32_Click(sender, e);

			// FP stops once it equals the floor.
			if (curFP32 != minimumValue)
				curFP32 -= 1;
			updateLabels32(sender, e);
		}
	}
}
