/*
 * Restores the whole tracker from the file named by fileString when the load menu item is clicked.
 * After a Yes/No prompt, the file is read as an array of lines and consumed strictly in order by
 * one advancing index. The layout is fixed and positional: seven lines for each of 48 characters,
 * then eight tab titles, then 48 energy-reserve flags, then three count-step flags, 395 lines in
 * all. Text goes into the form's controls and numbers into the per-character fields. The lock
 * state, each character's labels and each set button's text are then refreshed so the form matches
 * the loaded data.
 */
using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Runs the confirmation and the file read up front, then copies every line into its
		/// control or field. The copying happens only if the file was read and the user answered
		/// Yes. Nothing is returned; all results are side effects on the form's controls and its
		/// charXX/curXX fields.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// index is the single read cursor: each loadStrings[index++] consumes one line and
			// moves on. The format has no keys or markers, so a line's meaning comes only from its
			// slot. Inserting, removing or reordering any read below shifts every later field by
			// one. loadcheck records whether the file read succeeded.
			int index = 0; bool loadcheck = true;

			// 395 is 48 characters × 7 lines (336) + 8 tab titles (344) + 48 energy-reserve flags
			// (392) + 3 count-step flags. This preallocated array is replaced by the one
			// ReadAllLines returns, so its size matters only when the read fails, and then
			// loadcheck is false and the array is never indexed.
			string[] loadStrings = new string[395]; //<- length of Save list array. 

			// The initial Yes is overwritten by the prompt on the next statement, so it has no
			// effect on the outcome.
			DialogResult dialogResult = DialogResult.Yes;

			// The prompt is shown before the file is touched, so the user answers it even when no
			// save file exists; the missing-file message then follows the answer.
			dialogResult = MessageBox.Show(LOAD_DIALOG, "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);//Basically == MessageBox.Show();

			// ReadAllLines returns however many lines the file holds. Nothing checks that there
			// are 395, so a shorter file makes a later loadStrings[index++] throw
			// IndexOutOfRangeException. Every control set before that point keeps its new value.
			// Lines beyond slot 394 are simply never read.
			try { loadStrings = System.IO.File.ReadAllLines(fileString); } //Loads the saved file into the program, line by line. 
			catch { MessageBox.Show("No save file available"); loadcheck = false; }
			// Both conditions must hold: a successful read and a Yes answer. Answering No still
			// reads the file, but applies nothing from it. The non-short-circuit & evaluates both
			// sides, which is harmless here because both are plain bools.
			if (loadcheck & dialogResult == DialogResult.Yes)
			{
				// Character 1 occupies slots 0 to 6, in the order name, max HP, max FP, Move,
				// Dodge, current HP, current FP. Every later character repeats this seven-line
				// pattern, starting at slot 7 × (n − 1).
				characterNameTextBox01.Text = loadStrings[index++];
				// Each stat is written to its text box first, and the numeric field is then parsed
				// back from that box's Text. The box therefore shows the raw line even when it is
				// not a number.
				hpTextBox01.Text = loadStrings[index++];
				fpTextBox01.Text = loadStrings[index++];
				moveTextBox01.Text = loadStrings[index++];
				dodgeTextBox01.Text = loadStrings[index++];
				// TryParse sets the out field to 0 when the text is not a valid integer and raises
				// no error. For example, an HP line of "abc" leaves hpTextBox01 showing "abc" and
				// charHP01 equal to 0.
				int.TryParse(hpTextBox01.Text, out charHP01);
				int.TryParse(fpTextBox01.Text, out charFP01);
				int.TryParse(moveTextBox01.Text, out charMove01);
				int.TryParse(dodgeTextBox01.Text, out charDodge01);
				// Current HP and FP have no text box here and go straight into fields. Unlike the
				// TryParse calls above, Convert.ToInt32 throws FormatException on an empty or
				// non-numeric line. Nothing in this method catches that, so the load stops at that
				// field with everything before it already applied.
				curHP01 = Convert.ToInt32(loadStrings[index++]);
				curFP01 = Convert.ToInt32(loadStrings[index++]);

				// Character 2 reads slots 7 to 13; its current HP is slot 12 and current FP slot
				// 13.
				characterNameTextBox02.Text = loadStrings[index++];
				hpTextBox02.Text = loadStrings[index++];
				fpTextBox02.Text = loadStrings[index++];
				moveTextBox02.Text = loadStrings[index++];
				dodgeTextBox02.Text = loadStrings[index++];
				int.TryParse(hpTextBox02.Text, out charHP02);
				int.TryParse(fpTextBox02.Text, out charFP02);
				int.TryParse(moveTextBox02.Text, out charMove02);
				int.TryParse(dodgeTextBox02.Text, out charDodge02);
				curHP02 = Convert.ToInt32(loadStrings[index++]);
				curFP02 = Convert.ToInt32(loadStrings[index++]);


				// Character 3 reads slots 14 to 20: name 14, HP 15, FP 16, Move 17, Dodge 18,
				// current HP 19, current FP 20.
				characterNameTextBox03.Text = loadStrings[index++];
				hpTextBox03.Text = loadStrings[index++];
				fpTextBox03.Text = loadStrings[index++];
				moveTextBox03.Text = loadStrings[index++];
				dodgeTextBox03.Text = loadStrings[index++];
				int.TryParse(hpTextBox03.Text, out charHP03);
				int.TryParse(fpTextBox03.Text, out charFP03);
				int.TryParse(moveTextBox03.Text, out charMove03);
				int.TryParse(dodgeTextBox03.Text, out charDodge03);
				curHP03 = Convert.ToInt32(loadStrings[index++]);
				curFP03 = Convert.ToInt32(loadStrings[index++]);


				// Character 4 reads slots 21 to 27.
				characterNameTextBox04.Text = loadStrings[index++];
				hpTextBox04.Text = loadStrings[index++];
				fpTextBox04.Text = loadStrings[index++];
				moveTextBox04.Text = loadStrings[index++];
				dodgeTextBox04.Text = loadStrings[index++];
				int.TryParse(hpTextBox04.Text, out charHP04);
				int.TryParse(fpTextBox04.Text, out charFP04);
				int.TryParse(moveTextBox04.Text, out charMove04);
				int.TryParse(dodgeTextBox04.Text, out charDodge04);
				curHP04 = Convert.ToInt32(loadStrings[index++]);
				curFP04 = Convert.ToInt32(loadStrings[index++]);

				// Character 5 reads slots 28 to 34.
				characterNameTextBox05.Text = loadStrings[index++];
				hpTextBox05.Text = loadStrings[index++];
				fpTextBox05.Text = loadStrings[index++];
				moveTextBox05.Text = loadStrings[index++];
				dodgeTextBox05.Text = loadStrings[index++];
				int.TryParse(hpTextBox05.Text, out charHP05);
				int.TryParse(fpTextBox05.Text, out charFP05);
				int.TryParse(moveTextBox05.Text, out charMove05);
				int.TryParse(dodgeTextBox05.Text, out charDodge05);
				curHP05 = Convert.ToInt32(loadStrings[index++]);
				curFP05 = Convert.ToInt32(loadStrings[index++]);

				// Character 6 reads slots 35 to 41.
				characterNameTextBox06.Text = loadStrings[index++];
				hpTextBox06.Text = loadStrings[index++];
				fpTextBox06.Text = loadStrings[index++];
				moveTextBox06.Text = loadStrings[index++];
				dodgeTextBox06.Text = loadStrings[index++];
				int.TryParse(hpTextBox06.Text, out charHP06);
				int.TryParse(fpTextBox06.Text, out charFP06);
				int.TryParse(moveTextBox06.Text, out charMove06);
				int.TryParse(dodgeTextBox06.Text, out charDodge06);
				curHP06 = Convert.ToInt32(loadStrings[index++]);
				curFP06 = Convert.ToInt32(loadStrings[index++]);

				// Character 7 reads slots 42 to 48.
				characterNameTextBox07.Text = loadStrings[index++];
				hpTextBox07.Text = loadStrings[index++];
				fpTextBox07.Text = loadStrings[index++];
				moveTextBox07.Text = loadStrings[index++];
				dodgeTextBox07.Text = loadStrings[index++];
				int.TryParse(hpTextBox07.Text, out charHP07);
				int.TryParse(fpTextBox07.Text, out charFP07);
				int.TryParse(moveTextBox07.Text, out charMove07);
				int.TryParse(dodgeTextBox07.Text, out charDodge07);
				curHP07 = Convert.ToInt32(loadStrings[index++]);
				curFP07 = Convert.ToInt32(loadStrings[index++]);

				// Character 8 reads slots 49 to 55.
				characterNameTextBox08.Text = loadStrings[index++];
				hpTextBox08.Text = loadStrings[index++];
				fpTextBox08.Text = loadStrings[index++];
				moveTextBox08.Text = loadStrings[index++];
				dodgeTextBox08.Text = loadStrings[index++];
				int.TryParse(hpTextBox08.Text, out charHP08);
				int.TryParse(fpTextBox08.Text, out charFP08);
				int.TryParse(moveTextBox08.Text, out charMove08);
				int.TryParse(dodgeTextBox08.Text, out charDodge08);
				curHP08 = Convert.ToInt32(loadStrings[index++]);
				curFP08 = Convert.ToInt32(loadStrings[index++]);

				// Character 9 reads slots 56 to 62.
				characterNameTextBox09.Text = loadStrings[index++];
				hpTextBox09.Text = loadStrings[index++];
				fpTextBox09.Text = loadStrings[index++];
				moveTextBox09.Text = loadStrings[index++];
				dodgeTextBox09.Text = loadStrings[index++];
				int.TryParse(hpTextBox09.Text, out charHP09);
				int.TryParse(fpTextBox09.Text, out charFP09);
				int.TryParse(moveTextBox09.Text, out charMove09);
				int.TryParse(dodgeTextBox09.Text, out charDodge09);
				curHP09 = Convert.ToInt32(loadStrings[index++]);
				curFP09 = Convert.ToInt32(loadStrings[index++]);

				// Character 10 reads slots 63 to 69, since 7 × 9 = 63.
				characterNameTextBox10.Text = loadStrings[index++];
				hpTextBox10.Text = loadStrings[index++];
				fpTextBox10.Text = loadStrings[index++];
				moveTextBox10.Text = loadStrings[index++];
				dodgeTextBox10.Text = loadStrings[index++];
				int.TryParse(hpTextBox10.Text, out charHP10);
				int.TryParse(fpTextBox10.Text, out charFP10);
				int.TryParse(moveTextBox10.Text, out charMove10);
				int.TryParse(dodgeTextBox10.Text, out charDodge10);
				curHP10 = Convert.ToInt32(loadStrings[index++]);
				curFP10 = Convert.ToInt32(loadStrings[index++]);

				// Character 11 reads slots 70 to 76.
				characterNameTextBox11.Text = loadStrings[index++];
				hpTextBox11.Text = loadStrings[index++];
				fpTextBox11.Text = loadStrings[index++];
				moveTextBox11.Text = loadStrings[index++];
				dodgeTextBox11.Text = loadStrings[index++];
				int.TryParse(hpTextBox11.Text, out charHP11);
				int.TryParse(fpTextBox11.Text, out charFP11);
				int.TryParse(moveTextBox11.Text, out charMove11);
				int.TryParse(dodgeTextBox11.Text, out charDodge11);
				curHP11 = Convert.ToInt32(loadStrings[index++]);
				curFP11 = Convert.ToInt32(loadStrings[index++]);

				// Character 12 reads slots 77 to 83.
				characterNameTextBox12.Text = loadStrings[index++];
				hpTextBox12.Text = loadStrings[index++];
				fpTextBox12.Text = loadStrings[index++];
				moveTextBox12.Text = loadStrings[index++];
				dodgeTextBox12.Text = loadStrings[index++];
				int.TryParse(hpTextBox12.Text, out charHP12);
				int.TryParse(fpTextBox12.Text, out charFP12);
				int.TryParse(moveTextBox12.Text, out charMove12);
				int.TryParse(dodgeTextBox12.Text, out charDodge12);
				curHP12 = Convert.ToInt32(loadStrings[index++]);
				curFP12 = Convert.ToInt32(loadStrings[index++]);

				// Character 13 reads slots 84 to 90.
				characterNameTextBox13.Text = loadStrings[index++];
				hpTextBox13.Text = loadStrings[index++];
				fpTextBox13.Text = loadStrings[index++];
				moveTextBox13.Text = loadStrings[index++];
				dodgeTextBox13.Text = loadStrings[index++];
				int.TryParse(hpTextBox13.Text, out charHP13);
				int.TryParse(fpTextBox13.Text, out charFP13);
				int.TryParse(moveTextBox13.Text, out charMove13);
				int.TryParse(dodgeTextBox13.Text, out charDodge13);
				curHP13 = Convert.ToInt32(loadStrings[index++]);
				curFP13 = Convert.ToInt32(loadStrings[index++]);

				// Character 14 reads slots 91 to 97.
				characterNameTextBox14.Text = loadStrings[index++];
				hpTextBox14.Text = loadStrings[index++];
				fpTextBox14.Text = loadStrings[index++];
				moveTextBox14.Text = loadStrings[index++];
				dodgeTextBox14.Text = loadStrings[index++];
				int.TryParse(hpTextBox14.Text, out charHP14);
				int.TryParse(fpTextBox14.Text, out charFP14);
				int.TryParse(moveTextBox14.Text, out charMove14);
				int.TryParse(dodgeTextBox14.Text, out charDodge14);
				curHP14 = Convert.ToInt32(loadStrings[index++]);
				curFP14 = Convert.ToInt32(loadStrings[index++]);

				// Character 15 reads slots 98 to 104.
				characterNameTextBox15.Text = loadStrings[index++];
				hpTextBox15.Text = loadStrings[index++];
				fpTextBox15.Text = loadStrings[index++];
				moveTextBox15.Text = loadStrings[index++];
				dodgeTextBox15.Text = loadStrings[index++];
				int.TryParse(hpTextBox15.Text, out charHP15);
				int.TryParse(fpTextBox15.Text, out charFP15);
				int.TryParse(moveTextBox15.Text, out charMove15);
				int.TryParse(dodgeTextBox15.Text, out charDodge15);
				curHP15 = Convert.ToInt32(loadStrings[index++]);
				curFP15 = Convert.ToInt32(loadStrings[index++]);

				// Character 16 reads slots 105 to 111.
				characterNameTextBox16.Text = loadStrings[index++];
				hpTextBox16.Text = loadStrings[index++];
				fpTextBox16.Text = loadStrings[index++];
				moveTextBox16.Text = loadStrings[index++];
				dodgeTextBox16.Text = loadStrings[index++];
				int.TryParse(hpTextBox16.Text, out charHP16);
				int.TryParse(fpTextBox16.Text, out charFP16);
				int.TryParse(moveTextBox16.Text, out charMove16);
				int.TryParse(dodgeTextBox16.Text, out charDodge16);
				curHP16 = Convert.ToInt32(loadStrings[index++]);
				curFP16 = Convert.ToInt32(loadStrings[index++]);

				// Character 17 reads slots 112 to 118.
				characterNameTextBox17.Text = loadStrings[index++];
				hpTextBox17.Text = loadStrings[index++];
				fpTextBox17.Text = loadStrings[index++];
				moveTextBox17.Text = loadStrings[index++];
				dodgeTextBox17.Text = loadStrings[index++];
				int.TryParse(hpTextBox17.Text, out charHP17);
				int.TryParse(fpTextBox17.Text, out charFP17);
				int.TryParse(moveTextBox17.Text, out charMove17);
				int.TryParse(dodgeTextBox17.Text, out charDodge17);
				curHP17 = Convert.ToInt32(loadStrings[index++]);
				curFP17 = Convert.ToInt32(loadStrings[index++]);

				// Character 18 reads slots 119 to 125.
				characterNameTextBox18.Text = loadStrings[index++];
				hpTextBox18.Text = loadStrings[index++];
				fpTextBox18.Text = loadStrings[index++];
				moveTextBox18.Text = loadStrings[index++];
				dodgeTextBox18.Text = loadStrings[index++];
				int.TryParse(hpTextBox18.Text, out charHP18);
				int.TryParse(fpTextBox18.Text, out charFP18);
				int.TryParse(moveTextBox18.Text, out charMove18);
				int.TryParse(dodgeTextBox18.Text, out charDodge18);
				curHP18 = Convert.ToInt32(loadStrings[index++]);
				curFP18 = Convert.ToInt32(loadStrings[index++]);

				// Character 19 reads slots 126 to 132.
				characterNameTextBox19.Text = loadStrings[index++];
				hpTextBox19.Text = loadStrings[index++];
				fpTextBox19.Text = loadStrings[index++];
				moveTextBox19.Text = loadStrings[index++];
				dodgeTextBox19.Text = loadStrings[index++];
				int.TryParse(hpTextBox19.Text, out charHP19);
				int.TryParse(fpTextBox19.Text, out charFP19);
				int.TryParse(moveTextBox19.Text, out charMove19);
				int.TryParse(dodgeTextBox19.Text, out charDodge19);
				curHP19 = Convert.ToInt32(loadStrings[index++]);
				curFP19 = Convert.ToInt32(loadStrings[index++]);

				// Character 20 reads slots 133 to 139.
				characterNameTextBox20.Text = loadStrings[index++];
				hpTextBox20.Text = loadStrings[index++];
				fpTextBox20.Text = loadStrings[index++];
				moveTextBox20.Text = loadStrings[index++];
				dodgeTextBox20.Text = loadStrings[index++];
				int.TryParse(hpTextBox20.Text, out charHP20);
				int.TryParse(fpTextBox20.Text, out charFP20);
				int.TryParse(moveTextBox20.Text, out charMove20);
				int.TryParse(dodgeTextBox20.Text, out charDodge20);
				curHP20 = Convert.ToInt32(loadStrings[index++]);
				curFP20 = Convert.ToInt32(loadStrings[index++]);

				// Character 21 reads slots 140 to 146.
				characterNameTextBox21.Text = loadStrings[index++];
				hpTextBox21.Text = loadStrings[index++];
				fpTextBox21.Text = loadStrings[index++];
				moveTextBox21.Text = loadStrings[index++];
				dodgeTextBox21.Text = loadStrings[index++];
				int.TryParse(hpTextBox21.Text, out charHP21);
				int.TryParse(fpTextBox21.Text, out charFP21);
				int.TryParse(moveTextBox21.Text, out charMove21);
				int.TryParse(dodgeTextBox21.Text, out charDodge21);
				curHP21 = Convert.ToInt32(loadStrings[index++]);
				curFP21 = Convert.ToInt32(loadStrings[index++]);

				// Character 22 reads slots 147 to 153.
				characterNameTextBox22.Text = loadStrings[index++];
				hpTextBox22.Text = loadStrings[index++];
				fpTextBox22.Text = loadStrings[index++];
				moveTextBox22.Text = loadStrings[index++];
				dodgeTextBox22.Text = loadStrings[index++];
				int.TryParse(hpTextBox22.Text, out charHP22);
				int.TryParse(fpTextBox22.Text, out charFP22);
				int.TryParse(moveTextBox22.Text, out charMove22);
				int.TryParse(dodgeTextBox22.Text, out charDodge22);
				curHP22 = Convert.ToInt32(loadStrings[index++]);
				curFP22 = Convert.ToInt32(loadStrings[index++]);

				// Character 23 reads slots 154 to 160.
				characterNameTextBox23.Text = loadStrings[index++];
				hpTextBox23.Text = loadStrings[index++];
				fpTextBox23.Text = loadStrings[index++];
				moveTextBox23.Text = loadStrings[index++];
				dodgeTextBox23.Text = loadStrings[index++];
				int.TryParse(hpTextBox23.Text, out charHP23);
				int.TryParse(fpTextBox23.Text, out charFP23);
				int.TryParse(moveTextBox23.Text, out charMove23);
				int.TryParse(dodgeTextBox23.Text, out charDodge23);
				curHP23 = Convert.ToInt32(loadStrings[index++]);
				curFP23 = Convert.ToInt32(loadStrings[index++]);

				// Character 24 reads slots 161 to 167.
				characterNameTextBox24.Text = loadStrings[index++];
				hpTextBox24.Text = loadStrings[index++];
				fpTextBox24.Text = loadStrings[index++];
				moveTextBox24.Text = loadStrings[index++];
				dodgeTextBox24.Text = loadStrings[index++];
				int.TryParse(hpTextBox24.Text, out charHP24);
				int.TryParse(fpTextBox24.Text, out charFP24);
				int.TryParse(moveTextBox24.Text, out charMove24);
				int.TryParse(dodgeTextBox24.Text, out charDodge24);
				curHP24 = Convert.ToInt32(loadStrings[index++]);
				curFP24 = Convert.ToInt32(loadStrings[index++]);

				// Character 25 reads slots 168 to 174, since 7 × 24 = 168.
				characterNameTextBox25.Text = loadStrings[index++];
				hpTextBox25.Text = loadStrings[index++];
				fpTextBox25.Text = loadStrings[index++];
				moveTextBox25.Text = loadStrings[index++];
				dodgeTextBox25.Text = loadStrings[index++];
				int.TryParse(hpTextBox25.Text, out charHP25);
				int.TryParse(fpTextBox25.Text, out charFP25);
				int.TryParse(moveTextBox25.Text, out charMove25);
				int.TryParse(dodgeTextBox25.Text, out charDodge25);
				curHP25 = Convert.ToInt32(loadStrings[index++]);
				curFP25 = Convert.ToInt32(loadStrings[index++]);

				// Character 26 reads slots 175 to 181.
				characterNameTextBox26.Text = loadStrings[index++];
				hpTextBox26.Text = loadStrings[index++];
				fpTextBox26.Text = loadStrings[index++];
				moveTextBox26.Text = loadStrings[index++];
				dodgeTextBox26.Text = loadStrings[index++];
				int.TryParse(hpTextBox26.Text, out charHP26);
				int.TryParse(fpTextBox26.Text, out charFP26);
				int.TryParse(moveTextBox26.Text, out charMove26);
				int.TryParse(dodgeTextBox26.Text, out charDodge26);
				curHP26 = Convert.ToInt32(loadStrings[index++]);
				curFP26 = Convert.ToInt32(loadStrings[index++]);

				// Character 27 reads slots 182 to 188.
				characterNameTextBox27.Text = loadStrings[index++];
				hpTextBox27.Text = loadStrings[index++];
				fpTextBox27.Text = loadStrings[index++];
				moveTextBox27.Text = loadStrings[index++];
				dodgeTextBox27.Text = loadStrings[index++];
				int.TryParse(hpTextBox27.Text, out charHP27);
				int.TryParse(fpTextBox27.Text, out charFP27);
				int.TryParse(moveTextBox27.Text, out charMove27);
				int.TryParse(dodgeTextBox27.Text, out charDodge27);
				curHP27 = Convert.ToInt32(loadStrings[index++]);
				curFP27 = Convert.ToInt32(loadStrings[index++]);

				// Character 28 reads slots 189 to 195.
				characterNameTextBox28.Text = loadStrings[index++];
				hpTextBox28.Text = loadStrings[index++];
				fpTextBox28.Text = loadStrings[index++];
				moveTextBox28.Text = loadStrings[index++];
				dodgeTextBox28.Text = loadStrings[index++];
				int.TryParse(hpTextBox28.Text, out charHP28);
				int.TryParse(fpTextBox28.Text, out charFP28);
				int.TryParse(moveTextBox28.Text, out charMove28);
				int.TryParse(dodgeTextBox28.Text, out charDodge28);
				curHP28 = Convert.ToInt32(loadStrings[index++]);
				curFP28 = Convert.ToInt32(loadStrings[index++]);

				// Character 29 reads slots 196 to 202.
				characterNameTextBox29.Text = loadStrings[index++];
				hpTextBox29.Text = loadStrings[index++];
				fpTextBox29.Text = loadStrings[index++];
				moveTextBox29.Text = loadStrings[index++];
				dodgeTextBox29.Text = loadStrings[index++];
				int.TryParse(hpTextBox29.Text, out charHP29);
				int.TryParse(fpTextBox29.Text, out charFP29);
				int.TryParse(moveTextBox29.Text, out charMove29);
				int.TryParse(dodgeTextBox29.Text, out charDodge29);
				curHP29 = Convert.ToInt32(loadStrings[index++]);
				curFP29 = Convert.ToInt32(loadStrings[index++]);

				// Character 30 reads slots 203 to 209.
				characterNameTextBox30.Text = loadStrings[index++];
				hpTextBox30.Text = loadStrings[index++];
				fpTextBox30.Text = loadStrings[index++];
				moveTextBox30.Text = loadStrings[index++];
				dodgeTextBox30.Text = loadStrings[index++];
				int.TryParse(hpTextBox30.Text, out charHP30);
				int.TryParse(fpTextBox30.Text, out charFP30);
				int.TryParse(moveTextBox30.Text, out charMove30);
				int.TryParse(dodgeTextBox30.Text, out charDodge30);
				curHP30 = Convert.ToInt32(loadStrings[index++]);
				curFP30 = Convert.ToInt32(loadStrings[index++]);

				// Character 31 reads slots 210 to 216.
				characterNameTextBox31.Text = loadStrings[index++];
				hpTextBox31.Text = loadStrings[index++];
				fpTextBox31.Text = loadStrings[index++];
				moveTextBox31.Text = loadStrings[index++];
				dodgeTextBox31.Text = loadStrings[index++];
				int.TryParse(hpTextBox31.Text, out charHP31);
				int.TryParse(fpTextBox31.Text, out charFP31);
				int.TryParse(moveTextBox31.Text, out charMove31);
				int.TryParse(dodgeTextBox31.Text, out charDodge31);
				curHP31 = Convert.ToInt32(loadStrings[index++]);
				curFP31 = Convert.ToInt32(loadStrings[index++]);

				// Character 32 reads slots 217 to 223.
				characterNameTextBox32.Text = loadStrings[index++];
				hpTextBox32.Text = loadStrings[index++];
				fpTextBox32.Text = loadStrings[index++];
				moveTextBox32.Text = loadStrings[index++];
				dodgeTextBox32.Text = loadStrings[index++];
				int.TryParse(hpTextBox32.Text, out charHP32);
				int.TryParse(fpTextBox32.Text, out charFP32);
				int.TryParse(moveTextBox32.Text, out charMove32);
				int.TryParse(dodgeTextBox32.Text, out charDodge32);
				curHP32 = Convert.ToInt32(loadStrings[index++]);
				curFP32 = Convert.ToInt32(loadStrings[index++]);

				// Character 33 reads slots 224 to 230.
				characterNameTextBox33.Text = loadStrings[index++];
				hpTextBox33.Text = loadStrings[index++];
				fpTextBox33.Text = loadStrings[index++];
				moveTextBox33.Text = loadStrings[index++];
				dodgeTextBox33.Text = loadStrings[index++];
				int.TryParse(hpTextBox33.Text, out charHP33);
				int.TryParse(fpTextBox33.Text, out charFP33);
				int.TryParse(moveTextBox33.Text, out charMove33);
				int.TryParse(dodgeTextBox33.Text, out charDodge33);
				curHP33 = Convert.ToInt32(loadStrings[index++]);
				curFP33 = Convert.ToInt32(loadStrings[index++]);

				// Character 34 reads slots 231 to 237.
				characterNameTextBox34.Text = loadStrings[index++];
				hpTextBox34.Text = loadStrings[index++];
				fpTextBox34.Text = loadStrings[index++];
				moveTextBox34.Text = loadStrings[index++];
				dodgeTextBox34.Text = loadStrings[index++];
				int.TryParse(hpTextBox34.Text, out charHP34);
				int.TryParse(fpTextBox34.Text, out charFP34);
				int.TryParse(moveTextBox34.Text, out charMove34);
				int.TryParse(dodgeTextBox34.Text, out charDodge34);
				curHP34 = Convert.ToInt32(loadStrings[index++]);
				curFP34 = Convert.ToInt32(loadStrings[index++]);

				// Character 35 reads slots 238 to 244.
				characterNameTextBox35.Text = loadStrings[index++];
				hpTextBox35.Text = loadStrings[index++];
				fpTextBox35.Text = loadStrings[index++];
				moveTextBox35.Text = loadStrings[index++];
				dodgeTextBox35.Text = loadStrings[index++];
				int.TryParse(hpTextBox35.Text, out charHP35);
				int.TryParse(fpTextBox35.Text, out charFP35);
				int.TryParse(moveTextBox35.Text, out charMove35);
				int.TryParse(dodgeTextBox35.Text, out charDodge35);
				curHP35 = Convert.ToInt32(loadStrings[index++]);
				curFP35 = Convert.ToInt32(loadStrings[index++]);

				// Character 36 reads slots 245 to 251.
				characterNameTextBox36.Text = loadStrings[index++];
				hpTextBox36.Text = loadStrings[index++];
				fpTextBox36.Text = loadStrings[index++];
				moveTextBox36.Text = loadStrings[index++];
				dodgeTextBox36.Text = loadStrings[index++];
				int.TryParse(hpTextBox36.Text, out charHP36);
				int.TryParse(fpTextBox36.Text, out charFP36);
				int.TryParse(moveTextBox36.Text, out charMove36);
				int.TryParse(dodgeTextBox36.Text, out charDodge36);
				curHP36 = Convert.ToInt32(loadStrings[index++]);
				curFP36 = Convert.ToInt32(loadStrings[index++]);

				// Character 37 reads slots 252 to 258.
				characterNameTextBox37.Text = loadStrings[index++];
				hpTextBox37.Text = loadStrings[index++];
				fpTextBox37.Text = loadStrings[index++];
				moveTextBox37.Text = loadStrings[index++];
				dodgeTextBox37.Text = loadStrings[index++];
				int.TryParse(hpTextBox37.Text, out charHP37);
				int.TryParse(fpTextBox37.Text, out charFP37);
				int.TryParse(moveTextBox37.Text, out charMove37);
				int.TryParse(dodgeTextBox37.Text, out charDodge37);
				curHP37 = Convert.ToInt32(loadStrings[index++]);
				curFP37 = Convert.ToInt32(loadStrings[index++]);

				// Character 38 reads slots 259 to 265.
				characterNameTextBox38.Text = loadStrings[index++];
				hpTextBox38.Text = loadStrings[index++];
				fpTextBox38.Text = loadStrings[index++];
				moveTextBox38.Text = loadStrings[index++];
				dodgeTextBox38.Text = loadStrings[index++];
				int.TryParse(hpTextBox38.Text, out charHP38);
				int.TryParse(fpTextBox38.Text, out charFP38);
				int.TryParse(moveTextBox38.Text, out charMove38);
				int.TryParse(dodgeTextBox38.Text, out charDodge38);
				curHP38 = Convert.ToInt32(loadStrings[index++]);
				curFP38 = Convert.ToInt32(loadStrings[index++]);

				// Character 39 reads slots 266 to 272.
				characterNameTextBox39.Text = loadStrings[index++];
				hpTextBox39.Text = loadStrings[index++];
				fpTextBox39.Text = loadStrings[index++];
				moveTextBox39.Text = loadStrings[index++];
				dodgeTextBox39.Text = loadStrings[index++];
				int.TryParse(hpTextBox39.Text, out charHP39);
				int.TryParse(fpTextBox39.Text, out charFP39);
				int.TryParse(moveTextBox39.Text, out charMove39);
				int.TryParse(dodgeTextBox39.Text, out charDodge39);
				curHP39 = Convert.ToInt32(loadStrings[index++]);
				curFP39 = Convert.ToInt32(loadStrings[index++]);

				// Character 40 reads slots 273 to 279.
				characterNameTextBox40.Text = loadStrings[index++];
				hpTextBox40.Text = loadStrings[index++];
				fpTextBox40.Text = loadStrings[index++];
				moveTextBox40.Text = loadStrings[index++];
				dodgeTextBox40.Text = loadStrings[index++];
				int.TryParse(hpTextBox40.Text, out charHP40);
				int.TryParse(fpTextBox40.Text, out charFP40);
				int.TryParse(moveTextBox40.Text, out charMove40);
				int.TryParse(dodgeTextBox40.Text, out charDodge40);
				curHP40 = Convert.ToInt32(loadStrings[index++]);
				curFP40 = Convert.ToInt32(loadStrings[index++]);

				// Character 41 reads slots 280 to 286.
				characterNameTextBox41.Text = loadStrings[index++];
				hpTextBox41.Text = loadStrings[index++];
				fpTextBox41.Text = loadStrings[index++];
				moveTextBox41.Text = loadStrings[index++];
				dodgeTextBox41.Text = loadStrings[index++];
				int.TryParse(hpTextBox41.Text, out charHP41);
				int.TryParse(fpTextBox41.Text, out charFP41);
				int.TryParse(moveTextBox41.Text, out charMove41);
				int.TryParse(dodgeTextBox41.Text, out charDodge41);
				curHP41 = Convert.ToInt32(loadStrings[index++]);
				curFP41 = Convert.ToInt32(loadStrings[index++]);

				// Character 42 reads slots 287 to 293.
				characterNameTextBox42.Text = loadStrings[index++];
				hpTextBox42.Text = loadStrings[index++];
				fpTextBox42.Text = loadStrings[index++];
				moveTextBox42.Text = loadStrings[index++];
				dodgeTextBox42.Text = loadStrings[index++];
				int.TryParse(hpTextBox42.Text, out charHP42);
				int.TryParse(fpTextBox42.Text, out charFP42);
				int.TryParse(moveTextBox42.Text, out charMove42);
				int.TryParse(dodgeTextBox42.Text, out charDodge42);
				curHP42 = Convert.ToInt32(loadStrings[index++]);
				curFP42 = Convert.ToInt32(loadStrings[index++]);

				// Character 43 reads slots 294 to 300.
				characterNameTextBox43.Text = loadStrings[index++];
				hpTextBox43.Text = loadStrings[index++];
				fpTextBox43.Text = loadStrings[index++];
				moveTextBox43.Text = loadStrings[index++];
				dodgeTextBox43.Text = loadStrings[index++];
				int.TryParse(hpTextBox43.Text, out charHP43);
				int.TryParse(fpTextBox43.Text, out charFP43);
				int.TryParse(moveTextBox43.Text, out charMove43);
				int.TryParse(dodgeTextBox43.Text, out charDodge43);
				curHP43 = Convert.ToInt32(loadStrings[index++]);
				curFP43 = Convert.ToInt32(loadStrings[index++]);

				// Character 44 reads slots 301 to 307.
				characterNameTextBox44.Text = loadStrings[index++];
				hpTextBox44.Text = loadStrings[index++];
				fpTextBox44.Text = loadStrings[index++];
				moveTextBox44.Text = loadStrings[index++];
				dodgeTextBox44.Text = loadStrings[index++];
				int.TryParse(hpTextBox44.Text, out charHP44);
				int.TryParse(fpTextBox44.Text, out charFP44);
				int.TryParse(moveTextBox44.Text, out charMove44);
				int.TryParse(dodgeTextBox44.Text, out charDodge44);
				curHP44 = Convert.ToInt32(loadStrings[index++]);
				curFP44 = Convert.ToInt32(loadStrings[index++]);

				// Character 45 reads slots 308 to 314.
				characterNameTextBox45.Text = loadStrings[index++];
				hpTextBox45.Text = loadStrings[index++];
				fpTextBox45.Text = loadStrings[index++];
				moveTextBox45.Text = loadStrings[index++];
				dodgeTextBox45.Text = loadStrings[index++];
				int.TryParse(hpTextBox45.Text, out charHP45);
				int.TryParse(fpTextBox45.Text, out charFP45);
				int.TryParse(moveTextBox45.Text, out charMove45);
				int.TryParse(dodgeTextBox45.Text, out charDodge45);
				curHP45 = Convert.ToInt32(loadStrings[index++]);
				curFP45 = Convert.ToInt32(loadStrings[index++]);

				// Character 46 reads slots 315 to 321.
				characterNameTextBox46.Text = loadStrings[index++];
				hpTextBox46.Text = loadStrings[index++];
				fpTextBox46.Text = loadStrings[index++];
				moveTextBox46.Text = loadStrings[index++];
				dodgeTextBox46.Text = loadStrings[index++];
				int.TryParse(hpTextBox46.Text, out charHP46);
				int.TryParse(fpTextBox46.Text, out charFP46);
				int.TryParse(moveTextBox46.Text, out charMove46);
				int.TryParse(dodgeTextBox46.Text, out charDodge46);
				curHP46 = Convert.ToInt32(loadStrings[index++]);
				curFP46 = Convert.ToInt32(loadStrings[index++]);

				// Character 47 reads slots 322 to 328.
				characterNameTextBox47.Text = loadStrings[index++];
				hpTextBox47.Text = loadStrings[index++];
				fpTextBox47.Text = loadStrings[index++];
				moveTextBox47.Text = loadStrings[index++];
				dodgeTextBox47.Text = loadStrings[index++];
				int.TryParse(hpTextBox47.Text, out charHP47);
				int.TryParse(fpTextBox47.Text, out charFP47);
				int.TryParse(moveTextBox47.Text, out charMove47);
				int.TryParse(dodgeTextBox47.Text, out charDodge47);
				curHP47 = Convert.ToInt32(loadStrings[index++]);
				curFP47 = Convert.ToInt32(loadStrings[index++]);

				// Character 48, the last, reads slots 329 to 335, so the character section ends
				// with index at 336.
				characterNameTextBox48.Text = loadStrings[index++];
				hpTextBox48.Text = loadStrings[index++];
				fpTextBox48.Text = loadStrings[index++];
				moveTextBox48.Text = loadStrings[index++];
				dodgeTextBox48.Text = loadStrings[index++];
				int.TryParse(hpTextBox48.Text, out charHP48);
				int.TryParse(fpTextBox48.Text, out charFP48);
				int.TryParse(moveTextBox48.Text, out charMove48);
				int.TryParse(dodgeTextBox48.Text, out charDodge48);
				curHP48 = Convert.ToInt32(loadStrings[index++]);
				curFP48 = Convert.ToInt32(loadStrings[index++]);




				// Tab titles occupy slots 336 to 343, one per tab. Each title feeds two controls,
				// so the menu-item line reads loadStrings[index] without advancing, and only the
				// tab-page line increments. Swapping the pair or adding ++ to both would skip
				// titles. The & before the digit marks it as the menu item's keyboard mnemonic.
				// For example, a saved title "Goblins" gives a menu item "Tab 1 (Goblins)" and a
				// tab page "Goblins".
				tab1ToolStripMenuItem.Text = "Tab &1 (" + loadStrings[index] + ")";
				tabPage1.Text = loadStrings[index++];
				tab2ToolStripMenuItem.Text = "Tab &2 (" + loadStrings[index] + ")";
				tabPage2.Text = loadStrings[index++];
				tab3ToolStripMenuItem.Text = "Tab &3 (" + loadStrings[index] + ")";
				tabPage3.Text = loadStrings[index++];
				tab4ToolStripMenuItem.Text = "Tab &4 (" + loadStrings[index] + ")";
				tabPage4.Text = loadStrings[index++];
				tab5ToolStripMenuItem.Text = "Tab &5 (" + loadStrings[index] + ")";
				tabPage5.Text = loadStrings[index++];
				tab6ToolStripMenuItem.Text = "Tab &6 (" + loadStrings[index] + ")";
				tabPage6.Text = loadStrings[index++];
				tab7ToolStripMenuItem.Text = "Tab &7 (" + loadStrings[index] + ")";
				tabPage7.Text = loadStrings[index++];
				tab8ToolStripMenuItem.Text = "Tab &8 (" + loadStrings[index] + ")";
				tabPage8.Text = loadStrings[index++];




				// The 48 energy-reserve flags occupy slots 344 to 391, in character order.
				// Convert.ToBoolean accepts "True" or "False" in any letter case and throws
				// FormatException on anything else, including an empty line, which would stop the
				// load here.
				energyReserveCheckBox01.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox02.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox03.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox04.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox05.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox06.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox07.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox08.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox09.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox10.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox11.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox12.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox13.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox14.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox15.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox16.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox17.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox18.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox19.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox20.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox21.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox22.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox23.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox24.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox25.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox26.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox27.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox28.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox29.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox30.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox31.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox32.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox33.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox34.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox35.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox36.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox37.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox38.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox39.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox40.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox41.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox42.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox43.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox44.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox45.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox46.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox47.Checked = Convert.ToBoolean(loadStrings[index++]);
				energyReserveCheckBox48.Checked = Convert.ToBoolean(loadStrings[index++]);

				// The three count-step flags are the final slots 392, 393 and 394. After the last
				// read, index is 395, matching the array size noted above. They are applied in
				// saved order, so the button whose saved value is True ends up checked.
				countByTwoRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]); 
				countByFiveRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]);
				countByTenRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]);

				// Setting Checked raises CheckedChanged only when the value actually changes.
				// Calling the handler directly afterwards makes the lock formatting run even when
				// the box was already checked before loading. Every load therefore leaves the form
				// locked.
				lockAllCheckBox.Checked = true;
				lockAllCheckBox_CheckedChanged(sender, e); //Updates any lock related formatting. 

				// The per-character label refreshes run only after all 48 characters' fields, the
				// tab titles, the energy-reserve flags, the count-step choice and the lock state
				// have been set. Each one therefore sees fully loaded values rather than a mix of
				// old and new.
				updateLabels01(sender, e);
				updateLabels02(sender, e);
				updateLabels03(sender, e);
				updateLabels04(sender, e);
				updateLabels05(sender, e);
				updateLabels06(sender, e);
				updateLabels07(sender, e);
				updateLabels08(sender, e);
				updateLabels09(sender, e);
				updateLabels10(sender, e);
				updateLabels11(sender, e);
				updateLabels12(sender, e);
				updateLabels13(sender, e);
				updateLabels14(sender, e);
				updateLabels15(sender, e);
				updateLabels16(sender, e);
				updateLabels17(sender, e);
				updateLabels18(sender, e);
				updateLabels19(sender, e);
				updateLabels20(sender, e);
				updateLabels21(sender, e);
				updateLabels22(sender, e);
				updateLabels23(sender, e);
				updateLabels24(sender, e);
				updateLabels25(sender, e);
				updateLabels26(sender, e);
				updateLabels27(sender, e);
				updateLabels28(sender, e);
				updateLabels29(sender, e);
				updateLabels30(sender, e);
				updateLabels31(sender, e);
				updateLabels32(sender, e);
				updateLabels33(sender, e);
				updateLabels34(sender, e);
				updateLabels35(sender, e);
				updateLabels36(sender, e);
				updateLabels37(sender, e);
				updateLabels38(sender, e);
				updateLabels39(sender, e);
				updateLabels40(sender, e);
				updateLabels41(sender, e);
				updateLabels42(sender, e);
				updateLabels43(sender, e);
				updateLabels44(sender, e);
				updateLabels45(sender, e);
				updateLabels46(sender, e);
				updateLabels47(sender, e);
				updateLabels48(sender, e);


				// Each set button's caption is changed to "Reset" for all 48 characters, whatever
				// text it showed before. The form thus treats every slot as holding a character
				// after a load, including slots whose saved name is empty.
				setCharButton01.Text = "Reset";
				setCharButton02.Text = "Reset";
				setCharButton03.Text = "Reset";
				setCharButton04.Text = "Reset";
				setCharButton05.Text = "Reset";
				setCharButton06.Text = "Reset";
				setCharButton07.Text = "Reset";
				setCharButton08.Text = "Reset";
				setCharButton09.Text = "Reset";
				setCharButton10.Text = "Reset";
				setCharButton11.Text = "Reset";
				setCharButton12.Text = "Reset";
				setCharButton13.Text = "Reset";
				setCharButton14.Text = "Reset";
				setCharButton15.Text = "Reset";
				setCharButton16.Text = "Reset";
				setCharButton17.Text = "Reset";
				setCharButton18.Text = "Reset";
				setCharButton19.Text = "Reset";
				setCharButton20.Text = "Reset";
				setCharButton21.Text = "Reset";
				setCharButton22.Text = "Reset";
				setCharButton23.Text = "Reset";
				setCharButton24.Text = "Reset";
				setCharButton25.Text = "Reset";
				setCharButton26.Text = "Reset";
				setCharButton27.Text = "Reset";
				setCharButton28.Text = "Reset";
				setCharButton29.Text = "Reset";
				setCharButton30.Text = "Reset";
				setCharButton31.Text = "Reset";
				setCharButton32.Text = "Reset";
				setCharButton33.Text = "Reset";
				setCharButton34.Text = "Reset";
				setCharButton35.Text = "Reset";
				setCharButton36.Text = "Reset";
				setCharButton37.Text = "Reset";
				setCharButton38.Text = "Reset";
				setCharButton39.Text = "Reset";
				setCharButton40.Text = "Reset";
				setCharButton41.Text = "Reset";
				setCharButton42.Text = "Reset";
				setCharButton43.Text = "Reset";
				setCharButton44.Text = "Reset";
				setCharButton45.Text = "Reset";
				setCharButton46.Text = "Reset";
				setCharButton47.Text = "Reset";
				setCharButton48.Text = "Reset";
			}
		}
    }
}
