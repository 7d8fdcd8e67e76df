/*
 * Tracks HP, FP, Move and Dodge for character rows 04 to 08 on the form, each row with its own
 * base and current fields. A Set click checks the row's text boxes, copies them into the base
 * fields, starts current HP and FP at those values and locks the inputs. The step buttons then
 * move current HP and FP within set bounds, and spending FP at zero or below also costs HP. Every
 * change ends in the row's label refresh, which passes the row's numbers to the shared
 * updateLabels calculation and paints the returned texts and colour names. The energy reserve box
 * switches a row to a zero-floored mode with fewer visible controls, and the timer button opens a
 * separate timer window titled with the row's character name.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    /// <summary>
    /// Summary description for Form1.
    /// </summary>
    public partial class Form1 : System.Windows.Forms.Form
    {
		/// <summary>
		/// Lowers current HP by one unless it already sits on the floor. The floor is zero for an
		/// energy reserve row and otherwise minus ten times base HP, so base 12 gives -120. The
		/// ternary binds looser than the multiplication, so only the normal branch is scaled. The
		/// labels refresh whether or not HP moved.
		/// </summary>
		private void hpDownButton04_Click(object sender, System.EventArgs e)
		{
			if ( curHP04 != (energyReserveCheckBox04.Checked?0:-10 * charHP04) ) curHP04--;
			updateLabels04(sender,e);
		}

		/// <summary>
		/// Runs the single-step raise upDownCountNumber times, so every step keeps the base-HP cap
		/// and repaints. A count of zero or less does nothing.
		/// </summary>
		private void hpUpTenButton04_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpUpButton04_Click(sender,e);
		}

		/// <summary>
		/// Runs the single-step HP drop upDownCountNumber times. Once the floor is reached, the
		/// remaining passes leave HP unchanged.
		/// </summary>
		private void hpDownTenButton04_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpDownButton04_Click(sender,e);
		}

		/// <summary>
		/// Raises current FP by one, never above base FP. At the cap it only refreshes the labels.
		/// </summary>
		private void fpUpButton04_Click(object sender, System.EventArgs e)
		{
			if (curFP04 < charFP04) curFP04++;
			updateLabels04(sender,e);
		}

		/// <summary>
		/// Spends one FP. The floor is minus base FP normally and zero in reserve mode, because
		/// Math.Sign(0) is 0 and Math.Sign(2) is 1.
		/// </summary>
		private void fpDownButton04_Click(object sender, System.EventArgs e)
		{
			// This test reads FP before the decrement below, so a step from 1 to 0 is free, while
			// each step from 0 downward also costs one HP. With base FP 10, going from 0 to -1
			// takes an HP, and at -10 neither value moves. In reserve mode the floor is 0, so this
			// can never hold and HP is never touched.
			if ( curFP04 <= 0 && curFP04 > -(energyReserveCheckBox04.Checked?Math.Sign(0):Math.Sign(2)*charFP04) ) hpDownButton04_Click(sender,e);
			// The equality check stops FP exactly at the floor. Reserve rows therefore halt at 0,
			// and normal rows halt at minus base FP.
			if ( curFP04 != -(energyReserveCheckBox04.Checked?Math.Sign(0):Math.Sign(2)*charFP04) ) curFP04--;
			updateLabels04(sender,e);
		}

		/// <summary>
		/// Repeats the FP raise upDownCountNumber times, with the cap checked on every pass.
		/// </summary>
		private void fpUpTenButton04_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpUpButton04_Click(sender,e);
		}

		/// <summary>
		/// Repeats the FP spend upDownCountNumber times, so a big drop past zero also takes HP one
		/// point per step until either floor stops it.
		/// </summary>
		private void fpDownTenButton04_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpDownButton04_Click(sender,e);
		}

		/// <summary>
		/// Writes current HP and FP as they are, then lets the shared updateLabels derive current
		/// Move and Dodge, the three status texts and their colour names from the base and current
		/// values. The colour strings are turned into colours through Color.FromName.
		/// </summary>
		private void updateLabels04(object sender, System.EventArgs e)
		{
			curHPLabel04.Text = curHP04.ToString();
			curFPLabel04.Text = curFP04.ToString();
			string hpLabel04, fpLabel04, moveLabel04;
			int curMove04, curDodge04;
			string hpLabelColour04, fpLabelColour04, moveLabelColour04;
			// The arguments are positional: six inputs (base HP, base FP, current HP, current FP,
			// base Move, base Dodge) followed by eight outputs, and this order must match the
			// shared method.
			updateLabels(charHP04, charFP04, curHP04, curFP04, charMove04, charDodge04, out curMove04, out curDodge04, out hpLabel04, out fpLabel04, out moveLabel04, out hpLabelColour04, out fpLabelColour04, out moveLabelColour04);
			hpStatusLabel04.Text      = hpLabel04.ToString();
			hpStatusLabel04.ForeColor = Color.FromName(hpLabelColour04);
			fpStatusLabel04.Text      = fpLabel04.ToString();
			fpStatusLabel04.ForeColor = Color.FromName(fpLabelColour04);
			curMoveLabel04.Text       = curMove04.ToString();
			curDodgeLabel04.Text      = curDodge04.ToString();
			moveStatusLabel04.Text    = moveLabel04;
			moveStatusLabel04.ForeColor = Color.FromName(moveLabelColour04);
		}

		/// <summary>
		/// Switches row 04 between normal and energy reserve mode, then repaints. Checking hides
		/// the status labels, Move and Dodge boxes and labels and the name box, and shows the
		/// reserve label. Unchecking reverses exactly those visibility changes and leaves the
		/// numbers alone.
		/// </summary>
		private void energyReserveCheckBox04_CheckedChanged(object sender, System.EventArgs e)
		{
			if( energyReserveCheckBox04.Checked == true )
			{ 
				fpStatusLabel04.Visible = false;
				hpStatusLabel04.Visible = false;
				moveStatusLabel04.Visible = false;
				dodgeTextBox04.Visible = false;
				moveTextBox04.Visible = false;
				curMoveLabel04.Visible = false;
				curDodgeLabel04.Visible = false;
				characterNameTextBox04.Visible = false;
				energyReserveLabel04.Visible = true;
				// TryParse writes straight into the base Move field, leaving zero there when
				// parsing fails. The hidden box is filled with 5 because Set validation still
				// reads it and would otherwise reject a value the user can no longer see.
				if ( int.TryParse(moveTextBox04.Text, out charMove04) == false || charMove04 < 1 ) moveTextBox04.Text = "5";
				// Same treatment for Dodge, with 8 put in the hidden box.
				if ( int.TryParse(dodgeTextBox04.Text, out charDodge04) == false || charDodge04 < 1 ) dodgeTextBox04.Text = "8";
				// Reserve floors are zero, and the down handlers stop only on an exact match with
				// the floor. A negative value carried over from normal play is therefore lifted to
				// 0 first; otherwise it would keep falling.
				if ( curFP04 < 0 ) curFP04 = 0;
				if ( curHP04 < 0 ) curHP04 = 0;
			}
			else
			{
				fpStatusLabel04.Visible = true;
				hpStatusLabel04.Visible = true;
				moveStatusLabel04.Visible = true;
				dodgeTextBox04.Visible = true;
				moveTextBox04.Visible = true;
				curMoveLabel04.Visible = true;
				curDodgeLabel04.Visible = true;
				characterNameTextBox04.Visible = true;
				energyReserveLabel04.Visible = false;
			}
			updateLabels04(sender,e);
		}

		/// <summary>
		/// Opens a new timer window for row 05 on every press. The character name goes into the
		/// window's name box and into its title after 00:00. Show is modeless, so the main form
		/// stays usable.
		/// </summary>
		private void timerButton05_Click(object sender, System.EventArgs e)
		{
			MyTimer newTimer = new MyTimer();
			newTimer.nameTextBox.Text = characterNameTextBox05.Text;
			newTimer.Text = "00:00 - " + characterNameTextBox05.Text;
			newTimer.Show();
		}

		/// <summary>
		/// Disables the row's setup inputs, the reserve box included, so the base values cannot
		/// change while the character is being tracked. Setting the lock box raises CheckedChanged
		/// only if the box was unchecked; that handler calls back here, and the second pass finds
		/// the box already checked, so the loop ends after one round.
		/// </summary>
		private void lockInputBoxes05(object sender, System.EventArgs e)
		{
			lockCheckBox05.Checked = true;
			characterNameTextBox05.Enabled = false;
			hpTextBox05.Enabled            = false;
			fpTextBox05.Enabled            = false;
			moveTextBox05.Enabled          = false;
			dodgeTextBox05.Enabled         = false;
			energyReserveCheckBox05.Enabled= false;
			energyReserveLabel05.Enabled   = false;
		}

		/// <summary>
		/// Mirror of the lock routine. Clearing the lock box re-enters through its handler at most
		/// once before the state settles.
		/// </summary>
		private void unlockInputBoxes05(object sender, System.EventArgs e)
		{
			lockCheckBox05.Checked = false;
			characterNameTextBox05.Enabled = true;
			hpTextBox05.Enabled            = true;
			fpTextBox05.Enabled            = true;
			moveTextBox05.Enabled          = true;
			dodgeTextBox05.Enabled         = true;
			energyReserveCheckBox05.Enabled= true;
			energyReserveLabel05.Enabled   = true;
		}

		/// <summary>
		/// Acts on the box's new state, so ticking it by hand does the same as the lock and unlock
		/// calls made by code.
		/// </summary>
		private void lockCheckBox05_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( lockCheckBox05.Checked ) lockInputBoxes05(sender,e);
			else unlockInputBoxes05(sender,e);
		}

		/// <summary>
		/// Checks row 05's inputs in a fixed order and reports only the first problem. On success
		/// it stores the base values and restarts current HP and FP from them.
		/// </summary>
		private void setCharButton05_Click(object sender, System.EventArgs e)
		{
			// Starts as Yes, so a first Set, with no Reset label yet, needs no confirmation.
			DialogResult reply = DialogResult.Yes;
			// Reserve rows accept 0 for HP, FP and Move, while normal rows need at least 1. Dodge
			// keeps its own minimum of 1 in both modes.
			int minValue = energyReserveCheckBox05.Checked?0:1;
			// Confirmation is asked only for a locked row whose button already reads Reset, and it
			// comes before any validation. A No answer still lets the error messages appear but
			// blocks the final branch.
			if ( lockCheckBox05.Checked == true & setCharButton05.Text == "Reset" ) reply = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// The name is required only outside reserve mode, the only mode in which its box is
			// visible.
			if ( characterNameTextBox05.Text == "" && !energyReserveCheckBox05.Checked )
			{ 
				MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				characterNameTextBox05.Focus();
			}
			else if ( int.TryParse(hpTextBox05.Text, out int hp) == false || hp < minValue )
			{ 
				// The same message covers text that does not parse and numbers below the minimum.
				// Focus plus SelectAll lets the user retype at once.
				MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				hpTextBox05.Focus();
				hpTextBox05.SelectAll();
			}
			else if ( int.TryParse(fpTextBox05.Text, out int fp) == false || fp < minValue )
			{ 
				MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				fpTextBox05.Focus();
				fpTextBox05.SelectAll();
			}
			else if ( int.TryParse(moveTextBox05.Text, out int move) == false || move < minValue )
			{ 
				MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				moveTextBox05.Focus();
				moveTextBox05.SelectAll();
			}
			else if ( int.TryParse(dodgeTextBox05.Text, out int dodge) == false || dodge < 1 )
			{ 
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dodgeTextBox05.Focus();
				dodgeTextBox05.SelectAll();
			}
			else if ( reply == DialogResult.Yes )
			{ 
				// Reaching this branch means every TryParse above ran and succeeded, so hp, fp,
				// move and dodge all hold parsed values. The new label makes the next click ask
				// for confirmation.
				setCharButton05.Text = "Reset";
				lockInputBoxes05(sender, e);
				charHP05 = hp; charFP05 = fp; charMove05 = move; charDodge05 = dodge;
				// Current values restart at base, so a Reset also clears any damage or fatigue
				// taken.
				curHP05 = charHP05;
				curFP05 = charFP05;
				curHPLabel05.Text = curHP05.ToString();
				curFPLabel05.Text = curFP05.ToString();
				// The status texts are blanked, and updateLabels05 then rewrites them from the new
				// values.
				fpStatusLabel05.Text = "";
				hpStatusLabel05.Text = "";
				moveStatusLabel05.Text = "";
				updateLabels05(sender,e);
			}
		}


		/// <summary>
		/// HP climbs one point at a time and never past base HP.
		/// </summary>
		private void hpUpButton05_Click(object sender, System.EventArgs e)
		{
			if (curHP05 < charHP05) curHP05++;
			updateLabels05(sender,e);
		}

		/// <summary>
		/// For this row, base HP 8 gives a floor of -80, or 0 with the reserve box ticked.
		/// </summary>
		private void hpDownButton05_Click(object sender, System.EventArgs e)
		{
			if ( curHP05 != (energyReserveCheckBox05.Checked?0:-10 * charHP05) ) curHP05--;
			updateLabels05(sender,e);
		}

		/// <summary>
		/// Each pass goes through the single-step handler, so the cap and the repaint apply per
		/// point.
		/// </summary>
		private void hpUpTenButton05_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpUpButton05_Click(sender,e);
		}

		/// <summary>
		/// Stops having any effect once the HP floor is reached, even if passes remain.
		/// </summary>
		private void hpDownTenButton05_Click(object sender, System.EventArgs e)
		{
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpDownButton05_Click(sender,e);
		}

		private void fpUpButton05_Click(object sender, System.EventArgs e)
		{
			// At base FP only the labels refresh.
			if (curFP05 < charFP05) curFP05++;
			updateLabels05(sender,e);
		}

		/// <summary>
		/// At 0 or below, each further FP spent also takes one HP through the HP step handler,
		/// which keeps its own floor. With base FP 5, FP stops at -5.
		/// </summary>
		private void fpDownButton05_Click(object sender, System.EventArgs e)
		{
			// FP is read before it drops, so the HP cost starts with the step that leaves 0, not
			// the one that reaches it.
			if ( curFP05 <= 0 && curFP05 > -(energyReserveCheckBox05.Checked?Math.Sign(0):Math.Sign(2)*charFP05) ) hpDownButton05_Click(sender,e);
			if ( curFP05 != -(energyReserveCheckBox05.Checked?Math.Sign(0):Math.Sign(2)*charFP05) ) curFP05--;
			updateLabels05(sender,e);
		}

		private void fpUpTenButton05_Click(object sender, System.EventArgs e)
		{
			// The count comes from the shared upDownCountNumber field, not from the button's name.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpUpButton05_Click(sender,e);
		}

		private void fpDownTenButton05_Click(object sender, System.EventArgs e)
		{
			// Every pass can also cost HP, once FP is at or below zero.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpDownButton05_Click(sender,e);
		}

		/// <summary>
		/// Same refresh sequence as the other rows, fed with row 05's fields.
		/// </summary>
		private void updateLabels05(object sender, System.EventArgs e)
		{
			curHPLabel05.Text = curHP05.ToString();
			curFPLabel05.Text = curFP05.ToString();
			string hpLabel05, fpLabel05, moveLabel05;
			int curMove05, curDodge05;
			string hpLabelColour05, fpLabelColour05, moveLabelColour05;
			updateLabels(charHP05, charFP05, curHP05, curFP05, charMove05, charDodge05, out curMove05, out curDodge05, out hpLabel05, out fpLabel05, out moveLabel05, out hpLabelColour05, out fpLabelColour05, out moveLabelColour05);
			hpStatusLabel05.Text      = hpLabel05.ToString();
			hpStatusLabel05.ForeColor = Color.FromName(hpLabelColour05);
			fpStatusLabel05.Text      = fpLabel05.ToString();
			fpStatusLabel05.ForeColor = Color.FromName(fpLabelColour05);
			curMoveLabel05.Text       = curMove05.ToString();
			curDodgeLabel05.Text      = curDodge05.ToString();
			moveStatusLabel05.Text    = moveLabel05;
			moveStatusLabel05.ForeColor = Color.FromName(moveLabelColour05);
		}

		/// <summary>
		/// Toggling reserve mode for row 05. Only the checked branch changes numbers; unchecking
		/// restores visibility alone.
		/// </summary>
		private void energyReserveCheckBox05_CheckedChanged(object sender, System.EventArgs e)
		{
			if( energyReserveCheckBox05.Checked == true )
			{ 
				fpStatusLabel05.Visible = false;
				hpStatusLabel05.Visible = false;
				moveStatusLabel05.Visible = false;
				dodgeTextBox05.Visible = false;
				moveTextBox05.Visible = false;
				curMoveLabel05.Visible = false;
				curDodgeLabel05.Visible = false;
				characterNameTextBox05.Visible = false;
				energyReserveLabel05.Visible = true;
				// The base Move field takes whatever TryParse produced, and the hidden box gets 5
				// so a later Set passes its check.
				if ( int.TryParse(moveTextBox05.Text, out charMove05) == false || charMove05 < 1 ) moveTextBox05.Text = "5";
				if ( int.TryParse(dodgeTextBox05.Text, out charDodge05) == false || charDodge05 < 1 ) dodgeTextBox05.Text = "8";
				// Clamping to zero keeps the exact-match floor checks in the down handlers
				// reachable.
				if ( curFP05 < 0 ) curFP05 = 0;
				if ( curHP05 < 0 ) curHP05 = 0;
			}
			else
			{
				fpStatusLabel05.Visible = true;
				hpStatusLabel05.Visible = true;
				moveStatusLabel05.Visible = true;
				dodgeTextBox05.Visible = true;
				moveTextBox05.Visible = true;
				curMoveLabel05.Visible = true;
				curDodgeLabel05.Visible = true;
				characterNameTextBox05.Visible = true;
				energyReserveLabel05.Visible = false;
			}
			updateLabels05(sender,e);
		}

		/// <summary>
		/// Each press creates a separate timer window for row 06, titled with its character name.
		/// </summary>
		private void timerButton06_Click(object sender, System.EventArgs e)
		{
			MyTimer newTimer = new MyTimer();
			newTimer.nameTextBox.Text = characterNameTextBox06.Text;
			newTimer.Text = "00:00 - " + characterNameTextBox06.Text;
			newTimer.Show();
		}

		/// <summary>
		/// Ticking the lock box here re-enters the lock handler once; the repeat pass changes
		/// nothing.
		/// </summary>
		private void lockInputBoxes06(object sender, System.EventArgs e)
		{
			lockCheckBox06.Checked = true;
			characterNameTextBox06.Enabled = false;
			hpTextBox06.Enabled            = false;
			fpTextBox06.Enabled            = false;
			moveTextBox06.Enabled          = false;
			dodgeTextBox06.Enabled         = false;
			energyReserveCheckBox06.Enabled= false;
			energyReserveLabel06.Enabled   = false;
		}

		/// <summary>
		/// Re-enables every setup input disabled by the lock routine, the reserve box and its label
		/// included.
		/// </summary>
		private void unlockInputBoxes06(object sender, System.EventArgs e)
		{
			lockCheckBox06.Checked = false;
			characterNameTextBox06.Enabled = true;
			hpTextBox06.Enabled            = true;
			fpTextBox06.Enabled            = true;
			moveTextBox06.Enabled          = true;
			dodgeTextBox06.Enabled         = true;
			energyReserveCheckBox06.Enabled= true;
			energyReserveLabel06.Enabled   = true;
		}

		private void lockCheckBox06_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( lockCheckBox06.Checked ) lockInputBoxes06(sender,e);
			else unlockInputBoxes06(sender,e);
		}

		/// <summary>
		/// Row 06 Set handler: confirm if resetting, validate, then copy the base values and lock.
		/// </summary>
		private void setCharButton06_Click(object sender, System.EventArgs e)
		{
			DialogResult reply = DialogResult.Yes;
			// Zero is valid for HP, FP and Move only in reserve mode.
			int minValue = energyReserveCheckBox06.Checked?0:1;
			// Both conditions are evaluated, since & does not short-circuit; neither has side
			// effects.
			if ( lockCheckBox06.Checked == true & setCharButton06.Text == "Reset" ) reply = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			// Reserve rows hide the name box, so no name is asked for there.
			if ( characterNameTextBox06.Text == "" && !energyReserveCheckBox06.Checked )
			{ 
				MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				characterNameTextBox06.Focus();
			}
			else if ( int.TryParse(hpTextBox06.Text, out int hp) == false || hp < minValue )
			{ 
				// Values under minValue land here too, even though the text speaks only of
				// numbers.
				MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				hpTextBox06.Focus();
				hpTextBox06.SelectAll();
			}
			else if ( int.TryParse(fpTextBox06.Text, out int fp) == false || fp < minValue )
			{ 
				MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				fpTextBox06.Focus();
				fpTextBox06.SelectAll();
			}
			else if ( int.TryParse(moveTextBox06.Text, out int move) == false || move < minValue )
			{ 
				MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				moveTextBox06.Focus();
				moveTextBox06.SelectAll();
			}
			else if ( int.TryParse(dodgeTextBox06.Text, out int dodge) == false || dodge < 1 )
			{ 
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dodgeTextBox06.Focus();
				dodgeTextBox06.SelectAll();
			}
			else if ( reply == DialogResult.Yes )
			{ 
				// All four parsed values are definitely assigned here because every earlier
				// condition had to fail.
				setCharButton06.Text = "Reset";
				lockInputBoxes06(sender, e);
				charHP06 = hp; charFP06 = fp; charMove06 = move; charDodge06 = dodge;
				// HP and FP start full and Move and Dodge stay base values, so the shared
				// updateLabels derives the current Move and Dodge.
				curHP06 = charHP06;
				curFP06 = charFP06;
				curHPLabel06.Text = curHP06.ToString();
				curFPLabel06.Text = curFP06.ToString();
				fpStatusLabel06.Text = "";
				hpStatusLabel06.Text = "";
				moveStatusLabel06.Text = "";
				updateLabels06(sender,e);
			}
		}


		private void hpUpButton06_Click(object sender, System.EventArgs e)
		{
			// The cap is base HP, so healing stops at full.
			if (curHP06 < charHP06) curHP06++;
			updateLabels06(sender,e);
		}

		private void hpDownButton06_Click(object sender, System.EventArgs e)
		{
			// Base HP 15 gives a floor of -150 outside reserve mode.
			if ( curHP06 != (energyReserveCheckBox06.Checked?0:-10 * charHP06) ) curHP06--;
			updateLabels06(sender,e);
		}

		private void hpUpTenButton06_Click(object sender, System.EventArgs e)
		{
			// Runs the raise upDownCountNumber times.
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpUpButton06_Click(sender,e);
		}

		private void hpDownTenButton06_Click(object sender, System.EventArgs e)
		{
			// Runs the HP drop upDownCountNumber times, each pass checking the floor.
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpDownButton06_Click(sender,e);
		}

		private void fpUpButton06_Click(object sender, System.EventArgs e)
		{
			// No step past base FP.
			if (curFP06 < charFP06) curFP06++;
			updateLabels06(sender,e);
		}

		private void fpDownButton06_Click(object sender, System.EventArgs e)
		{
			// Example with base FP 4: from 0 each step costs an HP until FP reaches -4, after
			// which nothing moves.
			if ( curFP06 <= 0 && curFP06 > -(energyReserveCheckBox06.Checked?Math.Sign(0):Math.Sign(2)*charFP06) ) hpDownButton06_Click(sender,e);
			if ( curFP06 != -(energyReserveCheckBox06.Checked?Math.Sign(0):Math.Sign(2)*charFP06) ) curFP06--;
			updateLabels06(sender,e);
		}

		private void fpUpTenButton06_Click(object sender, System.EventArgs e)
		{
			// Runs the FP raise upDownCountNumber times.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpUpButton06_Click(sender,e);
		}

		private void fpDownTenButton06_Click(object sender, System.EventArgs e)
		{
			// Runs the FP spend upDownCountNumber times, with any HP cost applied on each pass.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpDownButton06_Click(sender,e);
		}

		/// <summary>
		/// Row 06 refresh: raw current HP and FP, then derived Move, Dodge, status texts and
		/// colours.
		/// </summary>
		private void updateLabels06(object sender, System.EventArgs e)
		{
			curHPLabel06.Text = curHP06.ToString();
			curFPLabel06.Text = curFP06.ToString();
			string hpLabel06, fpLabel06, moveLabel06;
			int curMove06, curDodge06;
			string hpLabelColour06, fpLabelColour06, moveLabelColour06;
			updateLabels(charHP06, charFP06, curHP06, curFP06, charMove06, charDodge06, out curMove06, out curDodge06, out hpLabel06, out fpLabel06, out moveLabel06, out hpLabelColour06, out fpLabelColour06, out moveLabelColour06);
			hpStatusLabel06.Text      = hpLabel06.ToString();
			hpStatusLabel06.ForeColor = Color.FromName(hpLabelColour06);
			fpStatusLabel06.Text      = fpLabel06.ToString();
			fpStatusLabel06.ForeColor = Color.FromName(fpLabelColour06);
			curMoveLabel06.Text       = curMove06.ToString();
			curDodgeLabel06.Text      = curDodge06.ToString();
			moveStatusLabel06.Text    = moveLabel06;
			moveStatusLabel06.ForeColor = Color.FromName(moveLabelColour06);
		}

		/// <summary>
		/// Reserve toggle for row 06. Ticking it also sanitises Move and Dodge and clamps negative
		/// pools to zero.
		/// </summary>
		private void energyReserveCheckBox06_CheckedChanged(object sender, System.EventArgs e)
		{
			if( energyReserveCheckBox06.Checked == true )
			{ 
				fpStatusLabel06.Visible = false;
				hpStatusLabel06.Visible = false;
				moveStatusLabel06.Visible = false;
				dodgeTextBox06.Visible = false;
				moveTextBox06.Visible = false;
				curMoveLabel06.Visible = false;
				curDodgeLabel06.Visible = false;
				characterNameTextBox06.Visible = false;
				energyReserveLabel06.Visible = true;
				// A failed parse leaves 0 in the base Move field while the box shows 5.
				if ( int.TryParse(moveTextBox06.Text, out charMove06) == false || charMove06 < 1 ) moveTextBox06.Text = "5";
				if ( int.TryParse(dodgeTextBox06.Text, out charDodge06) == false || charDodge06 < 1 ) dodgeTextBox06.Text = "8";
				// Keeps current values from starting below the zero reserve floor.
				if ( curFP06 < 0 ) curFP06 = 0;
				if ( curHP06 < 0 ) curHP06 = 0;
			}
			else
			{
				fpStatusLabel06.Visible = true;
				hpStatusLabel06.Visible = true;
				moveStatusLabel06.Visible = true;
				dodgeTextBox06.Visible = true;
				moveTextBox06.Visible = true;
				curMoveLabel06.Visible = true;
				curDodgeLabel06.Visible = true;
				characterNameTextBox06.Visible = true;
				energyReserveLabel06.Visible = false;
			}
			updateLabels06(sender,e);
		}

		/// <summary>
		/// Row 07 timer, opened modeless with the character name in its title.
		/// </summary>
		private void timerButton07_Click(object sender, System.EventArgs e)
		{
			MyTimer newTimer = new MyTimer();
			newTimer.nameTextBox.Text = characterNameTextBox07.Text;
			newTimer.Text = "00:00 - " + characterNameTextBox07.Text;
			newTimer.Show();
		}

		/// <summary>
		/// Locks row 07's setup inputs; the lock box assignment triggers its handler at most one
		/// extra time.
		/// </summary>
		private void lockInputBoxes07(object sender, System.EventArgs e)
		{
			lockCheckBox07.Checked = true;
			characterNameTextBox07.Enabled = false;
			hpTextBox07.Enabled            = false;
			fpTextBox07.Enabled            = false;
			moveTextBox07.Enabled          = false;
			dodgeTextBox07.Enabled         = false;
			energyReserveCheckBox07.Enabled= false;
			energyReserveLabel07.Enabled   = false;
		}

		/// <summary>
		/// Unlocks row 07's setup inputs, allowing new base values to be entered.
		/// </summary>
		private void unlockInputBoxes07(object sender, System.EventArgs e)
		{
			lockCheckBox07.Checked = false;
			characterNameTextBox07.Enabled = true;
			hpTextBox07.Enabled            = true;
			fpTextBox07.Enabled            = true;
			moveTextBox07.Enabled          = true;
			dodgeTextBox07.Enabled         = true;
			energyReserveCheckBox07.Enabled= true;
			energyReserveLabel07.Enabled   = true;
		}

		private void lockCheckBox07_CheckedChanged(object sender, System.EventArgs e)
		{
			if ( lockCheckBox07.Checked ) lockInputBoxes07(sender,e);
			else unlockInputBoxes07(sender,e);
		}

		/// <summary>
		/// Row 07 Set handler. Nothing is stored unless every check passes and any Reset prompt is
		/// answered Yes.
		/// </summary>
		private void setCharButton07_Click(object sender, System.EventArgs e)
		{
			DialogResult reply = DialogResult.Yes;
			// The minimum drops to 0 for reserve rows, so HP 0 and FP 0 are accepted only there.
			int minValue = energyReserveCheckBox07.Checked?0:1;
			// The prompt appears only on second and later Sets, once the button reads Reset and
			// the row is locked.
			if ( lockCheckBox07.Checked == true & setCharButton07.Text == "Reset" ) reply = MessageBox.Show("Are you sure you want to Reset this characters HP & FP to base values?", "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if ( characterNameTextBox07.Text == "" && !energyReserveCheckBox07.Checked )
			{ 
				MessageBox.Show("     Please enter a character name", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				characterNameTextBox07.Focus();
			}
			else if ( int.TryParse(hpTextBox07.Text, out int hp) == false || hp < minValue )
			{ 
				MessageBox.Show("     HP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				hpTextBox07.Focus();
				hpTextBox07.SelectAll();
			}
			else if ( int.TryParse(fpTextBox07.Text, out int fp) == false || fp < minValue )
			{ 
				MessageBox.Show("     FP must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				fpTextBox07.Focus();
				fpTextBox07.SelectAll();
			}
			else if ( int.TryParse(moveTextBox07.Text, out int move) == false || move < minValue )
			{ 
				MessageBox.Show("     Move must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				moveTextBox07.Focus();
				moveTextBox07.SelectAll();
			}
			else if ( int.TryParse(dodgeTextBox07.Text, out int dodge) == false || dodge < 1 )
			{ 
				MessageBox.Show("     Dodge must be numeric", "Data Entry Error", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				dodgeTextBox07.Focus();
				dodgeTextBox07.SelectAll();
			}
			else if ( reply == DialogResult.Yes )
			{ 
				// From here on the button acts as Reset and asks for confirmation.
				setCharButton07.Text = "Reset";
				lockInputBoxes07(sender, e);
				// Base values are replaced together, so the row never mixes old and new figures.
				charHP07 = hp; charFP07 = fp; charMove07 = move; charDodge07 = dodge;
				curHP07 = charHP07;
				curFP07 = charFP07;
				curHPLabel07.Text = curHP07.ToString();
				curFPLabel07.Text = curFP07.ToString();
				fpStatusLabel07.Text = "";
				hpStatusLabel07.Text = "";
				moveStatusLabel07.Text = "";
				updateLabels07(sender,e);
			}
		}


		/// <summary>
		/// Never heals beyond base HP.
		/// </summary>
		private void hpUpButton07_Click(object sender, System.EventArgs e)
		{
			if (curHP07 < charHP07) curHP07++;
			updateLabels07(sender,e);
		}

		private void hpDownButton07_Click(object sender, System.EventArgs e)
		{
			// Base HP 10 gives -100 normally, 0 in reserve mode.
			if ( curHP07 != (energyReserveCheckBox07.Checked?0:-10 * charHP07) ) curHP07--;
			updateLabels07(sender,e);
		}

		private void hpUpTenButton07_Click(object sender, System.EventArgs e)
		{
			// Repeated single HP raises, each capped and repainted.
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpUpButton07_Click(sender,e);
		}

		private void hpDownTenButton07_Click(object sender, System.EventArgs e)
		{
			// Repeated single HP drops, each stopping at the floor.
			for (int i = 1; i <= upDownCountNumber; i ++ ) hpDownButton07_Click(sender,e);
		}

		private void fpUpButton07_Click(object sender, System.EventArgs e)
		{
			// Only recovers up to base FP.
			if (curFP07 < charFP07) curFP07++;
			updateLabels07(sender,e);
		}

		private void fpDownButton07_Click(object sender, System.EventArgs e)
		{
			// At 0 or below, spending FP also drops HP by one, unless FP is already at minus base
			// FP.
			if ( curFP07 <= 0 && curFP07 > -(energyReserveCheckBox07.Checked?Math.Sign(0):Math.Sign(2)*charFP07) ) hpDownButton07_Click(sender,e);
			// With base FP 6, FP halts at -6; a reserve row halts at 0.
			if ( curFP07 != -(energyReserveCheckBox07.Checked?Math.Sign(0):Math.Sign(2)*charFP07) ) curFP07--;
			updateLabels07(sender,e);
		}

		private void fpUpTenButton07_Click(object sender, System.EventArgs e)
		{
			// Runs the FP raise upDownCountNumber times.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpUpButton07_Click(sender,e);
		}

		private void fpDownTenButton07_Click(object sender, System.EventArgs e)
		{
			// Runs the FP spend upDownCountNumber times.
			for (int i = 1; i <= upDownCountNumber; i ++ ) fpDownButton07_Click(sender,e);
		}

		/// <summary>
		/// Row 07 refresh through the shared updateLabels calculation.
		/// </summary>
		private void updateLabels07(object sender, System.EventArgs e)
		{
			curHPLabel07.Text = curHP07.ToString();
			curFPLabel07.Text = curFP07.ToString();
			string hpLabel07, fpLabel07, moveLabel07;
			int curMove07, curDodge07;
			string hpLabelColour07, fpLabelColour07, moveLabelColour07;
			updateLabels(charHP07, charFP07, curHP07, curFP07, charMove07, charDodge07, out curMove07, out curDodge07, out hpLabel07, out fpLabel07, out moveLabel07, out hpLabelColour07, out fpLabelColour07, out moveLabelColour07);
			hpStatusLabel07.Text      = hpLabel07.ToString();
			hpStatusLabel07.ForeColor = Color.FromName(hpLabelColour07);
			fpStatusLabel07.Text      = fpLabel07.ToString();
			fpStatusLabel07.ForeColor = Color.FromName(fpLabelColour07);
			curMoveLabel07.Text       = curMove07.ToString();
			curDodgeLabel07.Text      = curDodge07.ToString();
			moveStatusLabel07.Text    = moveLabel07;
			moveStatusLabel07.ForeColor = Color.FromName(moveLabelColour07);
		}

		/// <summary>
		/// Row 07 reserve toggle: hides the movement and name controls, sanitises the hidden values
		/// and clamps the pools.
		/// </summary>
		private void energyReserveCheckBox07_CheckedChanged(object sender, System.EventArgs e)
		{
			if( energyReserveCheckBox07.Checked == true )
			{ 
				fpStatusLabel07.Visible = false;
				hpStatusLabel07.Visible = false;
				moveStatusLabel07.Visible = false;
				dodgeTextBox07.Visible = false;
				moveTextBox07.Visible = false;
				curMoveLabel07.Visible = false;
				curDodgeLabel07.Visible = false;
				characterNameTextBox07.Visible = false;
				energyReserveLabel07.Visible = true;
				// TryParse's result goes into the base field directly; only the box text is
				// defaulted.
				if ( int.TryParse(moveTextBox07.Text, out charMove07) == false || charMove07 < 1 ) moveTextBox07.Text = "5";
				if ( int.TryParse(dodgeTextBox07.Text, out charDodge07) == false || charDodge07 < 1 ) dodgeTextBox07.Text = "8";
				// A negative value would never equal the zero floor in the down handlers, so it is
				// lifted to 0 here.
				if ( curFP07 < 0 ) curFP07 = 0;
				if ( curHP07 < 0 ) curHP07 = 0;
			}
			else
			{
				fpStatusLabel07.Visible = true;
				hpStatusLabel07.Visible = true;
				moveStatusLabel07.Visible = true;
				dodgeTextBox07.Visible = true;
				moveTextBox07.Visible = true;
				curMoveLabel07.Visible = true;
				curDodgeLabel07.Visible = true;
				characterNameTextBox07.Visible = true;
				energyReserveLabel07.Visible = false;
			}
			updateLabels07(sender,e);
		}

		/// <summary>
		/// Row 08 timer window, carrying the current character name.
		/// </summary>
		private void timerButton08_Click(object sender, System.EventArgs e)
		{
			MyTimer newTimer = new MyTimer();
			newTimer.nameTextBox.Text = characterNameTextBox08.Text;
			newTimer.Text = "00:00 - " + characterNameTextBox08.Text;
			newTimer.Show();
		}

		/// <summary>
		/// Disables row 08's setup inputs. Setting the lock box re-enters through its handler once
		/// at most.
		/// </summary>
		private void lockInputBoxes08(object sender, System.EventArgs e)
		{
			lockCheckBox08.Checked = true;
			characterNameTextBox08.Enabled = false;
			hpTextBox08.Enabled            = false;
			fpTextBox08.Enabled            = false;
			moveTextBox08.Enabled          = false;
			dodgeTextBox08.Enabled         = false;
			energyReserveCheckBox08.Enabled= false;
			energyReserveLabel08.Enabled   = false;
		}
	}
}
