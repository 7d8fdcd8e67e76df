/*
 * Resets the tracker form's 48 character slots and its tab captions, and renames one tab on
 * request. The full-reset menu handler asks for confirmation first. It then restores all 8 tab
 * captions and their menu-item captions through resetTabNames. After that it writes fixed defaults
 * into each numbered slot: the controls, the backing fields and an updateLabels call that share
 * one two-digit suffix. A second menu handler asks separately and restores only the captions.
 * WriteToTextbox renames one tab page and its menu item, chosen by the form field targetText,
 * which has to hold the tab's name before the call.
 */
using System;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        /////////////////
        //Reset Defaults//
        //////////////////////////////////////////////////////////////////////////////////////////////
        private void resetToDefaultsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This initial Yes is never read, because the next statement overwrites it with
            // whichever button the user picks.
            DialogResult dialogResult = DialogResult.Yes;
            // The dialog blocks until it is closed. Only a Yes answer leads to any change, so
            // answering No leaves every slot, field and caption as it was.
            dialogResult = MessageBox.Show("Are you sure you want to Reset EVERYTHING to the default settings?",
                "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            if (dialogResult == DialogResult.Yes)
            {
                // Tab and menu captions are restored before any slot. resetTabNames ignores the
                // sender and e it receives; they are forwarded only because its signature takes
                // them.
                resetTabNames(sender, e);
                // Checking a radio button clears the other radio buttons in the same container.
                // WinForms raises CheckedChanged only when the state actually changes, so if this
                // one was already checked, no handler fires here.
                countByTenRadioButton.Checked = true;

                // Slot 01 follows the order every slot uses: clear two check boxes, write five
                // text boxes and a button caption, assign six fields, then refresh labels.
                // Unchecking an already unchecked box raises no CheckedChanged.
                lockCheckBox01.Checked = false;
                energyReserveCheckBox01.Checked = false;
                // The name carries the same zero-padded suffix as the controls, so slot 01 becomes
                // "Character 01" and slot 48 becomes "Character 48".
                characterNameTextBox01.Text = "Character 01";
                // These display strings match the integers assigned below (10, 10, 5, 8), so text
                // boxes and fields agree after the reset. Editing a default in only one place
                // leaves the two out of step.
                hpTextBox01.Text = "10";
                fpTextBox01.Text = "10";
                moveTextBox01.Text = "5";
                dodgeTextBox01.Text = "8";
                // The button caption returns to "Set" whatever it showed before.
                setCharButton01.Text = "Set";
                // The maximum values are assigned after the text boxes, from literals rather than
                // by parsing the text just written.
                charHP01 = 10;
                charFP01 = 10;
                charMove01 = 5;
                charDodge01 = 8;
                // Current HP and FP are set equal to the maxima just assigned, so the slot starts
                // full at 10 of 10 for both.
                curHP01 = 10;
                curFP01 = 10;
                // Runs only after all six fields for the slot are assigned, so anything it reads
                // from them already holds the reset values. Moving it above the assignments would
                // let it see the old numbers.
                updateLabels01(sender, e);

                // Slot 02 repeats slot 01's steps with suffix 02. All 48 slots receive identical
                // defaults and differ only in the name text.
                lockCheckBox02.Checked = false;
                energyReserveCheckBox02.Checked = false;
                characterNameTextBox02.Text = "Character 02";
                hpTextBox02.Text = "10";
                fpTextBox02.Text = "10";
                moveTextBox02.Text = "5";
                dodgeTextBox02.Text = "8";
                setCharButton02.Text = "Set";
                charHP02 = 10;
                charFP02 = 10;
                charMove02 = 5;
                charDodge02 = 8;
                curHP02 = 10;
                curFP02 = 10;
                updateLabels02(sender, e);

                // Slot 03 is third in the range that the default caption of tabPage1 calls
                // Characters 1-6. With integer division, (3 - 1) / 6 + 1 gives tab 1.
                lockCheckBox03.Checked = false;
                energyReserveCheckBox03.Checked = false;
                characterNameTextBox03.Text = "Character 03";
                hpTextBox03.Text = "10";
                fpTextBox03.Text = "10";
                moveTextBox03.Text = "5";
                dodgeTextBox03.Text = "8";
                setCharButton03.Text = "Set";
                charHP03 = 10;
                charFP03 = 10;
                charMove03 = 5;
                charDodge03 = 8;
                curHP03 = 10;
                curFP03 = 10;
                updateLabels03(sender, e);

                // Slot 04: (4 - 1) / 6 + 1 = 1, so it is fourth in the Characters 1-6 range.
                lockCheckBox04.Checked = false;
                energyReserveCheckBox04.Checked = false;
                characterNameTextBox04.Text = "Character 04";
                hpTextBox04.Text = "10";
                fpTextBox04.Text = "10";
                moveTextBox04.Text = "5";
                dodgeTextBox04.Text = "8";
                setCharButton04.Text = "Set";
                charHP04 = 10;
                charFP04 = 10;
                charMove04 = 5;
                charDodge04 = 8;
                curHP04 = 10;
                curFP04 = 10;
                updateLabels04(sender, e);

                // Slot 05 is fifth of six in the Characters 1-6 range.
                lockCheckBox05.Checked = false;
                energyReserveCheckBox05.Checked = false;
                characterNameTextBox05.Text = "Character 05";
                hpTextBox05.Text = "10";
                fpTextBox05.Text = "10";
                moveTextBox05.Text = "5";
                dodgeTextBox05.Text = "8";
                setCharButton05.Text = "Set";
                charHP05 = 10;
                charFP05 = 10;
                charMove05 = 5;
                charDodge05 = 8;
                curHP05 = 10;
                curFP05 = 10;
                updateLabels05(sender, e);

                // Slot 06 closes the Characters 1-6 range, because (6 - 1) / 6 + 1 is still 1.
                lockCheckBox06.Checked = false;
                energyReserveCheckBox06.Checked = false;
                characterNameTextBox06.Text = "Character 06";
                hpTextBox06.Text = "10";
                fpTextBox06.Text = "10";
                moveTextBox06.Text = "5";
                dodgeTextBox06.Text = "8";
                setCharButton06.Text = "Set";
                charHP06 = 10;
                charFP06 = 10;
                charMove06 = 5;
                charDodge06 = 8;
                curHP06 = 10;
                curFP06 = 10;
                updateLabels06(sender, e);

                // Slot 07 opens the range that tabPage2's default caption names Characters 7-12:
                // (7 - 1) / 6 + 1 = 2.
                lockCheckBox07.Checked = false;
                energyReserveCheckBox07.Checked = false;
                characterNameTextBox07.Text = "Character 07";
                hpTextBox07.Text = "10";
                fpTextBox07.Text = "10";
                moveTextBox07.Text = "5";
                dodgeTextBox07.Text = "8";
                setCharButton07.Text = "Set";
                charHP07 = 10;
                charFP07 = 10;
                charMove07 = 5;
                charDodge07 = 8;
                curHP07 = 10;
                curFP07 = 10;
                updateLabels07(sender, e);

                // Slot 08 is second in the Characters 7-12 range. Its name text is "Character 08",
                // keeping the leading zero.
                lockCheckBox08.Checked = false;
                energyReserveCheckBox08.Checked = false;
                characterNameTextBox08.Text = "Character 08";
                hpTextBox08.Text = "10";
                fpTextBox08.Text = "10";
                moveTextBox08.Text = "5";
                dodgeTextBox08.Text = "8";
                setCharButton08.Text = "Set";
                charHP08 = 10;
                charFP08 = 10;
                charMove08 = 5;
                charDodge08 = 8;
                curHP08 = 10;
                curFP08 = 10;
                updateLabels08(sender, e);

                // Slot 09 is third in the Characters 7-12 range.
                lockCheckBox09.Checked = false;
                energyReserveCheckBox09.Checked = false;
                characterNameTextBox09.Text = "Character 09";
                hpTextBox09.Text = "10";
                fpTextBox09.Text = "10";
                moveTextBox09.Text = "5";
                dodgeTextBox09.Text = "8";
                setCharButton09.Text = "Set";
                charHP09 = 10;
                charFP09 = 10;
                charMove09 = 5;
                charDodge09 = 8;
                curHP09 = 10;
                curFP09 = 10;
                updateLabels09(sender, e);

                // Slot 10 is the first slot whose suffix needs no leading zero; its position in
                // the Characters 7-12 range is (10 - 1) % 6 + 1 = 4.
                lockCheckBox10.Checked = false;
                energyReserveCheckBox10.Checked = false;
                characterNameTextBox10.Text = "Character 10";
                hpTextBox10.Text = "10";
                fpTextBox10.Text = "10";
                moveTextBox10.Text = "5";
                dodgeTextBox10.Text = "8";
                setCharButton10.Text = "Set";
                charHP10 = 10;
                charFP10 = 10;
                charMove10 = 5;
                charDodge10 = 8;
                curHP10 = 10;
                curFP10 = 10;
                updateLabels10(sender, e);

                // Slot 11 is fifth in the Characters 7-12 range.
                lockCheckBox11.Checked = false;
                energyReserveCheckBox11.Checked = false;
                characterNameTextBox11.Text = "Character 11";
                hpTextBox11.Text = "10";
                fpTextBox11.Text = "10";
                moveTextBox11.Text = "5";
                dodgeTextBox11.Text = "8";
                setCharButton11.Text = "Set";
                charHP11 = 10;
                charFP11 = 10;
                charMove11 = 5;
                charDodge11 = 8;
                curHP11 = 10;
                curFP11 = 10;
                updateLabels11(sender, e);

                // Slot 12 closes the Characters 7-12 range: (12 - 1) / 6 + 1 = 2.
                lockCheckBox12.Checked = false;
                energyReserveCheckBox12.Checked = false;
                characterNameTextBox12.Text = "Character 12";
                hpTextBox12.Text = "10";
                fpTextBox12.Text = "10";
                moveTextBox12.Text = "5";
                dodgeTextBox12.Text = "8";
                setCharButton12.Text = "Set";
                charHP12 = 10;
                charFP12 = 10;
                charMove12 = 5;
                charDodge12 = 8;
                curHP12 = 10;
                curFP12 = 10;
                updateLabels12(sender, e);

                // Slot 13 opens the range tabPage3's default caption calls Characters 13-18.
                lockCheckBox13.Checked = false;
                energyReserveCheckBox13.Checked = false;
                characterNameTextBox13.Text = "Character 13";
                hpTextBox13.Text = "10";
                fpTextBox13.Text = "10";
                moveTextBox13.Text = "5";
                dodgeTextBox13.Text = "8";
                setCharButton13.Text = "Set";
                charHP13 = 10;
                charFP13 = 10;
                charMove13 = 5;
                charDodge13 = 8;
                curHP13 = 10;
                curFP13 = 10;
                updateLabels13(sender, e);

                // Slot 14 is second in the Characters 13-18 range.
                lockCheckBox14.Checked = false;
                energyReserveCheckBox14.Checked = false;
                characterNameTextBox14.Text = "Character 14";
                hpTextBox14.Text = "10";
                fpTextBox14.Text = "10";
                moveTextBox14.Text = "5";
                dodgeTextBox14.Text = "8";
                setCharButton14.Text = "Set";
                charHP14 = 10;
                charFP14 = 10;
                charMove14 = 5;
                charDodge14 = 8;
                curHP14 = 10;
                curFP14 = 10;
                updateLabels14(sender, e);

                // Slot 15 is third in the Characters 13-18 range, at (15 - 1) % 6 + 1 = 3.
                lockCheckBox15.Checked = false;
                energyReserveCheckBox15.Checked = false;
                characterNameTextBox15.Text = "Character 15";
                hpTextBox15.Text = "10";
                fpTextBox15.Text = "10";
                moveTextBox15.Text = "5";
                dodgeTextBox15.Text = "8";
                setCharButton15.Text = "Set";
                charHP15 = 10;
                charFP15 = 10;
                charMove15 = 5;
                charDodge15 = 8;
                curHP15 = 10;
                curFP15 = 10;
                updateLabels15(sender, e);

                // Slot 16 is fourth in the Characters 13-18 range.
                lockCheckBox16.Checked = false;
                energyReserveCheckBox16.Checked = false;
                characterNameTextBox16.Text = "Character 16";
                hpTextBox16.Text = "10";
                fpTextBox16.Text = "10";
                moveTextBox16.Text = "5";
                dodgeTextBox16.Text = "8";
                setCharButton16.Text = "Set";
                charHP16 = 10;
                charFP16 = 10;
                charMove16 = 5;
                charDodge16 = 8;
                curHP16 = 10;
                curFP16 = 10;
                updateLabels16(sender, e);

                // Slot 17 is fifth in the Characters 13-18 range.
                lockCheckBox17.Checked = false;
                energyReserveCheckBox17.Checked = false;
                characterNameTextBox17.Text = "Character 17";
                hpTextBox17.Text = "10";
                fpTextBox17.Text = "10";
                moveTextBox17.Text = "5";
                dodgeTextBox17.Text = "8";
                setCharButton17.Text = "Set";
                charHP17 = 10;
                charFP17 = 10;
                charMove17 = 5;
                charDodge17 = 8;
                curHP17 = 10;
                curFP17 = 10;
                updateLabels17(sender, e);

                // Slot 18 closes the Characters 13-18 range, because (18 - 1) / 6 + 1 = 3.
                lockCheckBox18.Checked = false;
                energyReserveCheckBox18.Checked = false;
                characterNameTextBox18.Text = "Character 18";
                hpTextBox18.Text = "10";
                fpTextBox18.Text = "10";
                moveTextBox18.Text = "5";
                dodgeTextBox18.Text = "8";
                setCharButton18.Text = "Set";
                charHP18 = 10;
                charFP18 = 10;
                charMove18 = 5;
                charDodge18 = 8;
                curHP18 = 10;
                curFP18 = 10;
                updateLabels18(sender, e);

                // Slot 19 opens the range tabPage4's default caption names Characters 19-24: (19 -
                // 1) / 6 + 1 = 4.
                lockCheckBox19.Checked = false;
                energyReserveCheckBox19.Checked = false;
                characterNameTextBox19.Text = "Character 19";
                hpTextBox19.Text = "10";
                fpTextBox19.Text = "10";
                moveTextBox19.Text = "5";
                dodgeTextBox19.Text = "8";
                setCharButton19.Text = "Set";
                charHP19 = 10;
                charFP19 = 10;
                charMove19 = 5;
                charDodge19 = 8;
                curHP19 = 10;
                curFP19 = 10;
                updateLabels19(sender, e);

                // Slot 20 is second in the Characters 19-24 range.
                lockCheckBox20.Checked = false;
                energyReserveCheckBox20.Checked = false;
                characterNameTextBox20.Text = "Character 20";
                hpTextBox20.Text = "10";
                fpTextBox20.Text = "10";
                moveTextBox20.Text = "5";
                dodgeTextBox20.Text = "8";
                setCharButton20.Text = "Set";
                charHP20 = 10;
                charFP20 = 10;
                charMove20 = 5;
                charDodge20 = 8;
                curHP20 = 10;
                curFP20 = 10;
                updateLabels20(sender, e);

                // Slot 21 is third in the Characters 19-24 range.
                lockCheckBox21.Checked = false;
                energyReserveCheckBox21.Checked = false;
                characterNameTextBox21.Text = "Character 21";
                hpTextBox21.Text = "10";
                fpTextBox21.Text = "10";
                moveTextBox21.Text = "5";
                dodgeTextBox21.Text = "8";
                setCharButton21.Text = "Set";
                charHP21 = 10;
                charFP21 = 10;
                charMove21 = 5;
                charDodge21 = 8;
                curHP21 = 10;
                curFP21 = 10;
                updateLabels21(sender, e);

                // Slot 22 is fourth in the Characters 19-24 range.
                lockCheckBox22.Checked = false;
                energyReserveCheckBox22.Checked = false;
                characterNameTextBox22.Text = "Character 22";
                hpTextBox22.Text = "10";
                fpTextBox22.Text = "10";
                moveTextBox22.Text = "5";
                dodgeTextBox22.Text = "8";
                setCharButton22.Text = "Set";
                charHP22 = 10;
                charFP22 = 10;
                charMove22 = 5;
                charDodge22 = 8;
                curHP22 = 10;
                curFP22 = 10;
                updateLabels22(sender, e);

                // Slot 23 is fifth in the Characters 19-24 range.
                lockCheckBox23.Checked = false;
                energyReserveCheckBox23.Checked = false;
                characterNameTextBox23.Text = "Character 23";
                hpTextBox23.Text = "10";
                fpTextBox23.Text = "10";
                moveTextBox23.Text = "5";
                dodgeTextBox23.Text = "8";
                setCharButton23.Text = "Set";
                charHP23 = 10;
                charFP23 = 10;
                charMove23 = 5;
                charDodge23 = 8;
                curHP23 = 10;
                curFP23 = 10;
                updateLabels23(sender, e);

                // Slot 24 closes the Characters 19-24 range and the first half of the 48 slots.
                lockCheckBox24.Checked = false;
                energyReserveCheckBox24.Checked = false;
                characterNameTextBox24.Text = "Character 24";
                hpTextBox24.Text = "10";
                fpTextBox24.Text = "10";
                moveTextBox24.Text = "5";
                dodgeTextBox24.Text = "8";
                setCharButton24.Text = "Set";
                charHP24 = 10;
                charFP24 = 10;
                charMove24 = 5;
                charDodge24 = 8;
                curHP24 = 10;
                curFP24 = 10;
                updateLabels24(sender, e);

                // Slot 25 opens the range tabPage5's default caption names Characters 25-30: (25 -
                // 1) / 6 + 1 = 5.
                lockCheckBox25.Checked = false;
                energyReserveCheckBox25.Checked = false;
                characterNameTextBox25.Text = "Character 25";
                hpTextBox25.Text = "10";
                fpTextBox25.Text = "10";
                moveTextBox25.Text = "5";
                dodgeTextBox25.Text = "8";
                setCharButton25.Text = "Set";
                charHP25 = 10;
                charFP25 = 10;
                charMove25 = 5;
                charDodge25 = 8;
                curHP25 = 10;
                curFP25 = 10;
                updateLabels25(sender, e);

                // Slot 26 is second in the Characters 25-30 range.
                lockCheckBox26.Checked = false;
                energyReserveCheckBox26.Checked = false;
                characterNameTextBox26.Text = "Character 26";
                hpTextBox26.Text = "10";
                fpTextBox26.Text = "10";
                moveTextBox26.Text = "5";
                dodgeTextBox26.Text = "8";
                setCharButton26.Text = "Set";
                charHP26 = 10;
                charFP26 = 10;
                charMove26 = 5;
                charDodge26 = 8;
                curHP26 = 10;
                curFP26 = 10;
                updateLabels26(sender, e);

                // Slot 27 is third in the Characters 25-30 range.
                lockCheckBox27.Checked = false;
                energyReserveCheckBox27.Checked = false;
                characterNameTextBox27.Text = "Character 27";
                hpTextBox27.Text = "10";
                fpTextBox27.Text = "10";
                moveTextBox27.Text = "5";
                dodgeTextBox27.Text = "8";
                setCharButton27.Text = "Set";
                charHP27 = 10;
                charFP27 = 10;
                charMove27 = 5;
                charDodge27 = 8;
                curHP27 = 10;
                curFP27 = 10;
                updateLabels27(sender, e);

                // Slot 28 is fourth in the Characters 25-30 range.
                lockCheckBox28.Checked = false;
                energyReserveCheckBox28.Checked = false;
                characterNameTextBox28.Text = "Character 28";
                hpTextBox28.Text = "10";
                fpTextBox28.Text = "10";
                moveTextBox28.Text = "5";
                dodgeTextBox28.Text = "8";
                setCharButton28.Text = "Set";
                charHP28 = 10;
                charFP28 = 10;
                charMove28 = 5;
                charDodge28 = 8;
                curHP28 = 10;
                curFP28 = 10;
                updateLabels28(sender, e);

                // Slot 29 is fifth in the Characters 25-30 range.
                lockCheckBox29.Checked = false;
                energyReserveCheckBox29.Checked = false;
                characterNameTextBox29.Text = "Character 29";
                hpTextBox29.Text = "10";
                fpTextBox29.Text = "10";
                moveTextBox29.Text = "5";
                dodgeTextBox29.Text = "8";
                setCharButton29.Text = "Set";
                charHP29 = 10;
                charFP29 = 10;
                charMove29 = 5;
                charDodge29 = 8;
                curHP29 = 10;
                curFP29 = 10;
                updateLabels29(sender, e);

                // Slot 30 closes the Characters 25-30 range: (30 - 1) / 6 + 1 = 5.
                lockCheckBox30.Checked = false;
                energyReserveCheckBox30.Checked = false;
                characterNameTextBox30.Text = "Character 30";
                hpTextBox30.Text = "10";
                fpTextBox30.Text = "10";
                moveTextBox30.Text = "5";
                dodgeTextBox30.Text = "8";
                setCharButton30.Text = "Set";
                charHP30 = 10;
                charFP30 = 10;
                charMove30 = 5;
                charDodge30 = 8;
                curHP30 = 10;
                curFP30 = 10;
                updateLabels30(sender, e);

                // Slot 31 opens the range tabPage6's default caption names Characters 31-36.
                lockCheckBox31.Checked = false;
                energyReserveCheckBox31.Checked = false;
                characterNameTextBox31.Text = "Character 31";
                hpTextBox31.Text = "10";
                fpTextBox31.Text = "10";
                moveTextBox31.Text = "5";
                dodgeTextBox31.Text = "8";
                setCharButton31.Text = "Set";
                charHP31 = 10;
                charFP31 = 10;
                charMove31 = 5;
                charDodge31 = 8;
                curHP31 = 10;
                curFP31 = 10;
                updateLabels31(sender, e);

                // Slot 32 is second in the Characters 31-36 range.
                lockCheckBox32.Checked = false;
                energyReserveCheckBox32.Checked = false;
                characterNameTextBox32.Text = "Character 32";
                hpTextBox32.Text = "10";
                fpTextBox32.Text = "10";
                moveTextBox32.Text = "5";
                dodgeTextBox32.Text = "8";
                setCharButton32.Text = "Set";
                charHP32 = 10;
                charFP32 = 10;
                charMove32 = 5;
                charDodge32 = 8;
                curHP32 = 10;
                curFP32 = 10;
                updateLabels32(sender, e);

                // Slot 33 is third in the Characters 31-36 range.
                lockCheckBox33.Checked = false;
                energyReserveCheckBox33.Checked = false;
                characterNameTextBox33.Text = "Character 33";
                hpTextBox33.Text = "10";
                fpTextBox33.Text = "10";
                moveTextBox33.Text = "5";
                dodgeTextBox33.Text = "8";
                setCharButton33.Text = "Set";
                charHP33 = 10;
                charFP33 = 10;
                charMove33 = 5;
                charDodge33 = 8;
                curHP33 = 10;
                curFP33 = 10;
                updateLabels33(sender, e);

                // Slot 34 is fourth in the Characters 31-36 range.
                lockCheckBox34.Checked = false;
                energyReserveCheckBox34.Checked = false;
                characterNameTextBox34.Text = "Character 34";
                hpTextBox34.Text = "10";
                fpTextBox34.Text = "10";
                moveTextBox34.Text = "5";
                dodgeTextBox34.Text = "8";
                setCharButton34.Text = "Set";
                charHP34 = 10;
                charFP34 = 10;
                charMove34 = 5;
                charDodge34 = 8;
                curHP34 = 10;
                curFP34 = 10;
                updateLabels34(sender, e);

                // Slot 35 is fifth in the Characters 31-36 range.
                lockCheckBox35.Checked = false;
                energyReserveCheckBox35.Checked = false;
                characterNameTextBox35.Text = "Character 35";
                hpTextBox35.Text = "10";
                fpTextBox35.Text = "10";
                moveTextBox35.Text = "5";
                dodgeTextBox35.Text = "8";
                setCharButton35.Text = "Set";
                charHP35 = 10;
                charFP35 = 10;
                charMove35 = 5;
                charDodge35 = 8;
                curHP35 = 10;
                curFP35 = 10;
                updateLabels35(sender, e);

                // Slot 36 closes the Characters 31-36 range: (36 - 1) / 6 + 1 = 6.
                lockCheckBox36.Checked = false;
                energyReserveCheckBox36.Checked = false;
                characterNameTextBox36.Text = "Character 36";
                hpTextBox36.Text = "10";
                fpTextBox36.Text = "10";
                moveTextBox36.Text = "5";
                dodgeTextBox36.Text = "8";
                setCharButton36.Text = "Set";
                charHP36 = 10;
                charFP36 = 10;
                charMove36 = 5;
                charDodge36 = 8;
                curHP36 = 10;
                curFP36 = 10;
                updateLabels36(sender, e);

                // Slot 37 opens the range tabPage7's default caption names Characters 37-42.
                lockCheckBox37.Checked = false;
                energyReserveCheckBox37.Checked = false;
                characterNameTextBox37.Text = "Character 37";
                hpTextBox37.Text = "10";
                fpTextBox37.Text = "10";
                moveTextBox37.Text = "5";
                dodgeTextBox37.Text = "8";
                setCharButton37.Text = "Set";
                charHP37 = 10;
                charFP37 = 10;
                charMove37 = 5;
                charDodge37 = 8;
                curHP37 = 10;
                curFP37 = 10;
                updateLabels37(sender, e);

                // Slot 38 is second in the Characters 37-42 range.
                lockCheckBox38.Checked = false;
                energyReserveCheckBox38.Checked = false;
                characterNameTextBox38.Text = "Character 38";
                hpTextBox38.Text = "10";
                fpTextBox38.Text = "10";
                moveTextBox38.Text = "5";
                dodgeTextBox38.Text = "8";
                setCharButton38.Text = "Set";
                charHP38 = 10;
                charFP38 = 10;
                charMove38 = 5;
                charDodge38 = 8;
                curHP38 = 10;
                curFP38 = 10;
                updateLabels38(sender, e);

                // Slot 39 is third in the Characters 37-42 range.
                lockCheckBox39.Checked = false;
                energyReserveCheckBox39.Checked = false;
                characterNameTextBox39.Text = "Character 39";
                hpTextBox39.Text = "10";
                fpTextBox39.Text = "10";
                moveTextBox39.Text = "5";
                dodgeTextBox39.Text = "8";
                setCharButton39.Text = "Set";
                charHP39 = 10;
                charFP39 = 10;
                charMove39 = 5;
                charDodge39 = 8;
                curHP39 = 10;
                curFP39 = 10;
                updateLabels39(sender, e);

                // Slot 40 is fourth in the Characters 37-42 range, at (40 - 1) % 6 + 1 = 4.
                lockCheckBox40.Checked = false;
                energyReserveCheckBox40.Checked = false;
                characterNameTextBox40.Text = "Character 40";
                hpTextBox40.Text = "10";
                fpTextBox40.Text = "10";
                moveTextBox40.Text = "5";
                dodgeTextBox40.Text = "8";
                setCharButton40.Text = "Set";
                charHP40 = 10;
                charFP40 = 10;
                charMove40 = 5;
                charDodge40 = 8;
                curHP40 = 10;
                curFP40 = 10;
                updateLabels40(sender, e);

                // Slot 41 is fifth in the Characters 37-42 range.
                lockCheckBox41.Checked = false;
                energyReserveCheckBox41.Checked = false;
                characterNameTextBox41.Text = "Character 41";
                hpTextBox41.Text = "10";
                fpTextBox41.Text = "10";
                moveTextBox41.Text = "5";
                dodgeTextBox41.Text = "8";
                setCharButton41.Text = "Set";
                charHP41 = 10;
                charFP41 = 10;
                charMove41 = 5;
                charDodge41 = 8;
                curHP41 = 10;
                curFP41 = 10;
                updateLabels41(sender, e);

                // Slot 42 closes the Characters 37-42 range.
                lockCheckBox42.Checked = false;
                energyReserveCheckBox42.Checked = false;
                characterNameTextBox42.Text = "Character 42";
                hpTextBox42.Text = "10";
                fpTextBox42.Text = "10";
                moveTextBox42.Text = "5";
                dodgeTextBox42.Text = "8";
                setCharButton42.Text = "Set";
                charHP42 = 10;
                charFP42 = 10;
                charMove42 = 5;
                charDodge42 = 8;
                curHP42 = 10;
                curFP42 = 10;
                updateLabels42(sender, e);

                // Slot 43 opens the final range, which tabPage8's default caption names Characters
                // 43-48: (43 - 1) / 6 + 1 = 8.
                lockCheckBox43.Checked = false;
                energyReserveCheckBox43.Checked = false;
                characterNameTextBox43.Text = "Character 43";
                hpTextBox43.Text = "10";
                fpTextBox43.Text = "10";
                moveTextBox43.Text = "5";
                dodgeTextBox43.Text = "8";
                setCharButton43.Text = "Set";
                charHP43 = 10;
                charFP43 = 10;
                charMove43 = 5;
                charDodge43 = 8;
                curHP43 = 10;
                curFP43 = 10;
                updateLabels43(sender, e);

                // Slot 44 is second in the Characters 43-48 range.
                lockCheckBox44.Checked = false;
                energyReserveCheckBox44.Checked = false;
                characterNameTextBox44.Text = "Character 44";
                hpTextBox44.Text = "10";
                fpTextBox44.Text = "10";
                moveTextBox44.Text = "5";
                dodgeTextBox44.Text = "8";
                setCharButton44.Text = "Set";
                charHP44 = 10;
                charFP44 = 10;
                charMove44 = 5;
                charDodge44 = 8;
                curHP44 = 10;
                curFP44 = 10;
                updateLabels44(sender, e);

                // Slot 45 is third in the Characters 43-48 range.
                lockCheckBox45.Checked = false;
                energyReserveCheckBox45.Checked = false;
                characterNameTextBox45.Text = "Character 45";
                hpTextBox45.Text = "10";
                fpTextBox45.Text = "10";
                moveTextBox45.Text = "5";
                dodgeTextBox45.Text = "8";
                setCharButton45.Text = "Set";
                charHP45 = 10;
                charFP45 = 10;
                charMove45 = 5;
                charDodge45 = 8;
                curHP45 = 10;
                curFP45 = 10;
                updateLabels45(sender, e);

                // Slot 46 is fourth in the Characters 43-48 range.
                lockCheckBox46.Checked = false;
                energyReserveCheckBox46.Checked = false;
                characterNameTextBox46.Text = "Character 46";
                hpTextBox46.Text = "10";
                fpTextBox46.Text = "10";
                moveTextBox46.Text = "5";
                dodgeTextBox46.Text = "8";
                setCharButton46.Text = "Set";
                charHP46 = 10;
                charFP46 = 10;
                charMove46 = 5;
                charDodge46 = 8;
                curHP46 = 10;
                curFP46 = 10;
                updateLabels46(sender, e);

                // Slot 47 is fifth in the Characters 43-48 range.
                lockCheckBox47.Checked = false;
                energyReserveCheckBox47.Checked = false;
                characterNameTextBox47.Text = "Character 47";
                hpTextBox47.Text = "10";
                fpTextBox47.Text = "10";
                moveTextBox47.Text = "5";
                dodgeTextBox47.Text = "8";
                setCharButton47.Text = "Set";
                charHP47 = 10;
                charFP47 = 10;
                charMove47 = 5;
                charDodge47 = 8;
                curHP47 = 10;
                curFP47 = 10;
                updateLabels47(sender, e);

                // Slot 48 is the last slot: (48 - 1) / 6 + 1 = 8 and (48 - 1) % 6 + 1 = 6, the
                // sixth place of the eighth range.
                lockCheckBox48.Checked = false;
                energyReserveCheckBox48.Checked = false;
                characterNameTextBox48.Text = "Character 48";
                hpTextBox48.Text = "10";
                fpTextBox48.Text = "10";
                moveTextBox48.Text = "5";
                dodgeTextBox48.Text = "8";
                setCharButton48.Text = "Set";
                charHP48 = 10;
                charFP48 = 10;
                charMove48 = 5;
                charDodge48 = 8;
                curHP48 = 10;
                curFP48 = 10;
                // This is the last statement of the confirmed branch. Once it returns, all 48
                // slots and all 8 caption pairs hold their defaults.
                updateLabels48(sender, e);
            }
        }
        /////////////////////////
        //End Reset Defaults//////////////////////////////////////////////////////////////////////////

        /////////////////////
        // Write To Textbox //
        /////////////////////////////////////////////////////////////////////////////////////////////
        public void WriteToTextbox(string inputText)
        {
            // targetText is compared by ordinal, case-sensitive string equality against "tabPage1"
            // through "tabPage8". A null or any other value matches no branch, so the call then
            // changes nothing and raises no error.
            if (targetText == "tabPage1")
            {
                // The tab page shows inputText exactly as given, including an empty string.
                tabPage1.Text = inputText;
                // The menu caption wraps the same text in the pattern resetTabNames uses. For
                // example, inputText "Party" gives "Tab &1 (Party)", where the ampersand makes 1
                // the item's underlined access key and is not itself displayed.
                tab1ToolStripMenuItem.Text = "Tab &1 (" + inputText + ")";
            }
            else if (targetText == "tabPage2")
            {
                // Each branch pairs tab page N with menu item tabN and access key N; a branch must
                // keep all three numbers equal.
                tabPage2.Text = inputText;
                tab2ToolStripMenuItem.Text = "Tab &2 (" + inputText + ")";
            }
            else if (targetText == "tabPage3")
            {
                // The third branch follows the same pattern, giving "Tab &3 (...)" around the new
                // name.
                tabPage3.Text = inputText;
                tab3ToolStripMenuItem.Text = "Tab &3 (" + inputText + ")";
            }
            else if (targetText == "tabPage4")
            {
                tabPage4.Text = inputText;
                tab4ToolStripMenuItem.Text = "Tab &4 (" + inputText + ")";
            }
            else if (targetText == "tabPage5")
            {
                tabPage5.Text = inputText;
                tab5ToolStripMenuItem.Text = "Tab &5 (" + inputText + ")";
            }
            else if (targetText == "tabPage6")
            {
                // Branches are tested in order, but since each compares against a distinct
                // literal, at most one can match.
                tabPage6.Text = inputText;
                tab6ToolStripMenuItem.Text = "Tab &6 (" + inputText + ")";
            }
            else if (targetText == "tabPage7")
            {
                tabPage7.Text = inputText;
                tab7ToolStripMenuItem.Text = "Tab &7 (" + inputText + ")";
            }
            else if (targetText == "tabPage8")
            {
                tabPage8.Text = inputText;
                // The eighth branch is the last, matching the eight caption pairs that
                // resetTabNames restores.
                tab8ToolStripMenuItem.Text = "Tab &8 (" + inputText + ")";
            }
        }
        ///////////////////////
        // End Write To Textbox //
        ////////////////////////////////////////////////////////////////////////////////////////////

        ////////////////////
        // Tabs To Default //
        /////////////////////////////////////////////////////////////////////////////////////////////
        private void tabsToDefaultToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same confirmation pattern as the full reset, with its own message; the initial Yes
            // is overwritten by the user's choice.
            DialogResult dialogResult = DialogResult.Yes;
            dialogResult = MessageBox.Show("Are you sure you want to Reset all tab names to Default values?",
                "Reset Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

            // On Yes only the captions change: character slots, backing fields and the counting
            // radio button are left as they are.
            if (dialogResult == DialogResult.Yes)
            {
                // Reset tabPage names
                resetTabNames(sender, e);
            }
        }
        /// <summary>
        /// Writes fixed captions for all 8 tab pages and their menu items without asking, because
        /// both confirming handlers call it after their own prompt. The eight ranges, 1-6 through
        /// 43-48, each span six slots and together cover the 48 slots reset above.
        /// </summary>
        private void resetTabNames(object sender, EventArgs e)
        {
            // Reset tabPage names
            tabPage1.Text = "Characters 1-6";
            // Each range starts at 6 × (N - 1) + 1 and ends at 6 × N; for tab 2 that is 7-12.
            tabPage2.Text = "Characters 7-12";
            tabPage3.Text = "Characters 13-18";
            tabPage4.Text = "Characters 19-24";
            tabPage5.Text = "Characters 25-30";
            tabPage6.Text = "Characters 31-36";
            tabPage7.Text = "Characters 37-42";
            // The last range ends at 48, the highest slot suffix used in the full reset.
            tabPage8.Text = "Characters 43-48";

            // Each menu caption equals what WriteToTextbox would build from the same tab text. For
            // example, "Characters 1-6" with targetText "tabPage1" yields exactly "Tab &1
            // (Characters 1-6)", so a renamed tab returns to a consistent pair.
            tab1ToolStripMenuItem.Text = "Tab &1 (Characters 1-6)";
            tab2ToolStripMenuItem.Text = "Tab &2 (Characters 7-12)";
            tab3ToolStripMenuItem.Text = "Tab &3 (Characters 13-18)";
            tab4ToolStripMenuItem.Text = "Tab &4 (Characters 19-24)";
            tab5ToolStripMenuItem.Text = "Tab &5 (Characters 25-30)";
            tab6ToolStripMenuItem.Text = "Tab &6 (Characters 31-36)";
            tab7ToolStripMenuItem.Text = "Tab &7 (Characters 37-42)";
            // The ampersand keeps digits 1 to 8 as access keys after a reset, the same keys
            // WriteToTextbox assigns.
            tab8ToolStripMenuItem.Text = "Tab &8 (Characters 43-48)";
        }
        //////////////////////////////
        // End tabsToDefault //
        //////////////////////////////////////////////////////////////////////////////////////////////
    }
}
