using System;
using System.IO;
using System.Media;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
		/// <summary>
		/// Restores a whole session from the save file in one fixed order. The file has 395 lines:
		/// 48 characters × 7 lines = 336, then 8 tab names (344), then 48 energy-reserve flags
		/// (392), then 3 counter flags (395). Every read below depends on this order, so it must
		/// match the save routine line for line.
		/// </summary>
		private void loadToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// index is the running line cursor into loadStrings. Every read advances it by one, so
			// it ends at 395 after a complete load. loadcheck records whether the file could be
			// read at all.
			int index = 0; bool loadcheck = true;

			// The size only matters if the read below fails. A successful ReadAllLines replaces
			// this array with one sized to the file. A file shorter than 395 lines therefore
			// throws IndexOutOfRangeException partway through, and every field assigned before
			// that point keeps its new value.
			string[] loadStrings = new string[395]; //<- length of Save list array. 

			DialogResult dialogResult = DialogResult.Yes;

			// The question is asked before the file is read. A missing file still reports "No save
			// file available" even when the user answered No.
			dialogResult = MessageBox.Show(LOAD_DIALOG, "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);//Basically == MessageBox.Show();

			// Any failure to open or read the file is caught here and turns the load off. Parse
			// errors further down are outside this try and are not caught by it.
			try { loadStrings = System.IO.File.ReadAllLines(fileString); } //Loads the saved file into the program, line by line. 
			catch { MessageBox.Show("No save file available"); loadcheck = false; }
			// Both conditions are needed. The file must have been read, and the user must have
			// confirmed. The non-short-circuit & evaluates both sides, which has no side effects
			// here.
			if (loadcheck & dialogResult == DialogResult.Yes)
			{
				// Block for character 1. Each character takes seven consecutive lines: name, HP,
				// FP, move, dodge, current HP, current FP. For example, character n starts at line
				// 7 × (n − 1), so character 2 starts at line 7 and character 48 at line 329.
				characterNameTextBox01.Text = loadStrings[index++];
				hpTextBox01.Text = loadStrings[index++];
				fpTextBox01.Text = loadStrings[index++];
				moveTextBox01.Text = loadStrings[index++];
				dodgeTextBox01.Text = loadStrings[index++];
				// The current values go straight into the fields, not into text boxes.
				// Convert.ToInt32 throws FormatException on an empty or non-numeric line, which
				// aborts the rest of the load.
				curHP01 = Convert.ToInt32(loadStrings[index++]);
				curFP01 = Convert.ToInt32(loadStrings[index++]);

				// Same seven-line layout as character 1, offset by 7 lines per character.
				characterNameTextBox02.Text = loadStrings[index++];
				hpTextBox02.Text = loadStrings[index++];
				fpTextBox02.Text = loadStrings[index++];
				moveTextBox02.Text = loadStrings[index++];
				dodgeTextBox02.Text = loadStrings[index++];
				curHP02 = Convert.ToInt32(loadStrings[index++]);
				curFP02 = Convert.ToInt32(loadStrings[index++]);


				characterNameTextBox03.Text = loadStrings[index++];
				hpTextBox03.Text = loadStrings[index++];
				fpTextBox03.Text = loadStrings[index++];
				moveTextBox03.Text = loadStrings[index++];
				dodgeTextBox03.Text = loadStrings[index++];
				curHP03 = Convert.ToInt32(loadStrings[index++]);
				curFP03 = Convert.ToInt32(loadStrings[index++]);


				characterNameTextBox04.Text = loadStrings[index++];
				hpTextBox04.Text = loadStrings[index++];
				fpTextBox04.Text = loadStrings[index++];
				moveTextBox04.Text = loadStrings[index++];
				dodgeTextBox04.Text = loadStrings[index++];
				curHP04 = Convert.ToInt32(loadStrings[index++]);
				curFP04 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox05.Text = loadStrings[index++];
				hpTextBox05.Text = loadStrings[index++];
				fpTextBox05.Text = loadStrings[index++];
				moveTextBox05.Text = loadStrings[index++];
				dodgeTextBox05.Text = loadStrings[index++];
				curHP05 = Convert.ToInt32(loadStrings[index++]);
				curFP05 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox06.Text = loadStrings[index++];
				hpTextBox06.Text = loadStrings[index++];
				fpTextBox06.Text = loadStrings[index++];
				moveTextBox06.Text = loadStrings[index++];
				dodgeTextBox06.Text = loadStrings[index++];
				curHP06 = Convert.ToInt32(loadStrings[index++]);
				curFP06 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox07.Text = loadStrings[index++];
				hpTextBox07.Text = loadStrings[index++];
				fpTextBox07.Text = loadStrings[index++];
				moveTextBox07.Text = loadStrings[index++];
				dodgeTextBox07.Text = loadStrings[index++];
				curHP07 = Convert.ToInt32(loadStrings[index++]);
				curFP07 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox08.Text = loadStrings[index++];
				hpTextBox08.Text = loadStrings[index++];
				fpTextBox08.Text = loadStrings[index++];
				moveTextBox08.Text = loadStrings[index++];
				dodgeTextBox08.Text = loadStrings[index++];
				curHP08 = Convert.ToInt32(loadStrings[index++]);
				curFP08 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox09.Text = loadStrings[index++];
				hpTextBox09.Text = loadStrings[index++];
				fpTextBox09.Text = loadStrings[index++];
				moveTextBox09.Text = loadStrings[index++];
				dodgeTextBox09.Text = loadStrings[index++];
				curHP09 = Convert.ToInt32(loadStrings[index++]);
				curFP09 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox10.Text = loadStrings[index++];
				hpTextBox10.Text = loadStrings[index++];
				fpTextBox10.Text = loadStrings[index++];
				moveTextBox10.Text = loadStrings[index++];
				dodgeTextBox10.Text = loadStrings[index++];
				curHP10 = Convert.ToInt32(loadStrings[index++]);
				curFP10 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox11.Text = loadStrings[index++];
				hpTextBox11.Text = loadStrings[index++];
				fpTextBox11.Text = loadStrings[index++];
				moveTextBox11.Text = loadStrings[index++];
				dodgeTextBox11.Text = loadStrings[index++];
				curHP11 = Convert.ToInt32(loadStrings[index++]);
				curFP11 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox12.Text = loadStrings[index++];
				hpTextBox12.Text = loadStrings[index++];
				fpTextBox12.Text = loadStrings[index++];
				moveTextBox12.Text = loadStrings[index++];
				dodgeTextBox12.Text = loadStrings[index++];
				curHP12 = Convert.ToInt32(loadStrings[index++]);
				curFP12 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox13.Text = loadStrings[index++];
				hpTextBox13.Text = loadStrings[index++];
				fpTextBox13.Text = loadStrings[index++];
				moveTextBox13.Text = loadStrings[index++];
				dodgeTextBox13.Text = loadStrings[index++];
				curHP13 = Convert.ToInt32(loadStrings[index++]);
				curFP13 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox14.Text = loadStrings[index++];
				hpTextBox14.Text = loadStrings[index++];
				fpTextBox14.Text = loadStrings[index++];
				moveTextBox14.Text = loadStrings[index++];
				dodgeTextBox14.Text = loadStrings[index++];
				curHP14 = Convert.ToInt32(loadStrings[index++]);
				curFP14 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox15.Text = loadStrings[index++];
				hpTextBox15.Text = loadStrings[index++];
				fpTextBox15.Text = loadStrings[index++];
				moveTextBox15.Text = loadStrings[index++];
				dodgeTextBox15.Text = loadStrings[index++];
				curHP15 = Convert.ToInt32(loadStrings[index++]);
				curFP15 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox16.Text = loadStrings[index++];
				hpTextBox16.Text = loadStrings[index++];
				fpTextBox16.Text = loadStrings[index++];
				moveTextBox16.Text = loadStrings[index++];
				dodgeTextBox16.Text = loadStrings[index++];
				curHP16 = Convert.ToInt32(loadStrings[index++]);
				curFP16 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox17.Text = loadStrings[index++];
				hpTextBox17.Text = loadStrings[index++];
				fpTextBox17.Text = loadStrings[index++];
				moveTextBox17.Text = loadStrings[index++];
				dodgeTextBox17.Text = loadStrings[index++];
				curHP17 = Convert.ToInt32(loadStrings[index++]);
				curFP17 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox18.Text = loadStrings[index++];
				hpTextBox18.Text = loadStrings[index++];
				fpTextBox18.Text = loadStrings[index++];
				moveTextBox18.Text = loadStrings[index++];
				dodgeTextBox18.Text = loadStrings[index++];
				curHP18 = Convert.ToInt32(loadStrings[index++]);
				curFP18 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox19.Text = loadStrings[index++];
				hpTextBox19.Text = loadStrings[index++];
				fpTextBox19.Text = loadStrings[index++];
				moveTextBox19.Text = loadStrings[index++];
				dodgeTextBox19.Text = loadStrings[index++];
				curHP19 = Convert.ToInt32(loadStrings[index++]);
				curFP19 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox20.Text = loadStrings[index++];
				hpTextBox20.Text = loadStrings[index++];
				fpTextBox20.Text = loadStrings[index++];
				moveTextBox20.Text = loadStrings[index++];
				dodgeTextBox20.Text = loadStrings[index++];
				curHP20 = Convert.ToInt32(loadStrings[index++]);
				curFP20 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox21.Text = loadStrings[index++];
				hpTextBox21.Text = loadStrings[index++];
				fpTextBox21.Text = loadStrings[index++];
				moveTextBox21.Text = loadStrings[index++];
				dodgeTextBox21.Text = loadStrings[index++];
				curHP21 = Convert.ToInt32(loadStrings[index++]);
				curFP21 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox22.Text = loadStrings[index++];
				hpTextBox22.Text = loadStrings[index++];
				fpTextBox22.Text = loadStrings[index++];
				moveTextBox22.Text = loadStrings[index++];
				dodgeTextBox22.Text = loadStrings[index++];
				curHP22 = Convert.ToInt32(loadStrings[index++]);
				curFP22 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox23.Text = loadStrings[index++];
				hpTextBox23.Text = loadStrings[index++];
				fpTextBox23.Text = loadStrings[index++];
				moveTextBox23.Text = loadStrings[index++];
				dodgeTextBox23.Text = loadStrings[index++];
				curHP23 = Convert.ToInt32(loadStrings[index++]);
				curFP23 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox24.Text = loadStrings[index++];
				hpTextBox24.Text = loadStrings[index++];
				fpTextBox24.Text = loadStrings[index++];
				moveTextBox24.Text = loadStrings[index++];
				dodgeTextBox24.Text = loadStrings[index++];
				curHP24 = Convert.ToInt32(loadStrings[index++]);
				curFP24 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox25.Text = loadStrings[index++];
				hpTextBox25.Text = loadStrings[index++];
				fpTextBox25.Text = loadStrings[index++];
				moveTextBox25.Text = loadStrings[index++];
				dodgeTextBox25.Text = loadStrings[index++];
				curHP25 = Convert.ToInt32(loadStrings[index++]);
				curFP25 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox26.Text = loadStrings[index++];
				hpTextBox26.Text = loadStrings[index++];
				fpTextBox26.Text = loadStrings[index++];
				moveTextBox26.Text = loadStrings[index++];
				dodgeTextBox26.Text = loadStrings[index++];
				curHP26 = Convert.ToInt32(loadStrings[index++]);
				curFP26 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox27.Text = loadStrings[index++];
				hpTextBox27.Text = loadStrings[index++];
				fpTextBox27.Text = loadStrings[index++];
				moveTextBox27.Text = loadStrings[index++];
				dodgeTextBox27.Text = loadStrings[index++];
				curHP27 = Convert.ToInt32(loadStrings[index++]);
				curFP27 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox28.Text = loadStrings[index++];
				hpTextBox28.Text = loadStrings[index++];
				fpTextBox28.Text = loadStrings[index++];
				moveTextBox28.Text = loadStrings[index++];
				dodgeTextBox28.Text = loadStrings[index++];
				curHP28 = Convert.ToInt32(loadStrings[index++]);
				curFP28 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox29.Text = loadStrings[index++];
				hpTextBox29.Text = loadStrings[index++];
				fpTextBox29.Text = loadStrings[index++];
				moveTextBox29.Text = loadStrings[index++];
				dodgeTextBox29.Text = loadStrings[index++];
				curHP29 = Convert.ToInt32(loadStrings[index++]);
				curFP29 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox30.Text = loadStrings[index++];
				hpTextBox30.Text = loadStrings[index++];
				fpTextBox30.Text = loadStrings[index++];
				moveTextBox30.Text = loadStrings[index++];
				dodgeTextBox30.Text = loadStrings[index++];
				curHP30 = Convert.ToInt32(loadStrings[index++]);
				curFP30 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox31.Text = loadStrings[index++];
				hpTextBox31.Text = loadStrings[index++];
				fpTextBox31.Text = loadStrings[index++];
				moveTextBox31.Text = loadStrings[index++];
				dodgeTextBox31.Text = loadStrings[index++];
				curHP31 = Convert.ToInt32(loadStrings[index++]);
				curFP31 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox32.Text = loadStrings[index++];
				hpTextBox32.Text = loadStrings[index++];
				fpTextBox32.Text = loadStrings[index++];
				moveTextBox32.Text = loadStrings[index++];
				dodgeTextBox32.Text = loadStrings[index++];
				curHP32 = Convert.ToInt32(loadStrings[index++]);
				curFP32 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox33.Text = loadStrings[index++];
				hpTextBox33.Text = loadStrings[index++];
				fpTextBox33.Text = loadStrings[index++];
				moveTextBox33.Text = loadStrings[index++];
				dodgeTextBox33.Text = loadStrings[index++];
				curHP33 = Convert.ToInt32(loadStrings[index++]);
				curFP33 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox34.Text = loadStrings[index++];
				hpTextBox34.Text = loadStrings[index++];
				fpTextBox34.Text = loadStrings[index++];
				moveTextBox34.Text = loadStrings[index++];
				dodgeTextBox34.Text = loadStrings[index++];
				curHP34 = Convert.ToInt32(loadStrings[index++]);
				curFP34 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox35.Text = loadStrings[index++];
				hpTextBox35.Text = loadStrings[index++];
				fpTextBox35.Text = loadStrings[index++];
				moveTextBox35.Text = loadStrings[index++];
				dodgeTextBox35.Text = loadStrings[index++];
				curHP35 = Convert.ToInt32(loadStrings[index++]);
				curFP35 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox36.Text = loadStrings[index++];
				hpTextBox36.Text = loadStrings[index++];
				fpTextBox36.Text = loadStrings[index++];
				moveTextBox36.Text = loadStrings[index++];
				dodgeTextBox36.Text = loadStrings[index++];
				curHP36 = Convert.ToInt32(loadStrings[index++]);
				curFP36 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox37.Text = loadStrings[index++];
				hpTextBox37.Text = loadStrings[index++];
				fpTextBox37.Text = loadStrings[index++];
				moveTextBox37.Text = loadStrings[index++];
				dodgeTextBox37.Text = loadStrings[index++];
				curHP37 = Convert.ToInt32(loadStrings[index++]);
				curFP37 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox38.Text = loadStrings[index++];
				hpTextBox38.Text = loadStrings[index++];
				fpTextBox38.Text = loadStrings[index++];
				moveTextBox38.Text = loadStrings[index++];
				dodgeTextBox38.Text = loadStrings[index++];
				curHP38 = Convert.ToInt32(loadStrings[index++]);
				curFP38 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox39.Text = loadStrings[index++];
				hpTextBox39.Text = loadStrings[index++];
				fpTextBox39.Text = loadStrings[index++];
				moveTextBox39.Text = loadStrings[index++];
				dodgeTextBox39.Text = loadStrings[index++];
				curHP39 = Convert.ToInt32(loadStrings[index++]);
				curFP39 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox40.Text = loadStrings[index++];
				hpTextBox40.Text = loadStrings[index++];
				fpTextBox40.Text = loadStrings[index++];
				moveTextBox40.Text = loadStrings[index++];
				dodgeTextBox40.Text = loadStrings[index++];
				curHP40 = Convert.ToInt32(loadStrings[index++]);
				curFP40 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox41.Text = loadStrings[index++];
				hpTextBox41.Text = loadStrings[index++];
				fpTextBox41.Text = loadStrings[index++];
				moveTextBox41.Text = loadStrings[index++];
				dodgeTextBox41.Text = loadStrings[index++];
				curHP41 = Convert.ToInt32(loadStrings[index++]);
				curFP41 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox42.Text = loadStrings[index++];
				hpTextBox42.Text = loadStrings[index++];
				fpTextBox42.Text = loadStrings[index++];
				moveTextBox42.Text = loadStrings[index++];
				dodgeTextBox42.Text = loadStrings[index++];
				curHP42 = Convert.ToInt32(loadStrings[index++]);
				curFP42 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox43.Text = loadStrings[index++];
				hpTextBox43.Text = loadStrings[index++];
				fpTextBox43.Text = loadStrings[index++];
				moveTextBox43.Text = loadStrings[index++];
				dodgeTextBox43.Text = loadStrings[index++];
				curHP43 = Convert.ToInt32(loadStrings[index++]);
				curFP43 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox44.Text = loadStrings[index++];
				hpTextBox44.Text = loadStrings[index++];
				fpTextBox44.Text = loadStrings[index++];
				moveTextBox44.Text = loadStrings[index++];
				dodgeTextBox44.Text = loadStrings[index++];
				curHP44 = Convert.ToInt32(loadStrings[index++]);
				curFP44 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox45.Text = loadStrings[index++];
				hpTextBox45.Text = loadStrings[index++];
				fpTextBox45.Text = loadStrings[index++];
				moveTextBox45.Text = loadStrings[index++];
				dodgeTextBox45.Text = loadStrings[index++];
				curHP45 = Convert.ToInt32(loadStrings[index++]);
				curFP45 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox46.Text = loadStrings[index++];
				hpTextBox46.Text = loadStrings[index++];
				fpTextBox46.Text = loadStrings[index++];
				moveTextBox46.Text = loadStrings[index++];
				dodgeTextBox46.Text = loadStrings[index++];
				curHP46 = Convert.ToInt32(loadStrings[index++]);
				curFP46 = Convert.ToInt32(loadStrings[index++]);

				characterNameTextBox47.Text = loadStrings[index++];
				hpTextBox47.Text = loadStrings[index++];
				fpTextBox47.Text = loadStrings[index++];
				moveTextBox47.Text = loadStrings[index++];
				dodgeTextBox47.Text = loadStrings[index++];
				curHP47 = Convert.ToInt32(loadStrings[index++]);
				curFP47 = Convert.ToInt32(loadStrings[index++]);

				// Last character block. It ends at line 335, so the tab names start at line 336.
				characterNameTextBox48.Text = loadStrings[index++];
				hpTextBox48.Text = loadStrings[index++];
				fpTextBox48.Text = loadStrings[index++];
				moveTextBox48.Text = loadStrings[index++];
				dodgeTextBox48.Text = loadStrings[index++];
				curHP48 = Convert.ToInt32(loadStrings[index++]);
				curFP48 = Convert.ToInt32(loadStrings[index++]);




				// Each tab name is read twice from the same line: once for the menu item and once
				// for the tab page. Only the second read advances index, so the menu and tab label
				// stay in step. "&1" makes that digit the menu item's keyboard access key.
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
				// Tab 8's name is line 343. After this line, index is 344, where the
				// energy-reserve flags begin.
				tab8ToolStripMenuItem.Text = "Tab &8 (" + loadStrings[index] + ")";
				tabPage8.Text = loadStrings[index++];




				// One flag per character, in character order, at lines 344 to 391.
				// Convert.ToBoolean accepts "True" or "False" in any letter case, with surrounding
				// whitespace. Any other text throws FormatException.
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

				// The three counter-step flags are the last three lines, 392 to 394. With radio
				// buttons sharing a container, setting one to true clears the others. If the file
				// marks more than one as true, the last of them wins.
				countByTwoRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]); 
				countByFiveRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]);
				countByTenRadioButton.Checked = Convert.ToBoolean(loadStrings[index++]);

				// Setting Checked to true raises CheckedChanged only if the box was not already
				// checked. The handler is called directly below, so lock formatting is applied
				// even when the box was already locked. When the box was unlocked, the handler can
				// run twice.
				lockAllCheckBox.Checked = true;
				lockAllCheckBox_CheckedChanged(sender, e); //Updates any lock related formatting. 

				// Runs once for each of the 48 characters. These calls come only after every
				// character's values, the flags and the lock state have been restored, so each
				// label is rebuilt from loaded data rather than from the previous session.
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


				// Every character slot gets the "Reset" caption, whether or not the file held a
				// name for it. All 48 slots are treated alike after a load.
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
