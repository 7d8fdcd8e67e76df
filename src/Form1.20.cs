using System.Windows.Forms;
using System.Media;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        #region variable declaration

        // variable declarations for player character @46
        private TextBox characterNameTextBox46;
        private Label curFPLabel46;
        private Label curHPLabel46;
        private Label curMoveLabel46;
        private Label fpStatusLabel46;
        private Label hpStatusLabel46;
        private Label moveStatusLabel46;
        private TextBox moveTextBox46;
        private Label curDodgeLabel46;
        private TextBox dodgeTextBox46;

        // variable declartions for player character @47
        private TextBox characterNameTextBox47;
        private Button setCharButton47;
        private CheckBox lockCheckBox47;
        private Label curFPLabel47;
        private Label curHPLabel47;
        private Label curMoveLabel47;
        private Label fpStatusLabel47;
        private Label hpStatusLabel47;
        private Label moveStatusLabel47;
        private TextBox fpTextBox47;
        private TextBox hpTextBox47;
        private TextBox moveTextBox47;
        private Label curDodgeLabel47;
        private TextBox dodgeTextBox47;

        // variable declartions for player character @48
        private TextBox characterNameTextBox48;
        private Button setCharButton48;
        private CheckBox lockCheckBox48;
        private Label curFPLabel48;
        private Label curHPLabel48;
        private Label curMoveLabel48;
        private Label fpStatusLabel48;
        private Label hpStatusLabel48;
        private Label moveStatusLabel48;
        private TextBox fpTextBox48;
        private TextBox hpTextBox48;
        private TextBox moveTextBox48;
        private Label curDodgeLabel48;
        private TextBox dodgeTextBox48;

        private Label energyReserveLabel46;
        private Label energyReserveLabel47;
        private Label energyReserveLabel48;
        /// <summary>
        /// Turning energy reserve on clamps any negative current HP or FP to 0. If Move or Dodge is
        /// blank or below 1, it also writes 5 or 8 back into the box.
        /// </summary>
        private CheckBox energyReserveCheckBox46;
        private CheckBox energyReserveCheckBox47;
        private CheckBox energyReserveCheckBox48;

        // variable declartions for both
        private int upDownCountNumber;

        // set stats values for both character @46
        private int charHP46;
        private int charFP46;
        private int charMove46;

        //current stats values for both character @46
        private int charDodge46;
        /// <summary>
        /// Current HP is capped at charHP46. Normally it can fall to -10 times charHP46, but in
        /// energy-reserve mode it stops at 0. For example, a base of 12 lets it fall to -120.
        /// </summary>
        private int curHP46;
        /// <summary>
        /// Current FP is capped at charFP46 and stops at -charFP46, or at 0 in energy-reserve mode.
        /// While FP is at or below 0, each further step down also costs one HP.
        /// </summary>
        private int curFP46;

        // set stats values for both character @47
        private int charHP47;
        private int charFP47;
        private int charMove47;

        //current stats values for both character @47
        private int charDodge47;
        private int curHP47;
        private int curFP47;

        // set stats values for both character @48
        private int charHP48;
        private int charFP48;
        private int charMove48;

        //current stats values for both character @48
        private int charDodge48;
        private int curHP48;
        private int curFP48;

        #endregion
    }
}
