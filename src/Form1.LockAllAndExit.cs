/*
 * Responds to two form events: toggling the master lock checkbox and choosing the exit menu item.
 * When the checkbox changes, its new Checked value picks one of two fixed sequences, calling
 * forty-eight numbered lock helpers or forty-eight numbered unlock helpers in order from 01 to 48.
 * The exit item just closes the form.
 */
using System;
using System.Windows.Forms;
using System.Media;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs on every change of lockAllCheckBox, including a change made from code, so setting
        /// Checked programmatically also locks or unlocks every group. Each helper receives this
        /// handler's sender and e unchanged, so inside a helper sender is lockAllCheckBox itself.
        /// </summary>
        private void lockAllCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Checked is a plain bool, so exactly one of the two branches runs on each call, and
            // the else-if test on false can never fail when it is reached.
            if (lockAllCheckBox.Checked == true)
            {
                // Locks are applied one helper at a time from 01 to 48; if a helper throws, the
                // later calls in this list are skipped and those groups stay as they were.
                lockInputBoxes01(sender, e);
                lockInputBoxes02(sender, e);
                lockInputBoxes03(sender, e);
                lockInputBoxes04(sender, e);
                lockInputBoxes05(sender, e);
                lockInputBoxes06(sender, e);
                lockInputBoxes07(sender, e);
                lockInputBoxes08(sender, e);
                lockInputBoxes09(sender, e);
                lockInputBoxes10(sender, e);
                lockInputBoxes11(sender, e);
                lockInputBoxes12(sender, e);
                lockInputBoxes13(sender, e);
                lockInputBoxes14(sender, e);
                lockInputBoxes15(sender, e);
                lockInputBoxes16(sender, e);
                lockInputBoxes17(sender, e);
                lockInputBoxes18(sender, e);
                lockInputBoxes19(sender, e);
                lockInputBoxes20(sender, e);
                lockInputBoxes21(sender, e);
                lockInputBoxes22(sender, e);
                lockInputBoxes23(sender, e);
                lockInputBoxes24(sender, e);
                lockInputBoxes25(sender, e);
                lockInputBoxes26(sender, e);
                lockInputBoxes27(sender, e);
                lockInputBoxes28(sender, e);
                lockInputBoxes29(sender, e);
                lockInputBoxes30(sender, e);
                lockInputBoxes31(sender, e);
                lockInputBoxes32(sender, e);
                lockInputBoxes33(sender, e);
                lockInputBoxes34(sender, e);
                lockInputBoxes35(sender, e);
                lockInputBoxes36(sender, e);
                lockInputBoxes37(sender, e);
                lockInputBoxes38(sender, e);
                lockInputBoxes39(sender, e);
                lockInputBoxes40(sender, e);
                lockInputBoxes41(sender, e);
                lockInputBoxes42(sender, e);
                lockInputBoxes43(sender, e);
                lockInputBoxes44(sender, e);
                lockInputBoxes45(sender, e);
                lockInputBoxes46(sender, e);
                lockInputBoxes47(sender, e);
                lockInputBoxes48(sender, e);
            }
            else if (lockAllCheckBox.Checked == false)
            {
                // The unlock list pairs with the lock list helper for helper. Adding another
                // numbered group means adding a call to both lists, so that checking and then
                // unchecking the box leaves every group unlocked again.
                unlockInputBoxes01(sender, e);
                unlockInputBoxes02(sender, e);
                unlockInputBoxes03(sender, e);
                unlockInputBoxes04(sender, e);
                unlockInputBoxes05(sender, e);
                unlockInputBoxes06(sender, e);
                unlockInputBoxes07(sender, e);
                unlockInputBoxes08(sender, e);
                unlockInputBoxes09(sender, e);
                unlockInputBoxes10(sender, e);
                unlockInputBoxes11(sender, e);
                unlockInputBoxes12(sender, e);
                unlockInputBoxes13(sender, e);
                unlockInputBoxes14(sender, e);
                unlockInputBoxes15(sender, e);
                unlockInputBoxes16(sender, e);
                unlockInputBoxes17(sender, e);
                unlockInputBoxes18(sender, e);
                unlockInputBoxes19(sender, e);
                unlockInputBoxes20(sender, e);
                unlockInputBoxes21(sender, e);
                unlockInputBoxes22(sender, e);
                unlockInputBoxes23(sender, e);
                unlockInputBoxes24(sender, e);
                unlockInputBoxes25(sender, e);
                unlockInputBoxes26(sender, e);
                unlockInputBoxes27(sender, e);
                unlockInputBoxes28(sender, e);
                unlockInputBoxes29(sender, e);
                unlockInputBoxes30(sender, e);
                unlockInputBoxes31(sender, e);
                unlockInputBoxes32(sender, e);
                unlockInputBoxes33(sender, e);
                unlockInputBoxes34(sender, e);
                unlockInputBoxes35(sender, e);
                unlockInputBoxes36(sender, e);
                unlockInputBoxes37(sender, e);
                unlockInputBoxes38(sender, e);
                unlockInputBoxes39(sender, e);
                unlockInputBoxes40(sender, e);
                unlockInputBoxes41(sender, e);
                unlockInputBoxes42(sender, e);
                unlockInputBoxes43(sender, e);
                unlockInputBoxes44(sender, e);
                unlockInputBoxes45(sender, e);
                unlockInputBoxes46(sender, e);
                unlockInputBoxes47(sender, e);
                unlockInputBoxes48(sender, e);
            }
        }

        /// <summary>
        /// Close raises the form's FormClosing event, and a handler there may cancel it, so
        /// choosing Exit does not guarantee that the form goes away.
        /// </summary>
        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
