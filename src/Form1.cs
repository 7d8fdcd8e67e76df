/*
 * Declares the fields of a Windows Forms window. It holds two yes/no prompt texts about saving and
 * loading, eight status texts tied to FP and HP thresholds, and references to every control on the
 * window. Most controls come in 48 numbered slots of 23 fields each. Another 48 energy reserve
 * check boxes, 48 energy reserve labels and 48 timer buttons reuse the same two-digit suffixes. A
 * tab control with eight pages, a menu strip and three counting radio buttons complete the set. No
 * field here has an initializer, so every control reference stays null until it is assigned, and
 * nothing in this part reads or writes them.
 */
using System.Linq;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prompt text for the save action, worded as a yes/no question that warns an existing save
        /// file will be overwritten. As a const string it has no access modifier, so it is private
        /// to Form1, and its value is compiled into each place that uses it.
        /// </summary>
        const string SAVE_DIALOG = "Are you sure you want to Save current settings, overwriting any existing Save file?";
        /// <summary>
        /// Mirror of SAVE_DIALOG for loading: a yes/no question warning that values read from the
        /// file replace the settings now in the program. Keep the wording a question so that a
        /// Yes/No choice still fits it.
        /// </summary>
        const string LOAD_DIALOG = "Are you sure you want Load from file, overwriting existing program settings?";

        /// <summary>
        /// Eight status texts follow, three for FP and five for HP. Each puts two spaces between
        /// the threshold and the parenthesised effect, so matching that gap in any edit keeps them
        /// visually uniform. Unlike the HP texts, this one carries its multiplier "-1x" inside the
        /// string.
        /// </summary>
        const string NEGATIVE_FP = "-1xFP  (Fall unconscious)";
        /// <summary>
        /// "At or Below" makes this threshold inclusive: 0 itself falls under it. The strict "Below
        /// 1/3" text works differently, as the next example shows.
        /// </summary>
        const string ZERO_FP = "At or Below 0 FP  (HT roll each turn to do anything)";
        /// <summary>
        /// Read literally with a full value of 12, "Below 1/3" covers 3 and less, since 4 is
        /// exactly one third and is not below it. The doubled ampersand shows as a single "&amp;"
        /// in a Label with UseMnemonic on, which is the WinForms default. Without mnemonic
        /// handling, both ampersands are shown.
        /// </summary>
        const string ONE_THIRD_FP = "Below 1/3 FP  (1/2 Move && Dodge)";
        /// <summary>
        /// The text begins with "xHP" and holds no number of its own, even though the constant's
        /// name speaks of ten. Whatever shows it must supply the multiplier in front.
        /// NEGATIVE_FIVE_TIMES_HP and NEGATIVE_HP share this form, so keep all three in step if the
        /// format changes.
        /// </summary>
        const string NEGATIVE_TEN_TIMES_HP = "xHP  (Total bodily destruction)";
        /// <summary>
        /// Same "xHP" form as the constant above it, with no multiplier in the text. Only the
        /// effect in parentheses tells it apart from the other two negative HP texts.
        /// </summary>
        const string NEGATIVE_FIVE_TIMES_HP = "xHP  (Automatic Death)";
        /// <summary>
        /// Also starts with a bare "xHP". Its effect text is the only one of the three that speaks
        /// of repeated rolls at intervals rather than a single outcome.
        /// </summary>
        const string NEGATIVE_HP = "xHP  (HT roll at each -HP interval or Die)";
        /// <summary>
        /// The HP counterpart of ZERO_FP. It is just as inclusive, so a value of exactly 0 falls
        /// under it.
        /// </summary>
        const string ZERO_HP = "At or Below 0 HP  (HT roll each turn/pass out)";
        /// <summary>
        /// Same wording and the same doubled ampersand as ONE_THIRD_FP. The two texts differ only
        /// in FP versus HP, so editing one usually means editing both.
        /// </summary>
        const string ONE_THIRD_HP = "Below 1/3 HP  (1/2 Move && Dodge)";

        /// <summary>
        /// Single window-wide title label, declared apart from the numbered slots.
        /// </summary>
        private Label titleLabel;
        /// <summary>
        /// Window-level lock check box, declared apart from the 48 per-slot lockCheckBoxNN fields.
        /// Its name alone does not tie it to them in this part.
        /// </summary>
        private CheckBox lockAllCheckBox;
        /// <summary>
        /// Eighteen numbered top labels, topLabel1 to topLabel18, run unpadded from here. Their
        /// numbers carry no two-digit padding, unlike the slot suffixes. topLabel19, topLabel20,
        /// topLabel28 and topLabel29 are declared further down.
        /// </summary>
        private Label topLabel1;
        private Label topLabel2;
        private Label topLabel3;
        private Label topLabel4;
        private Label topLabel5;
        private Label topLabel6;
        private Label topLabel7;
        private Label topLabel8;
        private Label topLabel9;
        private Label topLabel10;
        private Label topLabel11;
        private Label topLabel12;
        private Label topLabel13;
        private Label topLabel14;
        private Label topLabel15;
        private Label topLabel16;
        private Label topLabel17;
        private Label topLabel18;
        /// <summary>
        /// Five bottom labels, numbered 1 to 5 without padding like the top labels.
        /// </summary>
        private Label bottomLabel1;
        private Label bottomLabel2;
        private Label bottomLabel3;
        private Label bottomLabel4;
        private Label bottomLabel5;
        /// <summary>
        /// Slot 01 begins here. Every slot declares the same 23 fields in the same order, from
        /// characterNameTextBoxNN to dodgeTextBoxNN. Adding a field to one slot without the other
        /// 47 breaks that uniform shape, and any per-slot code built on it would have to
        /// special-case the gap.
        /// </summary>
        private TextBox characterNameTextBox01;
        /// <summary>
        /// Each slot has eight step buttons: down-ten, down, up-ten and up, first for FP and then
        /// for HP. The FP and HP sets are declared in matching order.
        /// </summary>
        private Button fpDownTenButton01;
        private Button fpDownButton01;
        private Button fpUpTenButton01;
        private Button fpUpButton01;
        private Button hpDownTenButton01;
        private Button hpDownButton01;
        private Button hpUpTenButton01;
        private Button hpUpButton01;
        /// <summary>
        /// Per-slot set button, declared between the step buttons and the lock check box.
        /// </summary>
        private Button setCharButton01;
        /// <summary>
        /// Per-slot lock check box. Its suffix is the only thing that links it to the slot's other
        /// controls.
        /// </summary>
        private CheckBox lockCheckBox01;
        /// <summary>
        /// Group box for the slot. A field names a control but does not place it: a control sits in
        /// the group box only if it is added to the group box's Controls collection, whatever order
        /// the fields are declared in.
        /// </summary>
        private GroupBox groupBox01;
        /// <summary>
        /// Three cur labels for FP, HP and Move come first. Three status labels and three text
        /// boxes follow in that same FP, HP, Move order.
        /// </summary>
        private Label curFPLabel01;
        private Label curHPLabel01;
        private Label curMoveLabel01;
        /// <summary>
        /// The status labels cover FP, HP and Move only. Dodge has a cur label and a text box but
        /// no status label.
        /// </summary>
        private Label fpStatusLabel01;
        private Label hpStatusLabel01;
        private Label moveStatusLabel01;
        /// <summary>
        /// These are TextBox fields, so their values are strings. Any numeric use has to parse the
        /// text, and parsing fails on empty or non-numeric input.
        /// </summary>
        private TextBox fpTextBox01;
        private TextBox hpTextBox01;
        private TextBox moveTextBox01;
        /// <summary>
        /// The Dodge pair is declared last in each slot, after the FP, HP and Move triplets, rather
        /// than inside them.
        /// </summary>
        private Label curDodgeLabel01;
        private TextBox dodgeTextBox01;
        /// <summary>
        /// Slot 02, the same 23 fields as slot 01. The suffix 02 is shared with
        /// energyReserveCheckBox02, energyReserveLabel02 and timerButton02, all declared further
        /// down.
        /// </summary>
        private TextBox characterNameTextBox02;
        private Button fpDownTenButton02;
        private Button fpDownButton02;
        private Button fpUpTenButton02;
        private Button fpUpButton02;
        private Button hpDownTenButton02;
        private Button hpDownButton02;
        private Button hpUpTenButton02;
        private Button hpUpButton02;
        private Button setCharButton02;
        private CheckBox lockCheckBox02;
        private GroupBox groupBox02;
        private Label curFPLabel02;
        private Label curHPLabel02;
        private Label curMoveLabel02;
        private Label fpStatusLabel02;
        private Label hpStatusLabel02;
        private Label moveStatusLabel02;
        private TextBox fpTextBox02;
        private TextBox hpTextBox02;
        private TextBox moveTextBox02;
        private Label curDodgeLabel02;
        private TextBox dodgeTextBox02;
        /// <summary>
        /// Slot 03. Suffixes from 01 to 09 are padded to two digits, so energyReserveCheckBox03,
        /// energyReserveLabel03 and timerButton03 carry the same 03.
        /// </summary>
        private TextBox characterNameTextBox03;
        private Button fpDownTenButton03;
        private Button fpDownButton03;
        private Button fpUpTenButton03;
        private Button fpUpButton03;
        private Button hpDownTenButton03;
        private Button hpDownButton03;
        private Button hpUpTenButton03;
        private Button hpUpButton03;
        private Button setCharButton03;
        private CheckBox lockCheckBox03;
        private GroupBox groupBox03;
        private Label curFPLabel03;
        private Label curHPLabel03;
        private Label curMoveLabel03;
        private Label fpStatusLabel03;
        private Label hpStatusLabel03;
        private Label moveStatusLabel03;
        private TextBox fpTextBox03;
        private TextBox hpTextBox03;
        private TextBox moveTextBox03;
        private Label curDodgeLabel03;
        private TextBox dodgeTextBox03;
        /// <summary>
        /// Slot 04, unchanged 23-field layout. Its matching suffix appears on
        /// energyReserveCheckBox04, energyReserveLabel04 and timerButton04.
        /// </summary>
        private TextBox characterNameTextBox04;
        private Button fpDownTenButton04;
        private Button fpDownButton04;
        private Button fpUpTenButton04;
        private Button fpUpButton04;
        private Button hpDownTenButton04;
        private Button hpDownButton04;
        private Button hpUpTenButton04;
        private Button hpUpButton04;
        private Button setCharButton04;
        private CheckBox lockCheckBox04;
        private GroupBox groupBox04;
        private Label curFPLabel04;
        private Label curHPLabel04;
        private Label curMoveLabel04;
        private Label fpStatusLabel04;
        private Label hpStatusLabel04;
        private Label moveStatusLabel04;
        private TextBox fpTextBox04;
        private TextBox hpTextBox04;
        private TextBox moveTextBox04;
        private Label curDodgeLabel04;
        private TextBox dodgeTextBox04;
        /// <summary>
        /// Slot 05. Same shape as the slots before it. energyReserveCheckBox05,
        /// energyReserveLabel05 and timerButton05 share its suffix.
        /// </summary>
        private TextBox characterNameTextBox05;
        private Button fpDownTenButton05;
        private Button fpDownButton05;
        private Button fpUpTenButton05;
        private Button fpUpButton05;
        private Button hpDownTenButton05;
        private Button hpDownButton05;
        private Button hpUpTenButton05;
        private Button hpUpButton05;
        private Button setCharButton05;
        private CheckBox lockCheckBox05;
        private GroupBox groupBox05;
        private Label curFPLabel05;
        private Label curHPLabel05;
        private Label curMoveLabel05;
        private Label fpStatusLabel05;
        private Label hpStatusLabel05;
        private Label moveStatusLabel05;
        private TextBox fpTextBox05;
        private TextBox hpTextBox05;
        private TextBox moveTextBox05;
        private Label curDodgeLabel05;
        private TextBox dodgeTextBox05;
        /// <summary>
        /// Slot 06. energyReserveCheckBox06 is the last of the first run of six energy reserve
        /// check boxes, declared together near the tab pages.
        /// </summary>
        private TextBox characterNameTextBox06;
        private Button fpDownTenButton06;
        private Button fpDownButton06;
        private Button fpUpTenButton06;
        private Button fpUpButton06;
        private Button hpDownTenButton06;
        private Button hpDownButton06;
        private Button hpUpTenButton06;
        private Button hpUpButton06;
        private Button setCharButton06;
        private CheckBox lockCheckBox06;
        private GroupBox groupBox06;
        private Label curFPLabel06;
        private Label curHPLabel06;
        private Label curMoveLabel06;
        private Label fpStatusLabel06;
        private Label hpStatusLabel06;
        private Label moveStatusLabel06;
        private TextBox fpTextBox06;
        private TextBox hpTextBox06;
        private TextBox moveTextBox06;
        private Label curDodgeLabel06;
        private TextBox dodgeTextBox06;
        /// <summary>
        /// Slot 07. Its suffix reappears in energyReserveCheckBox07, which opens the second run of
        /// six check boxes, and in timerButton07.
        /// </summary>
        private TextBox characterNameTextBox07;
        private Button fpDownTenButton07;
        private Button fpDownButton07;
        private Button fpUpTenButton07;
        private Button fpUpButton07;
        private Button hpDownTenButton07;
        private Button hpDownButton07;
        private Button hpUpTenButton07;
        private Button hpUpButton07;
        private Button setCharButton07;
        private CheckBox lockCheckBox07;
        private GroupBox groupBox07;
        private Label curFPLabel07;
        private Label curHPLabel07;
        private Label curMoveLabel07;
        private Label fpStatusLabel07;
        private Label hpStatusLabel07;
        private Label moveStatusLabel07;
        private TextBox fpTextBox07;
        private TextBox hpTextBox07;
        private TextBox moveTextBox07;
        private Label curDodgeLabel07;
        private TextBox dodgeTextBox07;
        /// <summary>
        /// Slot 08. timerButton08 sits below timerButton36 in the declaration list, not next to
        /// timerButton07, but the suffix still reads 08.
        /// </summary>
        private TextBox characterNameTextBox08;
        private Button fpDownTenButton08;
        private Button fpDownButton08;
        private Button fpUpTenButton08;
        private Button fpUpButton08;
        private Button hpDownTenButton08;
        private Button hpDownButton08;
        private Button hpUpTenButton08;
        private Button hpUpButton08;
        private Button setCharButton08;
        private CheckBox lockCheckBox08;
        private GroupBox groupBox08;
        private Label curFPLabel08;
        private Label curHPLabel08;
        private Label curMoveLabel08;
        private Label fpStatusLabel08;
        private Label hpStatusLabel08;
        private Label moveStatusLabel08;
        private TextBox fpTextBox08;
        private TextBox hpTextBox08;
        private TextBox moveTextBox08;
        private Label curDodgeLabel08;
        private TextBox dodgeTextBox08;
        /// <summary>
        /// Slot 09, the last slot whose suffix needs a leading zero. energyReserveLabel09 and
        /// timerButton09 reuse it.
        /// </summary>
        private TextBox characterNameTextBox09;
        private Button fpDownTenButton09;
        private Button fpDownButton09;
        private Button fpUpTenButton09;
        private Button fpUpButton09;
        private Button hpDownTenButton09;
        private Button hpDownButton09;
        private Button hpUpTenButton09;
        private Button hpUpButton09;
        private Button setCharButton09;
        private CheckBox lockCheckBox09;
        private GroupBox groupBox09;
        private Label curFPLabel09;
        private Label curHPLabel09;
        private Label curMoveLabel09;
        private Label fpStatusLabel09;
        private Label hpStatusLabel09;
        private Label moveStatusLabel09;
        private TextBox fpTextBox09;
        private TextBox hpTextBox09;
        private TextBox moveTextBox09;
        private Label curDodgeLabel09;
        private TextBox dodgeTextBox09;
        /// <summary>
        /// Slot 10, first of the slots with a natural two-digit suffix. The layout is unchanged: 23
        /// fields ending in dodgeTextBox10.
        /// </summary>
        private TextBox characterNameTextBox10;
        private Button fpDownTenButton10;
        private Button fpDownButton10;
        private Button fpUpTenButton10;
        private Button fpUpButton10;
        private Button hpDownTenButton10;
        private Button hpDownButton10;
        private Button hpUpTenButton10;
        private Button hpUpButton10;
        private Button setCharButton10;
        private CheckBox lockCheckBox10;
        private GroupBox groupBox10;
        private Label curFPLabel10;
        private Label curHPLabel10;
        private Label curMoveLabel10;
        private Label fpStatusLabel10;
        private Label hpStatusLabel10;
        private Label moveStatusLabel10;
        private TextBox fpTextBox10;
        private TextBox hpTextBox10;
        private TextBox moveTextBox10;
        private Label curDodgeLabel10;
        private TextBox dodgeTextBox10;
        /// <summary>
        /// Slot 11. energyReserveCheckBox11, energyReserveLabel11 and timerButton11 carry the same
        /// suffix further down.
        /// </summary>
        private TextBox characterNameTextBox11;
        private Button fpDownTenButton11;
        private Button fpDownButton11;
        private Button fpUpTenButton11;
        private Button fpUpButton11;
        private Button hpDownTenButton11;
        private Button hpDownButton11;
        private Button hpUpTenButton11;
        private Button hpUpButton11;
        private Button setCharButton11;
        private CheckBox lockCheckBox11;
        private GroupBox groupBox11;
        private Label curFPLabel11;
        private Label curHPLabel11;
        private Label curMoveLabel11;
        private Label fpStatusLabel11;
        private Label hpStatusLabel11;
        private Label moveStatusLabel11;
        private TextBox fpTextBox11;
        private TextBox hpTextBox11;
        private TextBox moveTextBox11;
        private Label curDodgeLabel11;
        private TextBox dodgeTextBox11;
        /// <summary>
        /// Slot 12. energyReserveCheckBox12 closes the second run of six energy reserve check boxes
        /// declared together.
        /// </summary>
        private TextBox characterNameTextBox12;
        private Button fpDownTenButton12;
        private Button fpDownButton12;
        private Button fpUpTenButton12;
        private Button fpUpButton12;
        private Button hpDownTenButton12;
        private Button hpDownButton12;
        private Button hpUpTenButton12;
        private Button hpUpButton12;
        private Button setCharButton12;
        private CheckBox lockCheckBox12;
        private GroupBox groupBox12;
        private Label curFPLabel12;
        private Label curHPLabel12;
        private Label curMoveLabel12;
        private Label fpStatusLabel12;
        private Label hpStatusLabel12;
        private Label moveStatusLabel12;
        private TextBox fpTextBox12;
        private TextBox hpTextBox12;
        private TextBox moveTextBox12;
        private Label curDodgeLabel12;
        private TextBox dodgeTextBox12;
        /// <summary>
        /// Slot 13. energyReserveLabel13 is declared after energyReserveLabel18 further down.
        /// Declaration order has no effect here because no field has an initializer.
        /// </summary>
        private TextBox characterNameTextBox13;
        private Button fpDownTenButton13;
        private Button fpDownButton13;
        private Button fpUpTenButton13;
        private Button fpUpButton13;
        private Button hpDownTenButton13;
        private Button hpDownButton13;
        private Button hpUpTenButton13;
        private Button hpUpButton13;
        private Button setCharButton13;
        private CheckBox lockCheckBox13;
        private GroupBox groupBox13;
        private Label curFPLabel13;
        private Label curHPLabel13;
        private Label curMoveLabel13;
        private Label fpStatusLabel13;
        private Label hpStatusLabel13;
        private Label moveStatusLabel13;
        private TextBox fpTextBox13;
        private TextBox hpTextBox13;
        private TextBox moveTextBox13;
        private Label curDodgeLabel13;
        private TextBox dodgeTextBox13;
        /// <summary>
        /// Slot 14. Same 23 fields. Its suffix is shared with energyReserveLabel14,
        /// energyReserveCheckBox14 and timerButton14.
        /// </summary>
        private TextBox characterNameTextBox14;
        private Button fpDownTenButton14;
        private Button fpDownButton14;
        private Button fpUpTenButton14;
        private Button fpUpButton14;
        private Button hpDownTenButton14;
        private Button hpDownButton14;
        private Button hpUpTenButton14;
        private Button hpUpButton14;
        private Button setCharButton14;
        private CheckBox lockCheckBox14;
        private GroupBox groupBox14;
        private Label curFPLabel14;
        private Label curHPLabel14;
        private Label curMoveLabel14;
        private Label fpStatusLabel14;
        private Label hpStatusLabel14;
        private Label moveStatusLabel14;
        private TextBox fpTextBox14;
        private TextBox hpTextBox14;
        private TextBox moveTextBox14;
        private Label curDodgeLabel14;
        private TextBox dodgeTextBox14;
        /// <summary>
        /// Slot 15. Nothing in these declarations groups slots by tab, so slot 15 has no stated tie
        /// to any particular tabPage field.
        /// </summary>
        private TextBox characterNameTextBox15;
        private Button fpDownTenButton15;
        private Button fpDownButton15;
        private Button fpUpTenButton15;
        private Button fpUpButton15;
        private Button hpDownTenButton15;
        private Button hpDownButton15;
        private Button hpUpTenButton15;
        private Button hpUpButton15;
        private Button setCharButton15;
        private CheckBox lockCheckBox15;
        private GroupBox groupBox15;
        private Label curFPLabel15;
        private Label curHPLabel15;
        private Label curMoveLabel15;
        private Label fpStatusLabel15;
        private Label hpStatusLabel15;
        private Label moveStatusLabel15;
        private TextBox fpTextBox15;
        private TextBox hpTextBox15;
        private TextBox moveTextBox15;
        private Label curDodgeLabel15;
        private TextBox dodgeTextBox15;
        /// <summary>
        /// Slot 16. Its suffix matches energyReserveCheckBox16, energyReserveLabel16 and
        /// timerButton16.
        /// </summary>
        private TextBox characterNameTextBox16;
        private Button fpDownTenButton16;
        private Button fpDownButton16;
        private Button fpUpTenButton16;
        private Button fpUpButton16;
        private Button hpDownTenButton16;
        private Button hpDownButton16;
        private Button hpUpTenButton16;
        private Button hpUpButton16;
        private Button setCharButton16;
        private CheckBox lockCheckBox16;
        private GroupBox groupBox16;
        private Label curFPLabel16;
        private Label curHPLabel16;
        private Label curMoveLabel16;
        private Label fpStatusLabel16;
        private Label hpStatusLabel16;
        private Label moveStatusLabel16;
        private TextBox fpTextBox16;
        private TextBox hpTextBox16;
        private TextBox moveTextBox16;
        private Label curDodgeLabel16;
        private TextBox dodgeTextBox16;
        /// <summary>
        /// Slot 17. Same layout. energyReserveLabel17 is declared just before energyReserveLabel19.
        /// </summary>
        private TextBox characterNameTextBox17;
        private Button fpDownTenButton17;
        private Button fpDownButton17;
        private Button fpUpTenButton17;
        private Button fpUpButton17;
        private Button hpDownTenButton17;
        private Button hpDownButton17;
        private Button hpUpTenButton17;
        private Button hpUpButton17;
        private Button setCharButton17;
        private CheckBox lockCheckBox17;
        private GroupBox groupBox17;
        private Label curFPLabel17;
        private Label curHPLabel17;
        private Label curMoveLabel17;
        private Label fpStatusLabel17;
        private Label hpStatusLabel17;
        private Label moveStatusLabel17;
        private TextBox fpTextBox17;
        private TextBox hpTextBox17;
        private TextBox moveTextBox17;
        private Label curDodgeLabel17;
        private TextBox dodgeTextBox17;
        /// <summary>
        /// Slot 18. energyReserveLabel18 is declared ahead of energyReserveLabel13 further down,
        /// which shows that position in the list does not follow the suffix.
        /// </summary>
        private TextBox characterNameTextBox18;
        private Button fpDownTenButton18;
        private Button fpDownButton18;
        private Button fpUpTenButton18;
        private Button fpUpButton18;
        private Button hpDownTenButton18;
        private Button hpDownButton18;
        private Button hpUpTenButton18;
        private Button hpUpButton18;
        private Button setCharButton18;
        private CheckBox lockCheckBox18;
        private GroupBox groupBox18;
        private Label curFPLabel18;
        private Label curHPLabel18;
        private Label curMoveLabel18;
        private Label fpStatusLabel18;
        private Label hpStatusLabel18;
        private Label moveStatusLabel18;
        private TextBox fpTextBox18;
        private TextBox hpTextBox18;
        private TextBox moveTextBox18;
        private Label curDodgeLabel18;
        private TextBox dodgeTextBox18;
        /// <summary>
        /// Slot 19. timerButton19 is declared right after timerButton07, well before timerButton08.
        /// </summary>
        private TextBox characterNameTextBox19;
        private Button fpDownTenButton19;
        private Button fpDownButton19;
        private Button fpUpTenButton19;
        private Button fpUpButton19;
        private Button hpDownTenButton19;
        private Button hpDownButton19;
        private Button hpUpTenButton19;
        private Button hpUpButton19;
        private Button setCharButton19;
        private CheckBox lockCheckBox19;
        private GroupBox groupBox19;
        private Label curFPLabel19;
        private Label curHPLabel19;
        private Label curMoveLabel19;
        private Label fpStatusLabel19;
        private Label hpStatusLabel19;
        private Label moveStatusLabel19;
        private TextBox fpTextBox19;
        private TextBox hpTextBox19;
        private TextBox moveTextBox19;
        private Label curDodgeLabel19;
        private TextBox dodgeTextBox19;
        /// <summary>
        /// Slot 20. timerButton20 likewise sits early in the timer button list, straight after
        /// timerButton19.
        /// </summary>
        private TextBox characterNameTextBox20;
        private Button fpDownTenButton20;
        private Button fpDownButton20;
        private Button fpUpTenButton20;
        private Button fpUpButton20;
        private Button hpDownTenButton20;
        private Button hpDownButton20;
        private Button hpUpTenButton20;
        private Button hpUpButton20;
        private Button setCharButton20;
        private CheckBox lockCheckBox20;
        private GroupBox groupBox20;
        private Label curFPLabel20;
        private Label curHPLabel20;
        private Label curMoveLabel20;
        private Label fpStatusLabel20;
        private Label hpStatusLabel20;
        private Label moveStatusLabel20;
        private TextBox fpTextBox20;
        private TextBox hpTextBox20;
        private TextBox moveTextBox20;
        private Label curDodgeLabel20;
        private TextBox dodgeTextBox20;
        /// <summary>
        /// Slot 21. Same 23 fields. Its suffix matches energyReserveCheckBox21,
        /// energyReserveLabel21 and timerButton21.
        /// </summary>
        private TextBox characterNameTextBox21;
        private Button fpDownTenButton21;
        private Button fpDownButton21;
        private Button fpUpTenButton21;
        private Button fpUpButton21;
        private Button hpDownTenButton21;
        private Button hpDownButton21;
        private Button hpUpTenButton21;
        private Button hpUpButton21;
        private Button setCharButton21;
        private CheckBox lockCheckBox21;
        private GroupBox groupBox21;
        private Label curFPLabel21;
        private Label curHPLabel21;
        private Label curMoveLabel21;
        private Label fpStatusLabel21;
        private Label hpStatusLabel21;
        private Label moveStatusLabel21;
        private TextBox fpTextBox21;
        private TextBox hpTextBox21;
        private TextBox moveTextBox21;
        private Label curDodgeLabel21;
        private TextBox dodgeTextBox21;
        /// <summary>
        /// Slot 22. energyReserveCheckBox22, energyReserveLabel22 and timerButton22 carry the same
        /// number.
        /// </summary>
        private TextBox characterNameTextBox22;
        private Button fpDownTenButton22;
        private Button fpDownButton22;
        private Button fpUpTenButton22;
        private Button fpUpButton22;
        private Button hpDownTenButton22;
        private Button hpDownButton22;
        private Button hpUpTenButton22;
        private Button hpUpButton22;
        private Button setCharButton22;
        private CheckBox lockCheckBox22;
        private GroupBox groupBox22;
        private Label curFPLabel22;
        private Label curHPLabel22;
        private Label curMoveLabel22;
        private Label fpStatusLabel22;
        private Label hpStatusLabel22;
        private Label moveStatusLabel22;
        private TextBox fpTextBox22;
        private TextBox hpTextBox22;
        private TextBox moveTextBox22;
        private Label curDodgeLabel22;
        private TextBox dodgeTextBox22;
        /// <summary>
        /// Slot 23. Unchanged shape, ending in curDodgeLabel23 and dodgeTextBox23.
        /// </summary>
        private TextBox characterNameTextBox23;
        private Button fpDownTenButton23;
        private Button fpDownButton23;
        private Button fpUpTenButton23;
        private Button fpUpButton23;
        private Button hpDownTenButton23;
        private Button hpDownButton23;
        private Button hpUpTenButton23;
        private Button hpUpButton23;
        private Button setCharButton23;
        private CheckBox lockCheckBox23;
        private GroupBox groupBox23;
        private Label curFPLabel23;
        private Label curHPLabel23;
        private Label curMoveLabel23;
        private Label fpStatusLabel23;
        private Label hpStatusLabel23;
        private Label moveStatusLabel23;
        private TextBox fpTextBox23;
        private TextBox hpTextBox23;
        private TextBox moveTextBox23;
        private Label curDodgeLabel23;
        private TextBox dodgeTextBox23;
        /// <summary>
        /// Slot 24, the midpoint of the 48 slots. timerButton24 appears just before timerButton37
        /// in the timer list.
        /// </summary>
        private TextBox characterNameTextBox24;
        private Button fpDownTenButton24;
        private Button fpDownButton24;
        private Button fpUpTenButton24;
        private Button fpUpButton24;
        private Button hpDownTenButton24;
        private Button hpDownButton24;
        private Button hpUpTenButton24;
        private Button hpUpButton24;
        private Button setCharButton24;
        private CheckBox lockCheckBox24;
        private GroupBox groupBox24;
        private Label curFPLabel24;
        private Label curHPLabel24;
        private Label curMoveLabel24;
        private Label fpStatusLabel24;
        private Label hpStatusLabel24;
        private Label moveStatusLabel24;
        private TextBox fpTextBox24;
        private TextBox hpTextBox24;
        private TextBox moveTextBox24;
        private Label curDodgeLabel24;
        private TextBox dodgeTextBox24;
        /// <summary>
        /// Slot 25. timerButton25 opens the run of timer buttons 25 to 36 that is declared before
        /// timerButton08.
        /// </summary>
        private TextBox characterNameTextBox25;
        private Button fpDownTenButton25;
        private Button fpDownButton25;
        private Button fpUpTenButton25;
        private Button fpUpButton25;
        private Button hpDownTenButton25;
        private Button hpDownButton25;
        private Button hpUpTenButton25;
        private Button hpUpButton25;
        private Button setCharButton25;
        private CheckBox lockCheckBox25;
        private GroupBox groupBox25;
        private Label curFPLabel25;
        private Label curHPLabel25;
        private Label curMoveLabel25;
        private Label fpStatusLabel25;
        private Label hpStatusLabel25;
        private Label moveStatusLabel25;
        private TextBox fpTextBox25;
        private TextBox hpTextBox25;
        private TextBox moveTextBox25;
        private Label curDodgeLabel25;
        private TextBox dodgeTextBox25;
        /// <summary>
        /// Slot 26. The layout is identical. The suffix 26 is shared with energyReserveCheckBox26,
        /// energyReserveLabel26 and timerButton26.
        /// </summary>
        private TextBox characterNameTextBox26;
        private Button fpDownTenButton26;
        private Button fpDownButton26;
        private Button fpUpTenButton26;
        private Button fpUpButton26;
        private Button hpDownTenButton26;
        private Button hpDownButton26;
        private Button hpUpTenButton26;
        private Button hpUpButton26;
        private Button setCharButton26;
        private CheckBox lockCheckBox26;
        private GroupBox groupBox26;
        private Label curFPLabel26;
        private Label curHPLabel26;
        private Label curMoveLabel26;
        private Label fpStatusLabel26;
        private Label hpStatusLabel26;
        private Label moveStatusLabel26;
        private TextBox fpTextBox26;
        private TextBox hpTextBox26;
        private TextBox moveTextBox26;
        private Label curDodgeLabel26;
        private TextBox dodgeTextBox26;
        /// <summary>
        /// Slot 27. Same pattern: matching energyReserveCheckBox27, energyReserveLabel27 and
        /// timerButton27 further down.
        /// </summary>
        private TextBox characterNameTextBox27;
        private Button fpDownTenButton27;
        private Button fpDownButton27;
        private Button fpUpTenButton27;
        private Button fpUpButton27;
        private Button hpDownTenButton27;
        private Button hpDownButton27;
        private Button hpUpTenButton27;
        private Button hpUpButton27;
        private Button setCharButton27;
        private CheckBox lockCheckBox27;
        private GroupBox groupBox27;
        private Label curFPLabel27;
        private Label curHPLabel27;
        private Label curMoveLabel27;
        private Label fpStatusLabel27;
        private Label hpStatusLabel27;
        private Label moveStatusLabel27;
        private TextBox fpTextBox27;
        private TextBox hpTextBox27;
        private TextBox moveTextBox27;
        private Label curDodgeLabel27;
        private TextBox dodgeTextBox27;
        /// <summary>
        /// Slot 28. Its number also appears in topLabel28, but that label belongs to the topLabel
        /// sequence, not to the slot fields.
        /// </summary>
        private TextBox characterNameTextBox28;
        private Button fpDownTenButton28;
        private Button fpDownButton28;
        private Button fpUpTenButton28;
        private Button fpUpButton28;
        private Button hpDownTenButton28;
        private Button hpDownButton28;
        private Button hpUpTenButton28;
        private Button hpUpButton28;
        private Button setCharButton28;
        private CheckBox lockCheckBox28;
        private GroupBox groupBox28;
        private Label curFPLabel28;
        private Label curHPLabel28;
        private Label curMoveLabel28;
        private Label fpStatusLabel28;
        private Label hpStatusLabel28;
        private Label moveStatusLabel28;
        private TextBox fpTextBox28;
        private TextBox hpTextBox28;
        private TextBox moveTextBox28;
        private Label curDodgeLabel28;
        private TextBox dodgeTextBox28;
        /// <summary>
        /// Slot 29. topLabel29 likewise shares the number only by name. It is declared next to
        /// topLabel28, apart from the slot.
        /// </summary>
        private TextBox characterNameTextBox29;
        private Button fpDownTenButton29;
        private Button fpDownButton29;
        private Button fpUpTenButton29;
        private Button fpUpButton29;
        private Button hpDownTenButton29;
        private Button hpDownButton29;
        private Button hpUpTenButton29;
        private Button hpUpButton29;
        private Button setCharButton29;
        private CheckBox lockCheckBox29;
        private GroupBox groupBox29;
        private Label curFPLabel29;
        private Label curHPLabel29;
        private Label curMoveLabel29;
        private Label fpStatusLabel29;
        private Label hpStatusLabel29;
        private Label moveStatusLabel29;
        private TextBox fpTextBox29;
        private TextBox hpTextBox29;
        private TextBox moveTextBox29;
        private Label curDodgeLabel29;
        private TextBox dodgeTextBox29;
        /// <summary>
        /// Slot 30. Same 23 fields. energyReserveCheckBox30, energyReserveLabel30 and timerButton30
        /// share its suffix.
        /// </summary>
        private TextBox characterNameTextBox30;
        private Button fpDownTenButton30;
        private Button fpDownButton30;
        private Button fpUpTenButton30;
        private Button fpUpButton30;
        private Button hpDownTenButton30;
        private Button hpDownButton30;
        private Button hpUpTenButton30;
        private Button hpUpButton30;
        private Button setCharButton30;
        private CheckBox lockCheckBox30;
        private GroupBox groupBox30;
        private Label curFPLabel30;
        private Label curHPLabel30;
        private Label curMoveLabel30;
        private Label fpStatusLabel30;
        private Label hpStatusLabel30;
        private Label moveStatusLabel30;
        private TextBox fpTextBox30;
        private TextBox hpTextBox30;
        private TextBox moveTextBox30;
        private Label curDodgeLabel30;
        private TextBox dodgeTextBox30;
        /// <summary>
        /// Slot 31. Same 23 fields, matched by suffix in the energy reserve and timer lists.
        /// </summary>
        private TextBox characterNameTextBox31;
        private Button fpDownTenButton31;
        private Button fpDownButton31;
        private Button fpUpTenButton31;
        private Button fpUpButton31;
        private Button hpDownTenButton31;
        private Button hpDownButton31;
        private Button hpUpTenButton31;
        private Button hpUpButton31;
        private Button setCharButton31;
        private CheckBox lockCheckBox31;
        private GroupBox groupBox31;
        private Label curFPLabel31;
        private Label curHPLabel31;
        private Label curMoveLabel31;
        private Label fpStatusLabel31;
        private Label hpStatusLabel31;
        private Label moveStatusLabel31;
        private TextBox fpTextBox31;
        private TextBox hpTextBox31;
        private TextBox moveTextBox31;
        private Label curDodgeLabel31;
        private TextBox dodgeTextBox31;
        /// <summary>
        /// Slot 32. Same layout. Its suffix recurs in energyReserveCheckBox32, energyReserveLabel32
        /// and timerButton32.
        /// </summary>
        private TextBox characterNameTextBox32;
        private Button fpDownTenButton32;
        private Button fpDownButton32;
        private Button fpUpTenButton32;
        private Button fpUpButton32;
        private Button hpDownTenButton32;
        private Button hpDownButton32;
        private Button hpUpTenButton32;
        private Button hpUpButton32;
        private Button setCharButton32;
        private CheckBox lockCheckBox32;
        private GroupBox groupBox32;
        private Label curFPLabel32;
        private Label curHPLabel32;
        private Label curMoveLabel32;
        private Label fpStatusLabel32;
        private Label hpStatusLabel32;
        private Label moveStatusLabel32;
        private TextBox fpTextBox32;
        private TextBox hpTextBox32;
        private TextBox moveTextBox32;
        private Label curDodgeLabel32;
        private TextBox dodgeTextBox32;
        /// <summary>
        /// Slot 33. energyReserveCheckBox33, energyReserveLabel33 and timerButton33 use the same
        /// number.
        /// </summary>
        private TextBox characterNameTextBox33;
        private Button fpDownTenButton33;
        private Button fpDownButton33;
        private Button fpUpTenButton33;
        private Button fpUpButton33;
        private Button hpDownTenButton33;
        private Button hpDownButton33;
        private Button hpUpTenButton33;
        private Button hpUpButton33;
        private Button setCharButton33;
        private CheckBox lockCheckBox33;
        private GroupBox groupBox33;
        private Label curFPLabel33;
        private Label curHPLabel33;
        private Label curMoveLabel33;
        private Label fpStatusLabel33;
        private Label hpStatusLabel33;
        private Label moveStatusLabel33;
        private TextBox fpTextBox33;
        private TextBox hpTextBox33;
        private TextBox moveTextBox33;
        private Label curDodgeLabel33;
        private TextBox dodgeTextBox33;
        /// <summary>
        /// Slot 34, identical in shape to slot 01, from characterNameTextBox34 to dodgeTextBox34.
        /// </summary>
        private TextBox characterNameTextBox34;
        private Button fpDownTenButton34;
        private Button fpDownButton34;
        private Button fpUpTenButton34;
        private Button fpUpButton34;
        private Button hpDownTenButton34;
        private Button hpDownButton34;
        private Button hpUpTenButton34;
        private Button hpUpButton34;
        private Button setCharButton34;
        private CheckBox lockCheckBox34;
        private GroupBox groupBox34;
        private Label curFPLabel34;
        private Label curHPLabel34;
        private Label curMoveLabel34;
        private Label fpStatusLabel34;
        private Label hpStatusLabel34;
        private Label moveStatusLabel34;
        private TextBox fpTextBox34;
        private TextBox hpTextBox34;
        private TextBox moveTextBox34;
        private Label curDodgeLabel34;
        private TextBox dodgeTextBox34;
        /// <summary>
        /// Slot 35. Its suffix matches energyReserveCheckBox35, energyReserveLabel35 and
        /// timerButton35.
        /// </summary>
        private TextBox characterNameTextBox35;
        private Button fpDownTenButton35;
        private Button fpDownButton35;
        private Button fpUpTenButton35;
        private Button fpUpButton35;
        private Button hpDownTenButton35;
        private Button hpDownButton35;
        private Button hpUpTenButton35;
        private Button hpUpButton35;
        private Button setCharButton35;
        private CheckBox lockCheckBox35;
        private GroupBox groupBox35;
        private Label curFPLabel35;
        private Label curHPLabel35;
        private Label curMoveLabel35;
        private Label fpStatusLabel35;
        private Label hpStatusLabel35;
        private Label moveStatusLabel35;
        private TextBox fpTextBox35;
        private TextBox hpTextBox35;
        private TextBox moveTextBox35;
        private Label curDodgeLabel35;
        private TextBox dodgeTextBox35;
        /// <summary>
        /// Slot 36. timerButton36 closes the early run of timer buttons, after which timerButton08
        /// follows.
        /// </summary>
        private TextBox characterNameTextBox36;
        private Button fpDownTenButton36;
        private Button fpDownButton36;
        private Button fpUpTenButton36;
        private Button fpUpButton36;
        private Button hpDownTenButton36;
        private Button hpDownButton36;
        private Button hpUpTenButton36;
        private Button hpUpButton36;
        private Button setCharButton36;
        private CheckBox lockCheckBox36;
        private GroupBox groupBox36;
        private Label curFPLabel36;
        private Label curHPLabel36;
        private Label curMoveLabel36;
        private Label fpStatusLabel36;
        private Label hpStatusLabel36;
        private Label moveStatusLabel36;
        private TextBox fpTextBox36;
        private TextBox hpTextBox36;
        private TextBox moveTextBox36;
        private Label curDodgeLabel36;
        private TextBox dodgeTextBox36;
        /// <summary>
        /// Slot 37. timerButton37 is declared after timerButton24, at the start of the last run of
        /// timer buttons.
        /// </summary>
        private TextBox characterNameTextBox37;
        private Button fpDownTenButton37;
        private Button fpDownButton37;
        private Button fpUpTenButton37;
        private Button fpUpButton37;
        private Button hpDownTenButton37;
        private Button hpDownButton37;
        private Button hpUpTenButton37;
        private Button hpUpButton37;
        private Button setCharButton37;
        private CheckBox lockCheckBox37;
        private GroupBox groupBox37;
        private Label curFPLabel37;
        private Label curHPLabel37;
        private Label curMoveLabel37;
        private Label fpStatusLabel37;
        private Label hpStatusLabel37;
        private Label moveStatusLabel37;
        private TextBox fpTextBox37;
        private TextBox hpTextBox37;
        private TextBox moveTextBox37;
        private Label curDodgeLabel37;
        private TextBox dodgeTextBox37;
        /// <summary>
        /// Slot 38. Same 23 fields. energyReserveCheckBox38, energyReserveLabel38 and timerButton38
        /// carry the same suffix.
        /// </summary>
        private TextBox characterNameTextBox38;
        private Button fpDownTenButton38;
        private Button fpDownButton38;
        private Button fpUpTenButton38;
        private Button fpUpButton38;
        private Button hpDownTenButton38;
        private Button hpDownButton38;
        private Button hpUpTenButton38;
        private Button hpUpButton38;
        private Button setCharButton38;
        private CheckBox lockCheckBox38;
        private GroupBox groupBox38;
        private Label curFPLabel38;
        private Label curHPLabel38;
        private Label curMoveLabel38;
        private Label fpStatusLabel38;
        private Label hpStatusLabel38;
        private Label moveStatusLabel38;
        private TextBox fpTextBox38;
        private TextBox hpTextBox38;
        private TextBox moveTextBox38;
        private Label curDodgeLabel38;
        private TextBox dodgeTextBox38;
        /// <summary>
        /// Slot 39. The suffix 39 is reused by energyReserveCheckBox39, energyReserveLabel39 and
        /// timerButton39.
        /// </summary>
        private TextBox characterNameTextBox39;
        private Button fpDownTenButton39;
        private Button fpDownButton39;
        private Button fpUpTenButton39;
        private Button fpUpButton39;
        private Button hpDownTenButton39;
        private Button hpDownButton39;
        private Button hpUpTenButton39;
        private Button hpUpButton39;
        private Button setCharButton39;
        private CheckBox lockCheckBox39;
        private GroupBox groupBox39;
        private Label curFPLabel39;
        private Label curHPLabel39;
        private Label curMoveLabel39;
        private Label fpStatusLabel39;
        private Label hpStatusLabel39;
        private Label moveStatusLabel39;
        private TextBox fpTextBox39;
        private TextBox hpTextBox39;
        private TextBox moveTextBox39;
        private Label curDodgeLabel39;
        private TextBox dodgeTextBox39;
        /// <summary>
        /// Slot 40. The layout is unchanged. Its suffix matches energyReserveCheckBox40,
        /// energyReserveLabel40 and timerButton40.
        /// </summary>
        private TextBox characterNameTextBox40;
        private Button fpDownTenButton40;
        private Button fpDownButton40;
        private Button fpUpTenButton40;
        private Button fpUpButton40;
        private Button hpDownTenButton40;
        private Button hpDownButton40;
        private Button hpUpTenButton40;
        private Button hpUpButton40;
        private Button setCharButton40;
        private CheckBox lockCheckBox40;
        private GroupBox groupBox40;
        private Label curFPLabel40;
        private Label curHPLabel40;
        private Label curMoveLabel40;
        private Label fpStatusLabel40;
        private Label hpStatusLabel40;
        private Label moveStatusLabel40;
        private TextBox fpTextBox40;
        private TextBox hpTextBox40;
        private TextBox moveTextBox40;
        private Label curDodgeLabel40;
        private TextBox dodgeTextBox40;
        /// <summary>
        /// Slot 41. energyReserveCheckBox41, energyReserveLabel41 and timerButton41 share its
        /// number.
        /// </summary>
        private TextBox characterNameTextBox41;
        private Button fpDownTenButton41;
        private Button fpDownButton41;
        private Button fpUpTenButton41;
        private Button fpUpButton41;
        private Button hpDownTenButton41;
        private Button hpDownButton41;
        private Button hpUpTenButton41;
        private Button hpUpButton41;
        private Button setCharButton41;
        private CheckBox lockCheckBox41;
        private GroupBox groupBox41;
        private Label curFPLabel41;
        private Label curHPLabel41;
        private Label curMoveLabel41;
        private Label fpStatusLabel41;
        private Label hpStatusLabel41;
        private Label moveStatusLabel41;
        private TextBox fpTextBox41;
        private TextBox hpTextBox41;
        private TextBox moveTextBox41;
        private Label curDodgeLabel41;
        private TextBox dodgeTextBox41;
        /// <summary>
        /// Slot 42. Same 23 fields, matched by suffix in the energy reserve and timer lists.
        /// </summary>
        private TextBox characterNameTextBox42;
        private Button fpDownTenButton42;
        private Button fpDownButton42;
        private Button fpUpTenButton42;
        private Button fpUpButton42;
        private Button hpDownTenButton42;
        private Button hpDownButton42;
        private Button hpUpTenButton42;
        private Button hpUpButton42;
        private Button setCharButton42;
        private CheckBox lockCheckBox42;
        private GroupBox groupBox42;
        private Label curFPLabel42;
        private Label curHPLabel42;
        private Label curMoveLabel42;
        private Label fpStatusLabel42;
        private Label hpStatusLabel42;
        private Label moveStatusLabel42;
        private TextBox fpTextBox42;
        private TextBox hpTextBox42;
        private TextBox moveTextBox42;
        private Label curDodgeLabel42;
        private TextBox dodgeTextBox42;
        /// <summary>
        /// Slot 43. energyReserveCheckBox43, energyReserveLabel43 and timerButton43 carry the same
        /// suffix.
        /// </summary>
        private TextBox characterNameTextBox43;
        private Button fpDownTenButton43;
        private Button fpDownButton43;
        private Button fpUpTenButton43;
        private Button fpUpButton43;
        private Button hpDownTenButton43;
        private Button hpDownButton43;
        private Button hpUpTenButton43;
        private Button hpUpButton43;
        private Button setCharButton43;
        private CheckBox lockCheckBox43;
        private GroupBox groupBox43;
        private Label curFPLabel43;
        private Label curHPLabel43;
        private Label curMoveLabel43;
        private Label fpStatusLabel43;
        private Label hpStatusLabel43;
        private Label moveStatusLabel43;
        private TextBox fpTextBox43;
        private TextBox hpTextBox43;
        private TextBox moveTextBox43;
        private Label curDodgeLabel43;
        private TextBox dodgeTextBox43;
        /// <summary>
        /// Slot 44. Identical shape, from characterNameTextBox44 to dodgeTextBox44.
        /// </summary>
        private TextBox characterNameTextBox44;
        private Button fpDownTenButton44;
        private Button fpDownButton44;
        private Button fpUpTenButton44;
        private Button fpUpButton44;
        private Button hpDownTenButton44;
        private Button hpDownButton44;
        private Button hpUpTenButton44;
        private Button hpUpButton44;
        private Button setCharButton44;
        private CheckBox lockCheckBox44;
        private GroupBox groupBox44;
        private Label curFPLabel44;
        private Label curHPLabel44;
        private Label curMoveLabel44;
        private Label fpStatusLabel44;
        private Label hpStatusLabel44;
        private Label moveStatusLabel44;
        private TextBox fpTextBox44;
        private TextBox hpTextBox44;
        private TextBox moveTextBox44;
        private Label curDodgeLabel44;
        private TextBox dodgeTextBox44;
        /// <summary>
        /// Slot 45. Its suffix recurs in energyReserveCheckBox45, energyReserveLabel45 and
        /// timerButton45.
        /// </summary>
        private TextBox characterNameTextBox45;
        private Button fpDownTenButton45;
        private Button fpDownButton45;
        private Button fpUpTenButton45;
        private Button fpUpButton45;
        private Button hpDownTenButton45;
        private Button hpDownButton45;
        private Button hpUpTenButton45;
        private Button hpUpButton45;
        private Button setCharButton45;
        private CheckBox lockCheckBox45;
        private GroupBox groupBox45;
        private Label curFPLabel45;
        private Label curHPLabel45;
        private Label curMoveLabel45;
        private Label fpStatusLabel45;
        private Label hpStatusLabel45;
        private Label moveStatusLabel45;
        private TextBox fpTextBox45;
        private TextBox hpTextBox45;
        private TextBox moveTextBox45;
        private Label curDodgeLabel45;
        private TextBox dodgeTextBox45;
        /// <summary>
        /// Slot 46. Same 23 fields, with energyReserveCheckBox46, energyReserveLabel46 and
        /// timerButton46 sharing its number.
        /// </summary>
        private TextBox characterNameTextBox46;
        private Button fpDownTenButton46;
        private Button fpDownButton46;
        private Button fpUpTenButton46;
        private Button fpUpButton46;
        private Button hpDownTenButton46;
        private Button hpDownButton46;
        private Button hpUpTenButton46;
        private Button hpUpButton46;
        private Button setCharButton46;
        private CheckBox lockCheckBox46;
        private GroupBox groupBox46;
        private Label curFPLabel46;
        private Label curHPLabel46;
        private Label curMoveLabel46;
        private Label fpStatusLabel46;
        private Label hpStatusLabel46;
        private Label moveStatusLabel46;
        private TextBox fpTextBox46;
        private TextBox hpTextBox46;
        private TextBox moveTextBox46;
        private Label curDodgeLabel46;
        private TextBox dodgeTextBox46;
        /// <summary>
        /// Slot 47. Same layout. energyReserveCheckBox47, energyReserveLabel47 and timerButton47
        /// use the same suffix.
        /// </summary>
        private TextBox characterNameTextBox47;
        private Button fpDownTenButton47;
        private Button fpDownButton47;
        private Button fpUpTenButton47;
        private Button fpUpButton47;
        private Button hpDownTenButton47;
        private Button hpDownButton47;
        private Button hpUpTenButton47;
        private Button hpUpButton47;
        private Button setCharButton47;
        private CheckBox lockCheckBox47;
        private GroupBox groupBox47;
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
        /// <summary>
        /// Slot 48, the last. Together the 48 slots of 23 fields each make 1104 control fields, and
        /// the energy reserve and timer lists also stop at 48.
        /// </summary>
        private TextBox characterNameTextBox48;
        private Button fpDownTenButton48;
        private Button fpDownButton48;
        private Button fpUpTenButton48;
        private Button fpUpButton48;
        private Button hpDownTenButton48;
        private Button hpDownButton48;
        private Button hpUpTenButton48;
        private Button hpUpButton48;
        private Button setCharButton48;
        private CheckBox lockCheckBox48;
        private GroupBox groupBox48;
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
        /// <summary>
        /// Unlike nearly every other field, the tab control and its eight pages are public, so code
        /// outside Form1 can reach them. Search every reference before narrowing their access.
        /// </summary>
        public TabControl tabControl1;
        /// <summary>
        /// Eight public tab pages, tabPage1 to tabPage8, numbered without padding. With 48 slots
        /// that allows six per page, but these declarations fix no such split.
        /// </summary>
        public TabPage tabPage1;
        public TabPage tabPage2;
        public TabPage tabPage3;
        public TabPage tabPage4;
        public TabPage tabPage5;
        public TabPage tabPage6;
        public TabPage tabPage7;
        public TabPage tabPage8;
        /// <summary>
        /// First run of energy reserve check boxes, 01 to 06. The remaining ones are declared in
        /// later runs, 07 to 12 and then 13 to 48.
        /// </summary>
        private CheckBox energyReserveCheckBox01;
        private CheckBox energyReserveCheckBox02;
        private CheckBox energyReserveCheckBox03;
        private CheckBox energyReserveCheckBox04;
        private CheckBox energyReserveCheckBox05;
        private CheckBox energyReserveCheckBox06;
        /// <summary>
        /// topLabel19 and topLabel20 continue the top label numbers that stopped at 18 above.
        /// topLabel21 to topLabel27 are not among these fields.
        /// </summary>
        private Label topLabel19;
        private Label topLabel20;
        /// <summary>
        /// Energy reserve labels 01 to 12 are declared in order here. Each suffix matches a slot
        /// and an energy reserve check box of the same number.
        /// </summary>
        private Label energyReserveLabel01;
        private Label energyReserveLabel02;
        private Label energyReserveLabel03;
        private Label energyReserveLabel04;
        private Label energyReserveLabel05;
        private Label energyReserveLabel06;
        private Label energyReserveLabel07;
        private Label energyReserveLabel08;
        private Label energyReserveLabel09;
        private Label energyReserveLabel10;
        private Label energyReserveLabel11;
        private Label energyReserveLabel12;
        /// <summary>
        /// Second run of energy reserve check boxes, 07 to 12, declared apart from 01 to 06 by the
        /// labels in between.
        /// </summary>
        private CheckBox energyReserveCheckBox07;
        private CheckBox energyReserveCheckBox08;
        private CheckBox energyReserveCheckBox09;
        private CheckBox energyReserveCheckBox10;
        private CheckBox energyReserveCheckBox11;
        private CheckBox energyReserveCheckBox12;
        /// <summary>
        /// energyReserveLabel18 comes before 13 to 17 here. Since no field has an initializer, this
        /// order changes nothing at run time.
        /// </summary>
        private Label energyReserveLabel18;
        private Label energyReserveLabel13;
        private Label energyReserveLabel14;
        private Label energyReserveLabel15;
        private Label energyReserveLabel16;
        private Label energyReserveLabel17;
        /// <summary>
        /// Energy reserve labels 19 to 48 follow in order, completing one label for each of the 48
        /// slot numbers.
        /// </summary>
        private Label energyReserveLabel19;
        private Label energyReserveLabel20;
        private Label energyReserveLabel21;
        private Label energyReserveLabel22;
        private Label energyReserveLabel23;
        private Label energyReserveLabel24;
        private Label energyReserveLabel25;
        private Label energyReserveLabel26;
        private Label energyReserveLabel27;
        private Label energyReserveLabel28;
        private Label energyReserveLabel29;
        private Label energyReserveLabel30;
        private Label energyReserveLabel31;
        private Label energyReserveLabel32;
        private Label energyReserveLabel33;
        private Label energyReserveLabel34;
        private Label energyReserveLabel35;
        private Label energyReserveLabel36;
        private Label energyReserveLabel37;
        private Label energyReserveLabel38;
        private Label energyReserveLabel39;
        private Label energyReserveLabel40;
        private Label energyReserveLabel41;
        private Label energyReserveLabel42;
        private Label energyReserveLabel43;
        private Label energyReserveLabel44;
        private Label energyReserveLabel45;
        private Label energyReserveLabel46;
        private Label energyReserveLabel47;
        private Label energyReserveLabel48;
        /// <summary>
        /// Energy reserve check boxes 13 to 48, declared in order. Together with the two earlier
        /// runs, every slot number from 01 to 48 has exactly one.
        /// </summary>
        private CheckBox energyReserveCheckBox13;
        private CheckBox energyReserveCheckBox14;
        private CheckBox energyReserveCheckBox15;
        private CheckBox energyReserveCheckBox16;
        private CheckBox energyReserveCheckBox17;
        private CheckBox energyReserveCheckBox18;
        private CheckBox energyReserveCheckBox19;
        private CheckBox energyReserveCheckBox20;
        private CheckBox energyReserveCheckBox21;
        private CheckBox energyReserveCheckBox22;
        private CheckBox energyReserveCheckBox23;
        private CheckBox energyReserveCheckBox24;
        private CheckBox energyReserveCheckBox25;
        private CheckBox energyReserveCheckBox26;
        private CheckBox energyReserveCheckBox27;
        private CheckBox energyReserveCheckBox28;
        private CheckBox energyReserveCheckBox29;
        private CheckBox energyReserveCheckBox30;
        private CheckBox energyReserveCheckBox31;
        private CheckBox energyReserveCheckBox32;
        private CheckBox energyReserveCheckBox33;
        private CheckBox energyReserveCheckBox34;
        private CheckBox energyReserveCheckBox35;
        private CheckBox energyReserveCheckBox36;
        private CheckBox energyReserveCheckBox37;
        private CheckBox energyReserveCheckBox38;
        private CheckBox energyReserveCheckBox39;
        private CheckBox energyReserveCheckBox40;
        private CheckBox energyReserveCheckBox41;
        private CheckBox energyReserveCheckBox42;
        private CheckBox energyReserveCheckBox43;
        private CheckBox energyReserveCheckBox44;
        private CheckBox energyReserveCheckBox45;
        private CheckBox energyReserveCheckBox46;
        private CheckBox energyReserveCheckBox47;
        private CheckBox energyReserveCheckBox48;
        /// <summary>
        /// topLabel29 is declared before topLabel28. They are the highest-numbered top labels among
        /// these fields.
        /// </summary>
        private Label topLabel29;
        private Label topLabel28;
        /// <summary>
        /// A ToolStripContainer provides panels along its edges where tool strips such as the menu
        /// strip can be docked.
        /// </summary>
        private ToolStripContainer toolStripContainer2;
        /// <summary>
        /// Menu strip whose items are the ToolStripMenuItem fields below. A field does not place an
        /// item: the item appears in the menu only if it is added to a DropDownItems or Items
        /// collection.
        /// </summary>
        private MenuStrip menuStrip1;
        /// <summary>
        /// Top-level File menu item, declared next to the rename item.
        /// </summary>
        private ToolStripMenuItem fileToolStripMenuItem;
        /// <summary>
        /// Rename menu item. Nothing in these fields names the rename target.
        /// </summary>
        private ToolStripMenuItem renameToolStripMenuItem;
        /// <summary>
        /// Help menu item, declared just before the countdown timer and about items.
        /// </summary>
        private ToolStripMenuItem helpToolStripMenuItem;
        /// <summary>
        /// Countdown timer menu item, declared apart from the 48 timerButtonNN fields. Nothing here
        /// connects it to them.
        /// </summary>
        private ToolStripMenuItem countdownTimerToolStripMenuItem;
        /// <summary>
        /// About menu item.
        /// </summary>
        private ToolStripMenuItem aboutToolStripMenuItem;
        /// <summary>
        /// Save menu item. SAVE_DIALOG above is the matching confirmation text, but nothing in
        /// these fields links the two.
        /// </summary>
        private ToolStripMenuItem saveToolStripMenuItem;
        /// <summary>
        /// Load menu item. LOAD_DIALOG above is its matching confirmation text.
        /// </summary>
        private ToolStripMenuItem loadToolStripMenuItem;
        /// <summary>
        /// Eight tab menu items, tab1 to tab8, numbered like the eight tabPage fields. The link
        /// between them rests only on those numbers.
        /// </summary>
        private ToolStripMenuItem tab1ToolStripMenuItem;
        private ToolStripMenuItem tab2ToolStripMenuItem;
        private ToolStripMenuItem tab3ToolStripMenuItem;
        private ToolStripMenuItem tab4ToolStripMenuItem;
        private ToolStripMenuItem tab5ToolStripMenuItem;
        private ToolStripMenuItem tab6ToolStripMenuItem;
        private ToolStripMenuItem tab7ToolStripMenuItem;
        private ToolStripMenuItem tab8ToolStripMenuItem;
        /// <summary>
        /// Reset to defaults menu item, declared apart from tabsToDefaultToolStripMenuItem further
        /// down.
        /// </summary>
        private ToolStripMenuItem resetToDefaultsToolStripMenuItem;
        /// <summary>
        /// Exit menu item.
        /// </summary>
        private ToolStripMenuItem exitToolStripMenuItem;
        /// <summary>
        /// ToolStripSeparator fields draw divider lines between menu items. Their numbers, 1 to 4,
        /// are declared out of order and do not fix where they sit.
        /// </summary>
        private ToolStripSeparator toolStripSeparator1;
        /// <summary>
        /// Tabs to default menu item, separate from resetToDefaultsToolStripMenuItem above.
        /// </summary>
        private ToolStripMenuItem tabsToDefaultToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator3;
        /// <summary>
        /// Three radio buttons named for counting by ten, five and two. In WinForms, radio buttons
        /// that share a parent container are mutually exclusive, so at most one of them is checked
        /// if they share one.
        /// </summary>
        private RadioButton countByTenRadioButton;
        private RadioButton countByFiveRadioButton;
        private RadioButton countByTwoRadioButton;
        /// <summary>
        /// Timer buttons 01 to 07 start here, one per slot number. Later runs jump from 07 to 19
        /// and 20, then 25 to 36, before returning to 08.
        /// </summary>
        private Button timerButton01;
        private Button timerButton02;
        private Button timerButton03;
        private Button timerButton04;
        private Button timerButton05;
        private Button timerButton06;
        private Button timerButton07;
        /// <summary>
        /// timerButton19 and timerButton20 are declared out of numeric order. Since no field has an
        /// initializer, the order has no effect.
        /// </summary>
        private Button timerButton19;
        private Button timerButton20;
        /// <summary>
        /// timerButton25 to timerButton36 form the second run of timer buttons. Their suffixes
        /// match slots 25 to 36.
        /// </summary>
        private Button timerButton25;
        private Button timerButton26;
        private Button timerButton27;
        private Button timerButton28;
        private Button timerButton29;
        private Button timerButton30;
        private Button timerButton31;
        private Button timerButton32;
        private Button timerButton33;
        private Button timerButton34;
        private Button timerButton35;
        private Button timerButton36;
        /// <summary>
        /// timerButton08 to timerButton18 resume the sequence that stopped at 07.
        /// </summary>
        private Button timerButton08;
        private Button timerButton09;
        private Button timerButton10;
        private Button timerButton11;
        private Button timerButton12;
        private Button timerButton13;
        private Button timerButton14;
        private Button timerButton15;
        private Button timerButton16;
        private Button timerButton17;
        private Button timerButton18;
        /// <summary>
        /// timerButton21 to timerButton24 fill the gap between 20 and 25.
        /// </summary>
        private Button timerButton21;
        private Button timerButton22;
        private Button timerButton23;
        private Button timerButton24;
        /// <summary>
        /// timerButton37 to timerButton48 close the list, so each of the 48 slot numbers has
        /// exactly one timer button field.
        /// </summary>
        private Button timerButton37;
        private Button timerButton38;
        private Button timerButton39;
        private Button timerButton40;
        private Button timerButton41;
        private Button timerButton42;
        private Button timerButton43;
        private Button timerButton44;
        private Button timerButton45;
        private Button timerButton46;
        private Button timerButton47;
        private Button timerButton48;
    }
}
