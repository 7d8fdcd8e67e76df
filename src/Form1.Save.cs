/*
 * Saves the tracker's state to disk when the Save menu item is clicked and the user confirms. The
 * handler copies the state into a string array in a fixed order, one value per line: 48 character
 * slots of seven values each, then 8 tab captions, 48 energy reserve check states and 3 count-step
 * radio button states. It writes the array to the path in fileString. There is no key or header in
 * the file, so each value is identified only by its position, and anything that reads the file
 * must use this same order.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Runs on the UI thread as the Save menu's click handler. It does nothing unless the user
        /// answers Yes, and it writes to the existing fileString path without showing a file
        /// picker.
        /// </summary>
        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The size matches the number of writes below exactly: 48 slots × 7 = 336, plus 8 tab
            // captions = 344, plus 48 check boxes = 392, plus 3 radio buttons = 395. If you add or
            // remove a saved value, change this expression too. Otherwise a missing slot makes the
            // array too short and throws IndexOutOfRangeException partway through, or an extra
            // slot leaves a trailing null element.
            string[] saveLines = new string[(48 * 7) + 8 + 48 + 3];
            // Running write position, advanced by each post-increment. After the last write it
            // equals 395, the array length, so each element is filled exactly once.
            int indexSL = 0;

            // Overwritten by the dialog result on the next statement, so this starting value never
            // decides the outcome.
            DialogResult dialogResult = DialogResult.Yes;

            // Modal Yes/No prompt using the SAVE_DIALOG text. The call blocks until the user
            // answers, and closing the box returns neither Yes nor No.
            dialogResult = MessageBox.Show(SAVE_DIALOG, "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // Any answer other than Yes skips the whole body, so the file on disk is left exactly
            // as it was.
            if (dialogResult == DialogResult.Yes)
            {
                // Slot 1 fills indices 0–6 in a fixed order: name, HP, FP, move and dodge text as
                // typed, then current HP and FP. Slot n always starts at 7 × (n − 1); for example,
                // slot 3 starts at 14. The text boxes are copied without any numeric check.
                saveLines[indexSL++] = characterNameTextBox01.Text;
                saveLines[indexSL++] = hpTextBox01.Text;
                saveLines[indexSL++] = fpTextBox01.Text;
                saveLines[indexSL++] = moveTextBox01.Text;
                saveLines[indexSL++] = dodgeTextBox01.Text;
                // The current HP and FP values are stored in the string form their ToString
                // produces, not taken from a control. A loader therefore has to parse them back
                // from that form.
                saveLines[indexSL++] = curHP01.ToString();
                saveLines[indexSL++] = curFP01.ToString();

                // Slot 2 uses indices 7–13, in the same seven-field order as slot 1.
                saveLines[indexSL++] = characterNameTextBox02.Text;
                saveLines[indexSL++] = hpTextBox02.Text;
                saveLines[indexSL++] = fpTextBox02.Text;
                saveLines[indexSL++] = moveTextBox02.Text;
                saveLines[indexSL++] = dodgeTextBox02.Text;
                saveLines[indexSL++] = curHP02.ToString();
                saveLines[indexSL++] = curFP02.ToString();

                // Slot 3 uses indices 14–20.
                saveLines[indexSL++] = characterNameTextBox03.Text;
                saveLines[indexSL++] = hpTextBox03.Text;
                saveLines[indexSL++] = fpTextBox03.Text;
                saveLines[indexSL++] = moveTextBox03.Text;
                saveLines[indexSL++] = dodgeTextBox03.Text;
                saveLines[indexSL++] = curHP03.ToString();
                saveLines[indexSL++] = curFP03.ToString();

                // Slot 4 uses indices 21–27.
                saveLines[indexSL++] = characterNameTextBox04.Text;
                saveLines[indexSL++] = hpTextBox04.Text;
                saveLines[indexSL++] = fpTextBox04.Text;
                saveLines[indexSL++] = moveTextBox04.Text;
                saveLines[indexSL++] = dodgeTextBox04.Text;
                saveLines[indexSL++] = curHP04.ToString();
                saveLines[indexSL++] = curFP04.ToString();

                // Slot 5 uses indices 28–34.
                saveLines[indexSL++] = characterNameTextBox05.Text;
                saveLines[indexSL++] = hpTextBox05.Text;
                saveLines[indexSL++] = fpTextBox05.Text;
                saveLines[indexSL++] = moveTextBox05.Text;
                saveLines[indexSL++] = dodgeTextBox05.Text;
                saveLines[indexSL++] = curHP05.ToString();
                saveLines[indexSL++] = curFP05.ToString();

                // Slot 6 uses indices 35–41.
                saveLines[indexSL++] = characterNameTextBox06.Text;
                saveLines[indexSL++] = hpTextBox06.Text;
                saveLines[indexSL++] = fpTextBox06.Text;
                saveLines[indexSL++] = moveTextBox06.Text;
                saveLines[indexSL++] = dodgeTextBox06.Text;
                saveLines[indexSL++] = curHP06.ToString();
                saveLines[indexSL++] = curFP06.ToString();

                // Slot 7 uses indices 42–48.
                saveLines[indexSL++] = characterNameTextBox07.Text;
                saveLines[indexSL++] = hpTextBox07.Text;
                saveLines[indexSL++] = fpTextBox07.Text;
                saveLines[indexSL++] = moveTextBox07.Text;
                saveLines[indexSL++] = dodgeTextBox07.Text;
                saveLines[indexSL++] = curHP07.ToString();
                saveLines[indexSL++] = curFP07.ToString();

                // Slot 8 uses indices 49–55.
                saveLines[indexSL++] = characterNameTextBox08.Text;
                saveLines[indexSL++] = hpTextBox08.Text;
                saveLines[indexSL++] = fpTextBox08.Text;
                saveLines[indexSL++] = moveTextBox08.Text;
                saveLines[indexSL++] = dodgeTextBox08.Text;
                saveLines[indexSL++] = curHP08.ToString();
                saveLines[indexSL++] = curFP08.ToString();

                // Slot 9 uses indices 56–62.
                saveLines[indexSL++] = characterNameTextBox09.Text;
                saveLines[indexSL++] = hpTextBox09.Text;
                saveLines[indexSL++] = fpTextBox09.Text;
                saveLines[indexSL++] = moveTextBox09.Text;
                saveLines[indexSL++] = dodgeTextBox09.Text;
                saveLines[indexSL++] = curHP09.ToString();
                saveLines[indexSL++] = curFP09.ToString();

                // Slot 10 uses indices 63–69.
                saveLines[indexSL++] = characterNameTextBox10.Text;
                saveLines[indexSL++] = hpTextBox10.Text;
                saveLines[indexSL++] = fpTextBox10.Text;
                saveLines[indexSL++] = moveTextBox10.Text;
                saveLines[indexSL++] = dodgeTextBox10.Text;
                saveLines[indexSL++] = curHP10.ToString();
                saveLines[indexSL++] = curFP10.ToString();

                // Slot 11 uses indices 70–76.
                saveLines[indexSL++] = characterNameTextBox11.Text;
                saveLines[indexSL++] = hpTextBox11.Text;
                saveLines[indexSL++] = fpTextBox11.Text;
                saveLines[indexSL++] = moveTextBox11.Text;
                saveLines[indexSL++] = dodgeTextBox11.Text;
                saveLines[indexSL++] = curHP11.ToString();
                saveLines[indexSL++] = curFP11.ToString();

                // Slot 12 uses indices 77–83.
                saveLines[indexSL++] = characterNameTextBox12.Text;
                saveLines[indexSL++] = hpTextBox12.Text;
                saveLines[indexSL++] = fpTextBox12.Text;
                saveLines[indexSL++] = moveTextBox12.Text;
                saveLines[indexSL++] = dodgeTextBox12.Text;
                saveLines[indexSL++] = curHP12.ToString();
                saveLines[indexSL++] = curFP12.ToString();

                // Slot 13 uses indices 84–90.
                saveLines[indexSL++] = characterNameTextBox13.Text;
                saveLines[indexSL++] = hpTextBox13.Text;
                saveLines[indexSL++] = fpTextBox13.Text;
                saveLines[indexSL++] = moveTextBox13.Text;
                saveLines[indexSL++] = dodgeTextBox13.Text;
                saveLines[indexSL++] = curHP13.ToString();
                saveLines[indexSL++] = curFP13.ToString();

                // Slot 14 uses indices 91–97.
                saveLines[indexSL++] = characterNameTextBox14.Text;
                saveLines[indexSL++] = hpTextBox14.Text;
                saveLines[indexSL++] = fpTextBox14.Text;
                saveLines[indexSL++] = moveTextBox14.Text;
                saveLines[indexSL++] = dodgeTextBox14.Text;
                saveLines[indexSL++] = curHP14.ToString();
                saveLines[indexSL++] = curFP14.ToString();

                // Slot 15 uses indices 98–104.
                saveLines[indexSL++] = characterNameTextBox15.Text;
                saveLines[indexSL++] = hpTextBox15.Text;
                saveLines[indexSL++] = fpTextBox15.Text;
                saveLines[indexSL++] = moveTextBox15.Text;
                saveLines[indexSL++] = dodgeTextBox15.Text;
                saveLines[indexSL++] = curHP15.ToString();
                saveLines[indexSL++] = curFP15.ToString();

                // Slot 16 uses indices 105–111.
                saveLines[indexSL++] = characterNameTextBox16.Text;
                saveLines[indexSL++] = hpTextBox16.Text;
                saveLines[indexSL++] = fpTextBox16.Text;
                saveLines[indexSL++] = moveTextBox16.Text;
                saveLines[indexSL++] = dodgeTextBox16.Text;
                saveLines[indexSL++] = curHP16.ToString();
                saveLines[indexSL++] = curFP16.ToString();

                // Slot 17 uses indices 112–118.
                saveLines[indexSL++] = characterNameTextBox17.Text;
                saveLines[indexSL++] = hpTextBox17.Text;
                saveLines[indexSL++] = fpTextBox17.Text;
                saveLines[indexSL++] = moveTextBox17.Text;
                saveLines[indexSL++] = dodgeTextBox17.Text;
                saveLines[indexSL++] = curHP17.ToString();
                saveLines[indexSL++] = curFP17.ToString();

                // Slot 18 uses indices 119–125.
                saveLines[indexSL++] = characterNameTextBox18.Text;
                saveLines[indexSL++] = hpTextBox18.Text;
                saveLines[indexSL++] = fpTextBox18.Text;
                saveLines[indexSL++] = moveTextBox18.Text;
                saveLines[indexSL++] = dodgeTextBox18.Text;
                saveLines[indexSL++] = curHP18.ToString();
                saveLines[indexSL++] = curFP18.ToString();

                // Slot 19 uses indices 126–132.
                saveLines[indexSL++] = characterNameTextBox19.Text;
                saveLines[indexSL++] = hpTextBox19.Text;
                saveLines[indexSL++] = fpTextBox19.Text;
                saveLines[indexSL++] = moveTextBox19.Text;
                saveLines[indexSL++] = dodgeTextBox19.Text;
                saveLines[indexSL++] = curHP19.ToString();
                saveLines[indexSL++] = curFP19.ToString();

                // Slot 20 uses indices 133–139.
                saveLines[indexSL++] = characterNameTextBox20.Text;
                saveLines[indexSL++] = hpTextBox20.Text;
                saveLines[indexSL++] = fpTextBox20.Text;
                saveLines[indexSL++] = moveTextBox20.Text;
                saveLines[indexSL++] = dodgeTextBox20.Text;
                saveLines[indexSL++] = curHP20.ToString();
                saveLines[indexSL++] = curFP20.ToString();

                // Slot 21 uses indices 140–146.
                saveLines[indexSL++] = characterNameTextBox21.Text;
                saveLines[indexSL++] = hpTextBox21.Text;
                saveLines[indexSL++] = fpTextBox21.Text;
                saveLines[indexSL++] = moveTextBox21.Text;
                saveLines[indexSL++] = dodgeTextBox21.Text;
                saveLines[indexSL++] = curHP21.ToString();
                saveLines[indexSL++] = curFP21.ToString();

                // Slot 22 uses indices 147–153.
                saveLines[indexSL++] = characterNameTextBox22.Text;
                saveLines[indexSL++] = hpTextBox22.Text;
                saveLines[indexSL++] = fpTextBox22.Text;
                saveLines[indexSL++] = moveTextBox22.Text;
                saveLines[indexSL++] = dodgeTextBox22.Text;
                saveLines[indexSL++] = curHP22.ToString();
                saveLines[indexSL++] = curFP22.ToString();

                // Slot 23 uses indices 154–160.
                saveLines[indexSL++] = characterNameTextBox23.Text;
                saveLines[indexSL++] = hpTextBox23.Text;
                saveLines[indexSL++] = fpTextBox23.Text;
                saveLines[indexSL++] = moveTextBox23.Text;
                saveLines[indexSL++] = dodgeTextBox23.Text;
                saveLines[indexSL++] = curHP23.ToString();
                saveLines[indexSL++] = curFP23.ToString();

                // Slot 24 uses indices 161–167, which brings the halfway point to 168 lines.
                saveLines[indexSL++] = characterNameTextBox24.Text;
                saveLines[indexSL++] = hpTextBox24.Text;
                saveLines[indexSL++] = fpTextBox24.Text;
                saveLines[indexSL++] = moveTextBox24.Text;
                saveLines[indexSL++] = dodgeTextBox24.Text;
                saveLines[indexSL++] = curHP24.ToString();
                saveLines[indexSL++] = curFP24.ToString();

                // Slot 25 uses indices 168–174.
                saveLines[indexSL++] = characterNameTextBox25.Text;
                saveLines[indexSL++] = hpTextBox25.Text;
                saveLines[indexSL++] = fpTextBox25.Text;
                saveLines[indexSL++] = moveTextBox25.Text;
                saveLines[indexSL++] = dodgeTextBox25.Text;
                saveLines[indexSL++] = curHP25.ToString();
                saveLines[indexSL++] = curFP25.ToString();

                // Slot 26 uses indices 175–181.
                saveLines[indexSL++] = characterNameTextBox26.Text;
                saveLines[indexSL++] = hpTextBox26.Text;
                saveLines[indexSL++] = fpTextBox26.Text;
                saveLines[indexSL++] = moveTextBox26.Text;
                saveLines[indexSL++] = dodgeTextBox26.Text;
                saveLines[indexSL++] = curHP26.ToString();
                saveLines[indexSL++] = curFP26.ToString();

                // Slot 27 uses indices 182–188.
                saveLines[indexSL++] = characterNameTextBox27.Text;
                saveLines[indexSL++] = hpTextBox27.Text;
                saveLines[indexSL++] = fpTextBox27.Text;
                saveLines[indexSL++] = moveTextBox27.Text;
                saveLines[indexSL++] = dodgeTextBox27.Text;
                saveLines[indexSL++] = curHP27.ToString();
                saveLines[indexSL++] = curFP27.ToString();

                // Slot 28 uses indices 189–195.
                saveLines[indexSL++] = characterNameTextBox28.Text;
                saveLines[indexSL++] = hpTextBox28.Text;
                saveLines[indexSL++] = fpTextBox28.Text;
                saveLines[indexSL++] = moveTextBox28.Text;
                saveLines[indexSL++] = dodgeTextBox28.Text;
                saveLines[indexSL++] = curHP28.ToString();
                saveLines[indexSL++] = curFP28.ToString();

                // Slot 29 uses indices 196–202.
                saveLines[indexSL++] = characterNameTextBox29.Text;
                saveLines[indexSL++] = hpTextBox29.Text;
                saveLines[indexSL++] = fpTextBox29.Text;
                saveLines[indexSL++] = moveTextBox29.Text;
                saveLines[indexSL++] = dodgeTextBox29.Text;
                saveLines[indexSL++] = curHP29.ToString();
                saveLines[indexSL++] = curFP29.ToString();

                // Slot 30 uses indices 203–209.
                saveLines[indexSL++] = characterNameTextBox30.Text;
                saveLines[indexSL++] = hpTextBox30.Text;
                saveLines[indexSL++] = fpTextBox30.Text;
                saveLines[indexSL++] = moveTextBox30.Text;
                saveLines[indexSL++] = dodgeTextBox30.Text;
                saveLines[indexSL++] = curHP30.ToString();
                saveLines[indexSL++] = curFP30.ToString();

                // Slot 31 uses indices 210–216.
                saveLines[indexSL++] = characterNameTextBox31.Text;
                saveLines[indexSL++] = hpTextBox31.Text;
                saveLines[indexSL++] = fpTextBox31.Text;
                saveLines[indexSL++] = moveTextBox31.Text;
                saveLines[indexSL++] = dodgeTextBox31.Text;
                saveLines[indexSL++] = curHP31.ToString();
                saveLines[indexSL++] = curFP31.ToString();

                // Slot 32 uses indices 217–223.
                saveLines[indexSL++] = characterNameTextBox32.Text;
                saveLines[indexSL++] = hpTextBox32.Text;
                saveLines[indexSL++] = fpTextBox32.Text;
                saveLines[indexSL++] = moveTextBox32.Text;
                saveLines[indexSL++] = dodgeTextBox32.Text;
                saveLines[indexSL++] = curHP32.ToString();
                saveLines[indexSL++] = curFP32.ToString();

                // Slot 33 uses indices 224–230.
                saveLines[indexSL++] = characterNameTextBox33.Text;
                saveLines[indexSL++] = hpTextBox33.Text;
                saveLines[indexSL++] = fpTextBox33.Text;
                saveLines[indexSL++] = moveTextBox33.Text;
                saveLines[indexSL++] = dodgeTextBox33.Text;
                saveLines[indexSL++] = curHP33.ToString();
                saveLines[indexSL++] = curFP33.ToString();

                // Slot 34 uses indices 231–237.
                saveLines[indexSL++] = characterNameTextBox34.Text;
                saveLines[indexSL++] = hpTextBox34.Text;
                saveLines[indexSL++] = fpTextBox34.Text;
                saveLines[indexSL++] = moveTextBox34.Text;
                saveLines[indexSL++] = dodgeTextBox34.Text;
                saveLines[indexSL++] = curHP34.ToString();
                saveLines[indexSL++] = curFP34.ToString();

                // Slot 35 uses indices 238–244.
                saveLines[indexSL++] = characterNameTextBox35.Text;
                saveLines[indexSL++] = hpTextBox35.Text;
                saveLines[indexSL++] = fpTextBox35.Text;
                saveLines[indexSL++] = moveTextBox35.Text;
                saveLines[indexSL++] = dodgeTextBox35.Text;
                saveLines[indexSL++] = curHP35.ToString();
                saveLines[indexSL++] = curFP35.ToString();

                // Slot 36 uses indices 245–251.
                saveLines[indexSL++] = characterNameTextBox36.Text;
                saveLines[indexSL++] = hpTextBox36.Text;
                saveLines[indexSL++] = fpTextBox36.Text;
                saveLines[indexSL++] = moveTextBox36.Text;
                saveLines[indexSL++] = dodgeTextBox36.Text;
                saveLines[indexSL++] = curHP36.ToString();
                saveLines[indexSL++] = curFP36.ToString();

                // Slot 37 uses indices 252–258.
                saveLines[indexSL++] = characterNameTextBox37.Text;
                saveLines[indexSL++] = hpTextBox37.Text;
                saveLines[indexSL++] = fpTextBox37.Text;
                saveLines[indexSL++] = moveTextBox37.Text;
                saveLines[indexSL++] = dodgeTextBox37.Text;
                saveLines[indexSL++] = curHP37.ToString();
                saveLines[indexSL++] = curFP37.ToString();

                // Slot 38 uses indices 259–265.
                saveLines[indexSL++] = characterNameTextBox38.Text;
                saveLines[indexSL++] = hpTextBox38.Text;
                saveLines[indexSL++] = fpTextBox38.Text;
                saveLines[indexSL++] = moveTextBox38.Text;
                saveLines[indexSL++] = dodgeTextBox38.Text;
                saveLines[indexSL++] = curHP38.ToString();
                saveLines[indexSL++] = curFP38.ToString();

                // Slot 39 uses indices 266–272.
                saveLines[indexSL++] = characterNameTextBox39.Text;
                saveLines[indexSL++] = hpTextBox39.Text;
                saveLines[indexSL++] = fpTextBox39.Text;
                saveLines[indexSL++] = moveTextBox39.Text;
                saveLines[indexSL++] = dodgeTextBox39.Text;
                saveLines[indexSL++] = curHP39.ToString();
                saveLines[indexSL++] = curFP39.ToString();

                // Slot 40 uses indices 273–279.
                saveLines[indexSL++] = characterNameTextBox40.Text;
                saveLines[indexSL++] = hpTextBox40.Text;
                saveLines[indexSL++] = fpTextBox40.Text;
                saveLines[indexSL++] = moveTextBox40.Text;
                saveLines[indexSL++] = dodgeTextBox40.Text;
                saveLines[indexSL++] = curHP40.ToString();
                saveLines[indexSL++] = curFP40.ToString();

                // Slot 41 uses indices 280–286.
                saveLines[indexSL++] = characterNameTextBox41.Text;
                saveLines[indexSL++] = hpTextBox41.Text;
                saveLines[indexSL++] = fpTextBox41.Text;
                saveLines[indexSL++] = moveTextBox41.Text;
                saveLines[indexSL++] = dodgeTextBox41.Text;
                saveLines[indexSL++] = curHP41.ToString();
                saveLines[indexSL++] = curFP41.ToString();

                // Slot 42 uses indices 287–293.
                saveLines[indexSL++] = characterNameTextBox42.Text;
                saveLines[indexSL++] = hpTextBox42.Text;
                saveLines[indexSL++] = fpTextBox42.Text;
                saveLines[indexSL++] = moveTextBox42.Text;
                saveLines[indexSL++] = dodgeTextBox42.Text;
                saveLines[indexSL++] = curHP42.ToString();
                saveLines[indexSL++] = curFP42.ToString();

                // Slot 43 uses indices 294–300.
                saveLines[indexSL++] = characterNameTextBox43.Text;
                saveLines[indexSL++] = hpTextBox43.Text;
                saveLines[indexSL++] = fpTextBox43.Text;
                saveLines[indexSL++] = moveTextBox43.Text;
                saveLines[indexSL++] = dodgeTextBox43.Text;
                saveLines[indexSL++] = curHP43.ToString();
                saveLines[indexSL++] = curFP43.ToString();

                // Slot 44 uses indices 301–307.
                saveLines[indexSL++] = characterNameTextBox44.Text;
                saveLines[indexSL++] = hpTextBox44.Text;
                saveLines[indexSL++] = fpTextBox44.Text;
                saveLines[indexSL++] = moveTextBox44.Text;
                saveLines[indexSL++] = dodgeTextBox44.Text;
                saveLines[indexSL++] = curHP44.ToString();
                saveLines[indexSL++] = curFP44.ToString();

                // Slot 45 uses indices 308–314.
                saveLines[indexSL++] = characterNameTextBox45.Text;
                saveLines[indexSL++] = hpTextBox45.Text;
                saveLines[indexSL++] = fpTextBox45.Text;
                saveLines[indexSL++] = moveTextBox45.Text;
                saveLines[indexSL++] = dodgeTextBox45.Text;
                saveLines[indexSL++] = curHP45.ToString();
                saveLines[indexSL++] = curFP45.ToString();

                // Slot 46 uses indices 315–321.
                saveLines[indexSL++] = characterNameTextBox46.Text;
                saveLines[indexSL++] = hpTextBox46.Text;
                saveLines[indexSL++] = fpTextBox46.Text;
                saveLines[indexSL++] = moveTextBox46.Text;
                saveLines[indexSL++] = dodgeTextBox46.Text;
                saveLines[indexSL++] = curHP46.ToString();
                saveLines[indexSL++] = curFP46.ToString();

                // Slot 47 uses indices 322–328.
                saveLines[indexSL++] = characterNameTextBox47.Text;
                saveLines[indexSL++] = hpTextBox47.Text;
                saveLines[indexSL++] = fpTextBox47.Text;
                saveLines[indexSL++] = moveTextBox47.Text;
                saveLines[indexSL++] = dodgeTextBox47.Text;
                saveLines[indexSL++] = curHP47.ToString();
                saveLines[indexSL++] = curFP47.ToString();

                // Slot 48 is the last, using indices 329–335, so the tab captions begin at 336.
                saveLines[indexSL++] = characterNameTextBox48.Text;
                saveLines[indexSL++] = hpTextBox48.Text;
                saveLines[indexSL++] = fpTextBox48.Text;
                saveLines[indexSL++] = moveTextBox48.Text;
                saveLines[indexSL++] = dodgeTextBox48.Text;
                saveLines[indexSL++] = curHP48.ToString();
                saveLines[indexSL++] = curFP48.ToString();

                //Save tab names
                saveLines[indexSL++] = tabPage1.Text;
                // The eight tab captions fill indices 336–343 in tab order. Saving them keeps any
                // renamed tabs, and a loader must read them after all 336 slot lines.
                saveLines[indexSL++] = tabPage2.Text;
                saveLines[indexSL++] = tabPage3.Text;
                saveLines[indexSL++] = tabPage4.Text;
                saveLines[indexSL++] = tabPage5.Text;
                saveLines[indexSL++] = tabPage6.Text;
                saveLines[indexSL++] = tabPage7.Text;
                saveLines[indexSL++] = tabPage8.Text;

                // Each check box is written as "True" or "False" by bool.ToString, in slot order.
                // Box n lands at index 343 + n; for example, box 01 is at 344 and box 48 at 391.
                saveLines[indexSL++] = energyReserveCheckBox01.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox02.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox03.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox04.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox05.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox06.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox07.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox08.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox09.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox10.Checked.ToString();

                // Boxes 11–20 occupy indices 354–363.
                saveLines[indexSL++] = energyReserveCheckBox11.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox12.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox13.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox14.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox15.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox16.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox17.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox18.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox19.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox20.Checked.ToString();

                // Boxes 21–30 occupy indices 364–373.
                saveLines[indexSL++] = energyReserveCheckBox21.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox22.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox23.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox24.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox25.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox26.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox27.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox28.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox29.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox30.Checked.ToString();

                // Boxes 31–40 occupy indices 374–383.
                saveLines[indexSL++] = energyReserveCheckBox31.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox32.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox33.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox34.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox35.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox36.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox37.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox38.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox39.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox40.Checked.ToString();

                // Boxes 41–48 occupy indices 384–391.
                saveLines[indexSL++] = energyReserveCheckBox41.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox42.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox43.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox44.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox45.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox46.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox47.Checked.ToString();
                saveLines[indexSL++] = energyReserveCheckBox48.Checked.ToString();

                // The three count-step choices fill the last indices, 392–394, each as "True" or
                // "False". All three are stored, so a loader can tell which option was checked
                // without relying on any default.
                saveLines[indexSL++] = countByTwoRadioButton.Checked.ToString();
                saveLines[indexSL++] = countByFiveRadioButton.Checked.ToString();
                saveLines[indexSL++] = countByTenRadioButton.Checked.ToString();

                // File.WriteAllLines creates the file or replaces its contents, writes every
                // element followed by a line break, and uses UTF-8. Any exception it raises, such
                // as an I/O or access error, is not caught here. A text box value that contains a
                // line break becomes more than one physical line and shifts the position of every
                // value after it.
                File.WriteAllLines(fileString, saveLines);
            }
        }
    }
}
