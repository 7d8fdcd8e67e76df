using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support. Each character block is built by
        /// InitializeCharacterBlock, which is handed that character's fields and handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.toolStripContainer2 = new ToolStripContainer();
            this.menuStrip1 = new MenuStrip();
            this.tabControl1 = new TabControl();
            this.tabPage1 = new TabPage();
            this.tabPage2 = new TabPage();
            this.tabPage3 = new TabPage();
            this.tabPage4 = new TabPage();
            this.tabPage5 = new TabPage();
            this.tabPage6 = new TabPage();
            this.tabPage7 = new TabPage();
            this.tabPage8 = new TabPage();
            this.toolStripContainer2.ContentPanel.SuspendLayout();
            this.toolStripContainer2.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.SuspendLayout();

            ToolStripMenuItem MenuItem(string name, string text, EventHandler click)
            {
                ToolStripMenuItem item = new ToolStripMenuItem(text);
                item.Name = name;
                if (click != null)
                {
                    item.Click += click;
                }
                return item;
            }
            Label FormLabel(string name, string text, int x, int y)
            {
                Label label = new Label();
                label.Name = name;
                label.Text = text;
                label.AutoSize = true;
                label.Location = new Point(x, y);
                this.toolStripContainer2.ContentPanel.Controls.Add(label);
                return label;
            }
            //
            // menuStrip1
            //
            this.saveToolStripMenuItem = MenuItem("saveToolStripMenuItem", "&Save", this.saveToolStripMenuItem_Click);
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.loadToolStripMenuItem = MenuItem("loadToolStripMenuItem", "&Load", this.loadToolStripMenuItem_Click);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.resetToDefaultsToolStripMenuItem = MenuItem("resetToDefaultsToolStripMenuItem", "&Reset to Defaults", this.resetToDefaultsToolStripMenuItem_Click);
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.exitToolStripMenuItem = MenuItem("exitToolStripMenuItem", "E&xit", this.exitToolStripMenuItem_Click);
            this.fileToolStripMenuItem = MenuItem("fileToolStripMenuItem", "&File", null);
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.saveToolStripMenuItem, this.toolStripSeparator1, this.loadToolStripMenuItem, this.toolStripSeparator2,
                this.resetToDefaultsToolStripMenuItem, this.toolStripSeparator4, this.exitToolStripMenuItem});
            this.tab1ToolStripMenuItem = MenuItem("tab1ToolStripMenuItem", "Tab &1", this.tab1ToolStripMenuItem_Click);
            this.tab2ToolStripMenuItem = MenuItem("tab2ToolStripMenuItem", "Tab &2", this.tab2ToolStripMenuItem_Click);
            this.tab3ToolStripMenuItem = MenuItem("tab3ToolStripMenuItem", "Tab &3", this.tab3ToolStripMenuItem_Click);
            this.tab4ToolStripMenuItem = MenuItem("tab4ToolStripMenuItem", "Tab &4", this.tab4ToolStripMenuItem_Click);
            this.tab5ToolStripMenuItem = MenuItem("tab5ToolStripMenuItem", "Tab &5", this.tab5ToolStripMenuItem_Click);
            this.tab6ToolStripMenuItem = MenuItem("tab6ToolStripMenuItem", "Tab &6", this.tab6ToolStripMenuItem_Click);
            this.tab7ToolStripMenuItem = MenuItem("tab7ToolStripMenuItem", "Tab &7", this.tab7ToolStripMenuItem_Click);
            this.tab8ToolStripMenuItem = MenuItem("tab8ToolStripMenuItem", "Tab &8", this.tab8ToolStripMenuItem_Click);
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.tabsToDefaultToolStripMenuItem = MenuItem("tabsToDefaultToolStripMenuItem", "Tabs to &Default", this.tabsToDefaultToolStripMenuItem_Click);
            this.renameToolStripMenuItem = MenuItem("renameToolStripMenuItem", "&Rename", null);
            this.renameToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
                this.tab1ToolStripMenuItem, this.tab2ToolStripMenuItem, this.tab3ToolStripMenuItem, this.tab4ToolStripMenuItem,
                this.tab5ToolStripMenuItem, this.tab6ToolStripMenuItem, this.tab7ToolStripMenuItem, this.tab8ToolStripMenuItem,
                this.toolStripSeparator3, this.tabsToDefaultToolStripMenuItem});
            this.countdownTimerToolStripMenuItem = MenuItem("countdownTimerToolStripMenuItem", "&Timer", this.countdownTimerToolStripMenuItem_Click);
            this.aboutToolStripMenuItem = MenuItem("aboutToolStripMenuItem", "&About", this.aboutToolStripMenuItem_Click);
            this.helpToolStripMenuItem = MenuItem("helpToolStripMenuItem", "&Help", null);
            this.helpToolStripMenuItem.DropDownItems.Add(this.aboutToolStripMenuItem);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Dock = DockStyle.None;
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
                this.fileToolStripMenuItem, this.renameToolStripMenuItem, this.countdownTimerToolStripMenuItem, this.helpToolStripMenuItem});
            //
            // toolStripContainer2
            //
            this.toolStripContainer2.Name = "toolStripContainer2";
            this.toolStripContainer2.Dock = DockStyle.Fill;
            this.toolStripContainer2.TopToolStripPanel.Controls.Add(this.menuStrip1);
            //
            // titleLabel, lockAllCheckBox and the count-by radio buttons
            //
            this.titleLabel = FormLabel("titleLabel", "GURPS HP && FP Tracker", 8, 6);
            this.titleLabel.Font = new Font(this.Font.FontFamily, 14F, FontStyle.Bold);
            this.lockAllCheckBox = new CheckBox();
            this.lockAllCheckBox.Name = "lockAllCheckBox";
            this.lockAllCheckBox.Text = "Lock All";
            this.lockAllCheckBox.Location = new Point(420, 10);
            this.lockAllCheckBox.Size = new Size(100, 20);
            this.lockAllCheckBox.CheckedChanged += this.lockAllCheckBox_CheckedChanged;
            this.countByTwoRadioButton = new RadioButton();
            this.countByTwoRadioButton.Name = "countByTwoRadioButton";
            this.countByTwoRadioButton.Text = "Count By 2";
            this.countByTwoRadioButton.Location = new Point(540, 10);
            this.countByTwoRadioButton.Size = new Size(110, 20);
            this.countByTwoRadioButton.CheckedChanged += this.countByTwoRadioButton_CheckedChanged;
            this.countByFiveRadioButton = new RadioButton();
            this.countByFiveRadioButton.Name = "countByFiveRadioButton";
            this.countByFiveRadioButton.Text = "Count By 5";
            this.countByFiveRadioButton.Location = new Point(660, 10);
            this.countByFiveRadioButton.Size = new Size(110, 20);
            this.countByFiveRadioButton.CheckedChanged += this.countByFiveRadioButton_CheckedChanged;
            this.countByTenRadioButton = new RadioButton();
            this.countByTenRadioButton.Name = "countByTenRadioButton";
            this.countByTenRadioButton.Text = "Count By 10";
            this.countByTenRadioButton.Location = new Point(780, 10);
            this.countByTenRadioButton.Size = new Size(110, 20);
            // Checked before its handler is hooked, so the captions are not rewritten before the
            // step buttons exist.
            this.countByTenRadioButton.Checked = true;
            this.countByTenRadioButton.CheckedChanged += this.countByTenRadioButton_CheckedChanged;
            this.toolStripContainer2.ContentPanel.Controls.Add(this.lockAllCheckBox);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.countByTwoRadioButton);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.countByFiveRadioButton);
            this.toolStripContainer2.ContentPanel.Controls.Add(this.countByTenRadioButton);
            //
            // topLabels: the column headings of the character blocks
            //
            this.topLabel29 = FormLabel("topLabel29", "Base Values", 24, 36);
            this.topLabel28 = FormLabel("topLabel28", "Current Values", 596, 36);
            this.topLabel1 = FormLabel("topLabel1", "Name", 24, 54);
            this.topLabel2 = FormLabel("topLabel2", "HP", 172, 54);
            this.topLabel3 = FormLabel("topLabel3", "FP", 216, 54);
            this.topLabel4 = FormLabel("topLabel4", "Move", 260, 54);
            this.topLabel5 = FormLabel("topLabel5", "Dodge", 304, 54);
            this.topLabel6 = FormLabel("topLabel6", "Set", 352, 54);
            this.topLabel7 = FormLabel("topLabel7", "Lock", 420, 54);
            this.topLabel8 = FormLabel("topLabel8", "Energy Reserve", 478, 54);
            this.topLabel9 = FormLabel("topLabel9", "-Step", 596, 54);
            this.topLabel10 = FormLabel("topLabel10", "-1", 640, 54);
            this.topLabel11 = FormLabel("topLabel11", "HP", 680, 54);
            this.topLabel12 = FormLabel("topLabel12", "+1", 724, 54);
            this.topLabel13 = FormLabel("topLabel13", "+Step", 762, 54);
            this.topLabel14 = FormLabel("topLabel14", "-Step", 822, 54);
            this.topLabel15 = FormLabel("topLabel15", "-1", 866, 54);
            this.topLabel16 = FormLabel("topLabel16", "FP", 906, 54);
            this.topLabel17 = FormLabel("topLabel17", "+1", 950, 54);
            this.topLabel18 = FormLabel("topLabel18", "+Step", 988, 54);
            this.topLabel19 = FormLabel("topLabel19", "Move", 1046, 54);
            this.topLabel20 = FormLabel("topLabel20", "Dodge", 1094, 54);
            //
            // tabControl1: six character blocks a page
            //
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Location = new Point(6, 72);
            this.tabControl1.Size = new Size(1238, 508);
            this.tabControl1.Controls.AddRange(new Control[] {
                this.tabPage1, this.tabPage2, this.tabPage3, this.tabPage4, this.tabPage5, this.tabPage6, this.tabPage7, this.tabPage8});
            this.tabPage1.Name = "tabPage1";
            this.tabPage2.Name = "tabPage2";
            this.tabPage3.Name = "tabPage3";
            this.tabPage4.Name = "tabPage4";
            this.tabPage5.Name = "tabPage5";
            this.tabPage6.Name = "tabPage6";
            this.tabPage7.Name = "tabPage7";
            this.tabPage8.Name = "tabPage8";
            this.toolStripContainer2.ContentPanel.Controls.Add(this.tabControl1);
            //
            // the 48 character blocks
            //
            InitializeCharacterBlock(1, tabPage1, out groupBox01, out characterNameTextBox01, out hpTextBox01, out fpTextBox01, out moveTextBox01, out dodgeTextBox01,
                out setCharButton01, out lockCheckBox01, out energyReserveCheckBox01, out energyReserveLabel01,
                out hpDownTenButton01, out hpDownButton01, out curHPLabel01, out hpUpButton01, out hpUpTenButton01,
                out fpDownTenButton01, out fpDownButton01, out curFPLabel01, out fpUpButton01, out fpUpTenButton01,
                out curMoveLabel01, out curDodgeLabel01, out hpStatusLabel01, out fpStatusLabel01, out moveStatusLabel01, out timerButton01,
                setCharButton01_Click, lockCheckBox01_CheckedChanged, energyReserveCheckBox01_CheckedChanged,
                hpDownTenButton01_Click, hpDownButton01_Click, hpUpButton01_Click, hpUpTenButton01_Click,
                fpDownTenButton01_Click, fpDownButton01_Click, fpUpButton01_Click, fpUpTenButton01_Click, timerButton01_Click);
            InitializeCharacterBlock(2, tabPage1, out groupBox02, out characterNameTextBox02, out hpTextBox02, out fpTextBox02, out moveTextBox02, out dodgeTextBox02,
                out setCharButton02, out lockCheckBox02, out energyReserveCheckBox02, out energyReserveLabel02,
                out hpDownTenButton02, out hpDownButton02, out curHPLabel02, out hpUpButton02, out hpUpTenButton02,
                out fpDownTenButton02, out fpDownButton02, out curFPLabel02, out fpUpButton02, out fpUpTenButton02,
                out curMoveLabel02, out curDodgeLabel02, out hpStatusLabel02, out fpStatusLabel02, out moveStatusLabel02, out timerButton02,
                setCharButton02_Click, lockCheckBox02_CheckedChanged, energyReserveCheckBox02_CheckedChanged,
                hpDownTenButton02_Click, hpDownButton02_Click, hpUpButton02_Click, hpUpTenButton02_Click,
                fpDownTenButton02_Click, fpDownButton02_Click, fpUpButton02_Click, fpUpTenButton02_Click, timerButton02_Click);
            InitializeCharacterBlock(3, tabPage1, out groupBox03, out characterNameTextBox03, out hpTextBox03, out fpTextBox03, out moveTextBox03, out dodgeTextBox03,
                out setCharButton03, out lockCheckBox03, out energyReserveCheckBox03, out energyReserveLabel03,
                out hpDownTenButton03, out hpDownButton03, out curHPLabel03, out hpUpButton03, out hpUpTenButton03,
                out fpDownTenButton03, out fpDownButton03, out curFPLabel03, out fpUpButton03, out fpUpTenButton03,
                out curMoveLabel03, out curDodgeLabel03, out hpStatusLabel03, out fpStatusLabel03, out moveStatusLabel03, out timerButton03,
                setCharButton03_Click, lockCheckBox03_CheckedChanged, energyReserveCheckBox03_CheckedChanged,
                hpDownTenButton03_Click, hpDownButton03_Click, hpUpButton03_Click, hpUpTenButton03_Click,
                fpDownTenButton03_Click, fpDownButton03_Click, fpUpButton03_Click, fpUpTenButton03_Click, timerButton03_Click);
            InitializeCharacterBlock(4, tabPage1, out groupBox04, out characterNameTextBox04, out hpTextBox04, out fpTextBox04, out moveTextBox04, out dodgeTextBox04,
                out setCharButton04, out lockCheckBox04, out energyReserveCheckBox04, out energyReserveLabel04,
                out hpDownTenButton04, out hpDownButton04, out curHPLabel04, out hpUpButton04, out hpUpTenButton04,
                out fpDownTenButton04, out fpDownButton04, out curFPLabel04, out fpUpButton04, out fpUpTenButton04,
                out curMoveLabel04, out curDodgeLabel04, out hpStatusLabel04, out fpStatusLabel04, out moveStatusLabel04, out timerButton04,
                setCharButton04_Click, lockCheckBox04_CheckedChanged, energyReserveCheckBox04_CheckedChanged,
                hpDownTenButton04_Click, hpDownButton04_Click, hpUpButton04_Click, hpUpTenButton04_Click,
                fpDownTenButton04_Click, fpDownButton04_Click, fpUpButton04_Click, fpUpTenButton04_Click, timerButton04_Click);
            InitializeCharacterBlock(5, tabPage1, out groupBox05, out characterNameTextBox05, out hpTextBox05, out fpTextBox05, out moveTextBox05, out dodgeTextBox05,
                out setCharButton05, out lockCheckBox05, out energyReserveCheckBox05, out energyReserveLabel05,
                out hpDownTenButton05, out hpDownButton05, out curHPLabel05, out hpUpButton05, out hpUpTenButton05,
                out fpDownTenButton05, out fpDownButton05, out curFPLabel05, out fpUpButton05, out fpUpTenButton05,
                out curMoveLabel05, out curDodgeLabel05, out hpStatusLabel05, out fpStatusLabel05, out moveStatusLabel05, out timerButton05,
                setCharButton05_Click, lockCheckBox05_CheckedChanged, energyReserveCheckBox05_CheckedChanged,
                hpDownTenButton05_Click, hpDownButton05_Click, hpUpButton05_Click, hpUpTenButton05_Click,
                fpDownTenButton05_Click, fpDownButton05_Click, fpUpButton05_Click, fpUpTenButton05_Click, timerButton05_Click);
            InitializeCharacterBlock(6, tabPage1, out groupBox06, out characterNameTextBox06, out hpTextBox06, out fpTextBox06, out moveTextBox06, out dodgeTextBox06,
                out setCharButton06, out lockCheckBox06, out energyReserveCheckBox06, out energyReserveLabel06,
                out hpDownTenButton06, out hpDownButton06, out curHPLabel06, out hpUpButton06, out hpUpTenButton06,
                out fpDownTenButton06, out fpDownButton06, out curFPLabel06, out fpUpButton06, out fpUpTenButton06,
                out curMoveLabel06, out curDodgeLabel06, out hpStatusLabel06, out fpStatusLabel06, out moveStatusLabel06, out timerButton06,
                setCharButton06_Click, lockCheckBox06_CheckedChanged, energyReserveCheckBox06_CheckedChanged,
                hpDownTenButton06_Click, hpDownButton06_Click, hpUpButton06_Click, hpUpTenButton06_Click,
                fpDownTenButton06_Click, fpDownButton06_Click, fpUpButton06_Click, fpUpTenButton06_Click, timerButton06_Click);
            InitializeCharacterBlock(7, tabPage2, out groupBox07, out characterNameTextBox07, out hpTextBox07, out fpTextBox07, out moveTextBox07, out dodgeTextBox07,
                out setCharButton07, out lockCheckBox07, out energyReserveCheckBox07, out energyReserveLabel07,
                out hpDownTenButton07, out hpDownButton07, out curHPLabel07, out hpUpButton07, out hpUpTenButton07,
                out fpDownTenButton07, out fpDownButton07, out curFPLabel07, out fpUpButton07, out fpUpTenButton07,
                out curMoveLabel07, out curDodgeLabel07, out hpStatusLabel07, out fpStatusLabel07, out moveStatusLabel07, out timerButton07,
                setCharButton07_Click, lockCheckBox07_CheckedChanged, energyReserveCheckBox07_CheckedChanged,
                hpDownTenButton07_Click, hpDownButton07_Click, hpUpButton07_Click, hpUpTenButton07_Click,
                fpDownTenButton07_Click, fpDownButton07_Click, fpUpButton07_Click, fpUpTenButton07_Click, timerButton07_Click);
            InitializeCharacterBlock(8, tabPage2, out groupBox08, out characterNameTextBox08, out hpTextBox08, out fpTextBox08, out moveTextBox08, out dodgeTextBox08,
                out setCharButton08, out lockCheckBox08, out energyReserveCheckBox08, out energyReserveLabel08,
                out hpDownTenButton08, out hpDownButton08, out curHPLabel08, out hpUpButton08, out hpUpTenButton08,
                out fpDownTenButton08, out fpDownButton08, out curFPLabel08, out fpUpButton08, out fpUpTenButton08,
                out curMoveLabel08, out curDodgeLabel08, out hpStatusLabel08, out fpStatusLabel08, out moveStatusLabel08, out timerButton08,
                setCharButton08_Click, lockCheckBox08_CheckedChanged, energyReserveCheckBox08_CheckedChanged,
                hpDownTenButton08_Click, hpDownButton08_Click, hpUpButton08_Click, hpUpTenButton08_Click,
                fpDownTenButton08_Click, fpDownButton08_Click, fpUpButton08_Click, fpUpTenButton08_Click, timerButton08_Click);
            InitializeCharacterBlock(9, tabPage2, out groupBox09, out characterNameTextBox09, out hpTextBox09, out fpTextBox09, out moveTextBox09, out dodgeTextBox09,
                out setCharButton09, out lockCheckBox09, out energyReserveCheckBox09, out energyReserveLabel09,
                out hpDownTenButton09, out hpDownButton09, out curHPLabel09, out hpUpButton09, out hpUpTenButton09,
                out fpDownTenButton09, out fpDownButton09, out curFPLabel09, out fpUpButton09, out fpUpTenButton09,
                out curMoveLabel09, out curDodgeLabel09, out hpStatusLabel09, out fpStatusLabel09, out moveStatusLabel09, out timerButton09,
                setCharButton09_Click, lockCheckBox09_CheckedChanged, energyReserveCheckBox09_CheckedChanged,
                hpDownTenButton09_Click, hpDownButton09_Click, hpUpButton09_Click, hpUpTenButton09_Click,
                fpDownTenButton09_Click, fpDownButton09_Click, fpUpButton09_Click, fpUpTenButton09_Click, timerButton09_Click);
            InitializeCharacterBlock(10, tabPage2, out groupBox10, out characterNameTextBox10, out hpTextBox10, out fpTextBox10, out moveTextBox10, out dodgeTextBox10,
                out setCharButton10, out lockCheckBox10, out energyReserveCheckBox10, out energyReserveLabel10,
                out hpDownTenButton10, out hpDownButton10, out curHPLabel10, out hpUpButton10, out hpUpTenButton10,
                out fpDownTenButton10, out fpDownButton10, out curFPLabel10, out fpUpButton10, out fpUpTenButton10,
                out curMoveLabel10, out curDodgeLabel10, out hpStatusLabel10, out fpStatusLabel10, out moveStatusLabel10, out timerButton10,
                setCharButton10_Click, lockCheckBox10_CheckedChanged, energyReserveCheckBox10_CheckedChanged,
                hpDownTenButton10_Click, hpDownButton10_Click, hpUpButton10_Click, hpUpTenButton10_Click,
                fpDownTenButton10_Click, fpDownButton10_Click, fpUpButton10_Click, fpUpTenButton10_Click, timerButton10_Click);
            InitializeCharacterBlock(11, tabPage2, out groupBox11, out characterNameTextBox11, out hpTextBox11, out fpTextBox11, out moveTextBox11, out dodgeTextBox11,
                out setCharButton11, out lockCheckBox11, out energyReserveCheckBox11, out energyReserveLabel11,
                out hpDownTenButton11, out hpDownButton11, out curHPLabel11, out hpUpButton11, out hpUpTenButton11,
                out fpDownTenButton11, out fpDownButton11, out curFPLabel11, out fpUpButton11, out fpUpTenButton11,
                out curMoveLabel11, out curDodgeLabel11, out hpStatusLabel11, out fpStatusLabel11, out moveStatusLabel11, out timerButton11,
                setCharButton11_Click, lockCheckBox11_CheckedChanged, energyReserveCheckBox11_CheckedChanged,
                hpDownTenButton11_Click, hpDownButton11_Click, hpUpButton11_Click, hpUpTenButton11_Click,
                fpDownTenButton11_Click, fpDownButton11_Click, fpUpButton11_Click, fpUpTenButton11_Click, timerButton11_Click);
            InitializeCharacterBlock(12, tabPage2, out groupBox12, out characterNameTextBox12, out hpTextBox12, out fpTextBox12, out moveTextBox12, out dodgeTextBox12,
                out setCharButton12, out lockCheckBox12, out energyReserveCheckBox12, out energyReserveLabel12,
                out hpDownTenButton12, out hpDownButton12, out curHPLabel12, out hpUpButton12, out hpUpTenButton12,
                out fpDownTenButton12, out fpDownButton12, out curFPLabel12, out fpUpButton12, out fpUpTenButton12,
                out curMoveLabel12, out curDodgeLabel12, out hpStatusLabel12, out fpStatusLabel12, out moveStatusLabel12, out timerButton12,
                setCharButton12_Click, lockCheckBox12_CheckedChanged, energyReserveCheckBox12_CheckedChanged,
                hpDownTenButton12_Click, hpDownButton12_Click, hpUpButton12_Click, hpUpTenButton12_Click,
                fpDownTenButton12_Click, fpDownButton12_Click, fpUpButton12_Click, fpUpTenButton12_Click, timerButton12_Click);
            InitializeCharacterBlock(13, tabPage3, out groupBox13, out characterNameTextBox13, out hpTextBox13, out fpTextBox13, out moveTextBox13, out dodgeTextBox13,
                out setCharButton13, out lockCheckBox13, out energyReserveCheckBox13, out energyReserveLabel13,
                out hpDownTenButton13, out hpDownButton13, out curHPLabel13, out hpUpButton13, out hpUpTenButton13,
                out fpDownTenButton13, out fpDownButton13, out curFPLabel13, out fpUpButton13, out fpUpTenButton13,
                out curMoveLabel13, out curDodgeLabel13, out hpStatusLabel13, out fpStatusLabel13, out moveStatusLabel13, out timerButton13,
                setCharButton13_Click, lockCheckBox13_CheckedChanged, energyReserveCheckBox13_CheckedChanged,
                hpDownTenButton13_Click, hpDownButton13_Click, hpUpButton13_Click, hpUpTenButton13_Click,
                fpDownTenButton13_Click, fpDownButton13_Click, fpUpButton13_Click, fpUpTenButton13_Click, timerButton13_Click);
            InitializeCharacterBlock(14, tabPage3, out groupBox14, out characterNameTextBox14, out hpTextBox14, out fpTextBox14, out moveTextBox14, out dodgeTextBox14,
                out setCharButton14, out lockCheckBox14, out energyReserveCheckBox14, out energyReserveLabel14,
                out hpDownTenButton14, out hpDownButton14, out curHPLabel14, out hpUpButton14, out hpUpTenButton14,
                out fpDownTenButton14, out fpDownButton14, out curFPLabel14, out fpUpButton14, out fpUpTenButton14,
                out curMoveLabel14, out curDodgeLabel14, out hpStatusLabel14, out fpStatusLabel14, out moveStatusLabel14, out timerButton14,
                setCharButton14_Click, lockCheckBox14_CheckedChanged, energyReserveCheckBox14_CheckedChanged,
                hpDownTenButton14_Click, hpDownButton14_Click, hpUpButton14_Click, hpUpTenButton14_Click,
                fpDownTenButton14_Click, fpDownButton14_Click, fpUpButton14_Click, fpUpTenButton14_Click, timerButton14_Click);
            InitializeCharacterBlock(15, tabPage3, out groupBox15, out characterNameTextBox15, out hpTextBox15, out fpTextBox15, out moveTextBox15, out dodgeTextBox15,
                out setCharButton15, out lockCheckBox15, out energyReserveCheckBox15, out energyReserveLabel15,
                out hpDownTenButton15, out hpDownButton15, out curHPLabel15, out hpUpButton15, out hpUpTenButton15,
                out fpDownTenButton15, out fpDownButton15, out curFPLabel15, out fpUpButton15, out fpUpTenButton15,
                out curMoveLabel15, out curDodgeLabel15, out hpStatusLabel15, out fpStatusLabel15, out moveStatusLabel15, out timerButton15,
                setCharButton15_Click, lockCheckBox15_CheckedChanged, energyReserveCheckBox15_CheckedChanged,
                hpDownTenButton15_Click, hpDownButton15_Click, hpUpButton15_Click, hpUpTenButton15_Click,
                fpDownTenButton15_Click, fpDownButton15_Click, fpUpButton15_Click, fpUpTenButton15_Click, timerButton15_Click);
            InitializeCharacterBlock(16, tabPage3, out groupBox16, out characterNameTextBox16, out hpTextBox16, out fpTextBox16, out moveTextBox16, out dodgeTextBox16,
                out setCharButton16, out lockCheckBox16, out energyReserveCheckBox16, out energyReserveLabel16,
                out hpDownTenButton16, out hpDownButton16, out curHPLabel16, out hpUpButton16, out hpUpTenButton16,
                out fpDownTenButton16, out fpDownButton16, out curFPLabel16, out fpUpButton16, out fpUpTenButton16,
                out curMoveLabel16, out curDodgeLabel16, out hpStatusLabel16, out fpStatusLabel16, out moveStatusLabel16, out timerButton16,
                setCharButton16_Click, lockCheckBox16_CheckedChanged, energyReserveCheckBox16_CheckedChanged,
                hpDownTenButton16_Click, hpDownButton16_Click, hpUpButton16_Click, hpUpTenButton16_Click,
                fpDownTenButton16_Click, fpDownButton16_Click, fpUpButton16_Click, fpUpTenButton16_Click, timerButton16_Click);
            InitializeCharacterBlock(17, tabPage3, out groupBox17, out characterNameTextBox17, out hpTextBox17, out fpTextBox17, out moveTextBox17, out dodgeTextBox17,
                out setCharButton17, out lockCheckBox17, out energyReserveCheckBox17, out energyReserveLabel17,
                out hpDownTenButton17, out hpDownButton17, out curHPLabel17, out hpUpButton17, out hpUpTenButton17,
                out fpDownTenButton17, out fpDownButton17, out curFPLabel17, out fpUpButton17, out fpUpTenButton17,
                out curMoveLabel17, out curDodgeLabel17, out hpStatusLabel17, out fpStatusLabel17, out moveStatusLabel17, out timerButton17,
                setCharButton17_Click, lockCheckBox17_CheckedChanged, energyReserveCheckBox17_CheckedChanged,
                hpDownTenButton17_Click, hpDownButton17_Click, hpUpButton17_Click, hpUpTenButton17_Click,
                fpDownTenButton17_Click, fpDownButton17_Click, fpUpButton17_Click, fpUpTenButton17_Click, timerButton17_Click);
            InitializeCharacterBlock(18, tabPage3, out groupBox18, out characterNameTextBox18, out hpTextBox18, out fpTextBox18, out moveTextBox18, out dodgeTextBox18,
                out setCharButton18, out lockCheckBox18, out energyReserveCheckBox18, out energyReserveLabel18,
                out hpDownTenButton18, out hpDownButton18, out curHPLabel18, out hpUpButton18, out hpUpTenButton18,
                out fpDownTenButton18, out fpDownButton18, out curFPLabel18, out fpUpButton18, out fpUpTenButton18,
                out curMoveLabel18, out curDodgeLabel18, out hpStatusLabel18, out fpStatusLabel18, out moveStatusLabel18, out timerButton18,
                setCharButton18_Click, lockCheckBox18_CheckedChanged, energyReserveCheckBox18_CheckedChanged,
                hpDownTenButton18_Click, hpDownButton18_Click, hpUpButton18_Click, hpUpTenButton18_Click,
                fpDownTenButton18_Click, fpDownButton18_Click, fpUpButton18_Click, fpUpTenButton18_Click, timerButton18_Click);
            InitializeCharacterBlock(19, tabPage4, out groupBox19, out characterNameTextBox19, out hpTextBox19, out fpTextBox19, out moveTextBox19, out dodgeTextBox19,
                out setCharButton19, out lockCheckBox19, out energyReserveCheckBox19, out energyReserveLabel19,
                out hpDownTenButton19, out hpDownButton19, out curHPLabel19, out hpUpButton19, out hpUpTenButton19,
                out fpDownTenButton19, out fpDownButton19, out curFPLabel19, out fpUpButton19, out fpUpTenButton19,
                out curMoveLabel19, out curDodgeLabel19, out hpStatusLabel19, out fpStatusLabel19, out moveStatusLabel19, out timerButton19,
                setCharButton19_Click, lockCheckBox19_CheckedChanged, energyReserveCheckBox19_CheckedChanged,
                hpDownTenButton19_Click, hpDownButton19_Click, hpUpButton19_Click, hpUpTenButton19_Click,
                fpDownTenButton19_Click, fpDownButton19_Click, fpUpButton19_Click, fpUpTenButton19_Click, timerButton19_Click);
            InitializeCharacterBlock(20, tabPage4, out groupBox20, out characterNameTextBox20, out hpTextBox20, out fpTextBox20, out moveTextBox20, out dodgeTextBox20,
                out setCharButton20, out lockCheckBox20, out energyReserveCheckBox20, out energyReserveLabel20,
                out hpDownTenButton20, out hpDownButton20, out curHPLabel20, out hpUpButton20, out hpUpTenButton20,
                out fpDownTenButton20, out fpDownButton20, out curFPLabel20, out fpUpButton20, out fpUpTenButton20,
                out curMoveLabel20, out curDodgeLabel20, out hpStatusLabel20, out fpStatusLabel20, out moveStatusLabel20, out timerButton20,
                setCharButton20_Click, lockCheckBox20_CheckedChanged, energyReserveCheckBox20_CheckedChanged,
                hpDownTenButton20_Click, hpDownButton20_Click, hpUpButton20_Click, hpUpTenButton20_Click,
                fpDownTenButton20_Click, fpDownButton20_Click, fpUpButton20_Click, fpUpTenButton20_Click, timerButton20_Click);
            InitializeCharacterBlock(21, tabPage4, out groupBox21, out characterNameTextBox21, out hpTextBox21, out fpTextBox21, out moveTextBox21, out dodgeTextBox21,
                out setCharButton21, out lockCheckBox21, out energyReserveCheckBox21, out energyReserveLabel21,
                out hpDownTenButton21, out hpDownButton21, out curHPLabel21, out hpUpButton21, out hpUpTenButton21,
                out fpDownTenButton21, out fpDownButton21, out curFPLabel21, out fpUpButton21, out fpUpTenButton21,
                out curMoveLabel21, out curDodgeLabel21, out hpStatusLabel21, out fpStatusLabel21, out moveStatusLabel21, out timerButton21,
                setCharButton21_Click, lockCheckBox21_CheckedChanged, energyReserveCheckBox21_CheckedChanged,
                hpDownTenButton21_Click, hpDownButton21_Click, hpUpButton21_Click, hpUpTenButton21_Click,
                fpDownTenButton21_Click, fpDownButton21_Click, fpUpButton21_Click, fpUpTenButton21_Click, timerButton21_Click);
            InitializeCharacterBlock(22, tabPage4, out groupBox22, out characterNameTextBox22, out hpTextBox22, out fpTextBox22, out moveTextBox22, out dodgeTextBox22,
                out setCharButton22, out lockCheckBox22, out energyReserveCheckBox22, out energyReserveLabel22,
                out hpDownTenButton22, out hpDownButton22, out curHPLabel22, out hpUpButton22, out hpUpTenButton22,
                out fpDownTenButton22, out fpDownButton22, out curFPLabel22, out fpUpButton22, out fpUpTenButton22,
                out curMoveLabel22, out curDodgeLabel22, out hpStatusLabel22, out fpStatusLabel22, out moveStatusLabel22, out timerButton22,
                setCharButton22_Click, lockCheckBox22_CheckedChanged, energyReserveCheckBox22_CheckedChanged,
                hpDownTenButton22_Click, hpDownButton22_Click, hpUpButton22_Click, hpUpTenButton22_Click,
                fpDownTenButton22_Click, fpDownButton22_Click, fpUpButton22_Click, fpUpTenButton22_Click, timerButton22_Click);
            InitializeCharacterBlock(23, tabPage4, out groupBox23, out characterNameTextBox23, out hpTextBox23, out fpTextBox23, out moveTextBox23, out dodgeTextBox23,
                out setCharButton23, out lockCheckBox23, out energyReserveCheckBox23, out energyReserveLabel23,
                out hpDownTenButton23, out hpDownButton23, out curHPLabel23, out hpUpButton23, out hpUpTenButton23,
                out fpDownTenButton23, out fpDownButton23, out curFPLabel23, out fpUpButton23, out fpUpTenButton23,
                out curMoveLabel23, out curDodgeLabel23, out hpStatusLabel23, out fpStatusLabel23, out moveStatusLabel23, out timerButton23,
                setCharButton23_Click, lockCheckBox23_CheckedChanged, energyReserveCheckBox23_CheckedChanged,
                hpDownTenButton23_Click, hpDownButton23_Click, hpUpButton23_Click, hpUpTenButton23_Click,
                fpDownTenButton23_Click, fpDownButton23_Click, fpUpButton23_Click, fpUpTenButton23_Click, timerButton23_Click);
            InitializeCharacterBlock(24, tabPage4, out groupBox24, out characterNameTextBox24, out hpTextBox24, out fpTextBox24, out moveTextBox24, out dodgeTextBox24,
                out setCharButton24, out lockCheckBox24, out energyReserveCheckBox24, out energyReserveLabel24,
                out hpDownTenButton24, out hpDownButton24, out curHPLabel24, out hpUpButton24, out hpUpTenButton24,
                out fpDownTenButton24, out fpDownButton24, out curFPLabel24, out fpUpButton24, out fpUpTenButton24,
                out curMoveLabel24, out curDodgeLabel24, out hpStatusLabel24, out fpStatusLabel24, out moveStatusLabel24, out timerButton24,
                setCharButton24_Click, lockCheckBox24_CheckedChanged, energyReserveCheckBox24_CheckedChanged,
                hpDownTenButton24_Click, hpDownButton24_Click, hpUpButton24_Click, hpUpTenButton24_Click,
                fpDownTenButton24_Click, fpDownButton24_Click, fpUpButton24_Click, fpUpTenButton24_Click, timerButton24_Click);
            InitializeCharacterBlock(25, tabPage5, out groupBox25, out characterNameTextBox25, out hpTextBox25, out fpTextBox25, out moveTextBox25, out dodgeTextBox25,
                out setCharButton25, out lockCheckBox25, out energyReserveCheckBox25, out energyReserveLabel25,
                out hpDownTenButton25, out hpDownButton25, out curHPLabel25, out hpUpButton25, out hpUpTenButton25,
                out fpDownTenButton25, out fpDownButton25, out curFPLabel25, out fpUpButton25, out fpUpTenButton25,
                out curMoveLabel25, out curDodgeLabel25, out hpStatusLabel25, out fpStatusLabel25, out moveStatusLabel25, out timerButton25,
                setCharButton25_Click, lockCheckBox25_CheckedChanged, energyReserveCheckBox25_CheckedChanged,
                hpDownTenButton25_Click, hpDownButton25_Click, hpUpButton25_Click, hpUpTenButton25_Click,
                fpDownTenButton25_Click, fpDownButton25_Click, fpUpButton25_Click, fpUpTenButton25_Click, timerButton25_Click);
            InitializeCharacterBlock(26, tabPage5, out groupBox26, out characterNameTextBox26, out hpTextBox26, out fpTextBox26, out moveTextBox26, out dodgeTextBox26,
                out setCharButton26, out lockCheckBox26, out energyReserveCheckBox26, out energyReserveLabel26,
                out hpDownTenButton26, out hpDownButton26, out curHPLabel26, out hpUpButton26, out hpUpTenButton26,
                out fpDownTenButton26, out fpDownButton26, out curFPLabel26, out fpUpButton26, out fpUpTenButton26,
                out curMoveLabel26, out curDodgeLabel26, out hpStatusLabel26, out fpStatusLabel26, out moveStatusLabel26, out timerButton26,
                setCharButton26_Click, lockCheckBox26_CheckedChanged, energyReserveCheckBox26_CheckedChanged,
                hpDownTenButton26_Click, hpDownButton26_Click, hpUpButton26_Click, hpUpTenButton26_Click,
                fpDownTenButton26_Click, fpDownButton26_Click, fpUpButton26_Click, fpUpTenButton26_Click, timerButton26_Click);
            InitializeCharacterBlock(27, tabPage5, out groupBox27, out characterNameTextBox27, out hpTextBox27, out fpTextBox27, out moveTextBox27, out dodgeTextBox27,
                out setCharButton27, out lockCheckBox27, out energyReserveCheckBox27, out energyReserveLabel27,
                out hpDownTenButton27, out hpDownButton27, out curHPLabel27, out hpUpButton27, out hpUpTenButton27,
                out fpDownTenButton27, out fpDownButton27, out curFPLabel27, out fpUpButton27, out fpUpTenButton27,
                out curMoveLabel27, out curDodgeLabel27, out hpStatusLabel27, out fpStatusLabel27, out moveStatusLabel27, out timerButton27,
                setCharButton27_Click, lockCheckBox27_CheckedChanged, energyReserveCheckBox27_CheckedChanged,
                hpDownTenButton27_Click, hpDownButton27_Click, hpUpButton27_Click, hpUpTenButton27_Click,
                fpDownTenButton27_Click, fpDownButton27_Click, fpUpButton27_Click, fpUpTenButton27_Click, timerButton27_Click);
            InitializeCharacterBlock(28, tabPage5, out groupBox28, out characterNameTextBox28, out hpTextBox28, out fpTextBox28, out moveTextBox28, out dodgeTextBox28,
                out setCharButton28, out lockCheckBox28, out energyReserveCheckBox28, out energyReserveLabel28,
                out hpDownTenButton28, out hpDownButton28, out curHPLabel28, out hpUpButton28, out hpUpTenButton28,
                out fpDownTenButton28, out fpDownButton28, out curFPLabel28, out fpUpButton28, out fpUpTenButton28,
                out curMoveLabel28, out curDodgeLabel28, out hpStatusLabel28, out fpStatusLabel28, out moveStatusLabel28, out timerButton28,
                setCharButton28_Click, lockCheckBox28_CheckedChanged, energyReserveCheckBox28_CheckedChanged,
                hpDownTenButton28_Click, hpDownButton28_Click, hpUpButton28_Click, hpUpTenButton28_Click,
                fpDownTenButton28_Click, fpDownButton28_Click, fpUpButton28_Click, fpUpTenButton28_Click, timerButton28_Click);
            InitializeCharacterBlock(29, tabPage5, out groupBox29, out characterNameTextBox29, out hpTextBox29, out fpTextBox29, out moveTextBox29, out dodgeTextBox29,
                out setCharButton29, out lockCheckBox29, out energyReserveCheckBox29, out energyReserveLabel29,
                out hpDownTenButton29, out hpDownButton29, out curHPLabel29, out hpUpButton29, out hpUpTenButton29,
                out fpDownTenButton29, out fpDownButton29, out curFPLabel29, out fpUpButton29, out fpUpTenButton29,
                out curMoveLabel29, out curDodgeLabel29, out hpStatusLabel29, out fpStatusLabel29, out moveStatusLabel29, out timerButton29,
                setCharButton29_Click, lockCheckBox29_CheckedChanged, energyReserveCheckBox29_CheckedChanged,
                hpDownTenButton29_Click, hpDownButton29_Click, hpUpButton29_Click, hpUpTenButton29_Click,
                fpDownTenButton29_Click, fpDownButton29_Click, fpUpButton29_Click, fpUpTenButton29_Click, timerButton29_Click);
            InitializeCharacterBlock(30, tabPage5, out groupBox30, out characterNameTextBox30, out hpTextBox30, out fpTextBox30, out moveTextBox30, out dodgeTextBox30,
                out setCharButton30, out lockCheckBox30, out energyReserveCheckBox30, out energyReserveLabel30,
                out hpDownTenButton30, out hpDownButton30, out curHPLabel30, out hpUpButton30, out hpUpTenButton30,
                out fpDownTenButton30, out fpDownButton30, out curFPLabel30, out fpUpButton30, out fpUpTenButton30,
                out curMoveLabel30, out curDodgeLabel30, out hpStatusLabel30, out fpStatusLabel30, out moveStatusLabel30, out timerButton30,
                setCharButton30_Click, lockCheckBox30_CheckedChanged, energyReserveCheckBox30_CheckedChanged,
                hpDownTenButton30_Click, hpDownButton30_Click, hpUpButton30_Click, hpUpTenButton30_Click,
                fpDownTenButton30_Click, fpDownButton30_Click, fpUpButton30_Click, fpUpTenButton30_Click, timerButton30_Click);
            InitializeCharacterBlock(31, tabPage6, out groupBox31, out characterNameTextBox31, out hpTextBox31, out fpTextBox31, out moveTextBox31, out dodgeTextBox31,
                out setCharButton31, out lockCheckBox31, out energyReserveCheckBox31, out energyReserveLabel31,
                out hpDownTenButton31, out hpDownButton31, out curHPLabel31, out hpUpButton31, out hpUpTenButton31,
                out fpDownTenButton31, out fpDownButton31, out curFPLabel31, out fpUpButton31, out fpUpTenButton31,
                out curMoveLabel31, out curDodgeLabel31, out hpStatusLabel31, out fpStatusLabel31, out moveStatusLabel31, out timerButton31,
                setCharButton31_Click, lockCheckBox31_CheckedChanged, energyReserveCheckBox31_CheckedChanged,
                hpDownTenButton31_Click, hpDownButton31_Click, hpUpButton31_Click, hpUpTenButton31_Click,
                fpDownTenButton31_Click, fpDownButton31_Click, fpUpButton31_Click, fpUpTenButton31_Click, timerButton31_Click);
            InitializeCharacterBlock(32, tabPage6, out groupBox32, out characterNameTextBox32, out hpTextBox32, out fpTextBox32, out moveTextBox32, out dodgeTextBox32,
                out setCharButton32, out lockCheckBox32, out energyReserveCheckBox32, out energyReserveLabel32,
                out hpDownTenButton32, out hpDownButton32, out curHPLabel32, out hpUpButton32, out hpUpTenButton32,
                out fpDownTenButton32, out fpDownButton32, out curFPLabel32, out fpUpButton32, out fpUpTenButton32,
                out curMoveLabel32, out curDodgeLabel32, out hpStatusLabel32, out fpStatusLabel32, out moveStatusLabel32, out timerButton32,
                setCharButton32_Click, lockCheckBox32_CheckedChanged, energyReserveCheckBox32_CheckedChanged,
                hpDownTenButton32_Click, hpDownButton32_Click, hpUpButton32_Click, hpUpTenButton32_Click,
                fpDownTenButton32_Click, fpDownButton32_Click, fpUpButton32_Click, fpUpTenButton32_Click, timerButton32_Click);
            InitializeCharacterBlock(33, tabPage6, out groupBox33, out characterNameTextBox33, out hpTextBox33, out fpTextBox33, out moveTextBox33, out dodgeTextBox33,
                out setCharButton33, out lockCheckBox33, out energyReserveCheckBox33, out energyReserveLabel33,
                out hpDownTenButton33, out hpDownButton33, out curHPLabel33, out hpUpButton33, out hpUpTenButton33,
                out fpDownTenButton33, out fpDownButton33, out curFPLabel33, out fpUpButton33, out fpUpTenButton33,
                out curMoveLabel33, out curDodgeLabel33, out hpStatusLabel33, out fpStatusLabel33, out moveStatusLabel33, out timerButton33,
                setCharButton33_Click, lockCheckBox33_CheckedChanged, energyReserveCheckBox33_CheckedChanged,
                hpDownTenButton33_Click, hpDownButton33_Click, hpUpButton33_Click, hpUpTenButton33_Click,
                fpDownTenButton33_Click, fpDownButton33_Click, fpUpButton33_Click, fpUpTenButton33_Click, timerButton33_Click);
            InitializeCharacterBlock(34, tabPage6, out groupBox34, out characterNameTextBox34, out hpTextBox34, out fpTextBox34, out moveTextBox34, out dodgeTextBox34,
                out setCharButton34, out lockCheckBox34, out energyReserveCheckBox34, out energyReserveLabel34,
                out hpDownTenButton34, out hpDownButton34, out curHPLabel34, out hpUpButton34, out hpUpTenButton34,
                out fpDownTenButton34, out fpDownButton34, out curFPLabel34, out fpUpButton34, out fpUpTenButton34,
                out curMoveLabel34, out curDodgeLabel34, out hpStatusLabel34, out fpStatusLabel34, out moveStatusLabel34, out timerButton34,
                setCharButton34_Click, lockCheckBox34_CheckedChanged, energyReserveCheckBox34_CheckedChanged,
                hpDownTenButton34_Click, hpDownButton34_Click, hpUpButton34_Click, hpUpTenButton34_Click,
                fpDownTenButton34_Click, fpDownButton34_Click, fpUpButton34_Click, fpUpTenButton34_Click, timerButton34_Click);
            InitializeCharacterBlock(35, tabPage6, out groupBox35, out characterNameTextBox35, out hpTextBox35, out fpTextBox35, out moveTextBox35, out dodgeTextBox35,
                out setCharButton35, out lockCheckBox35, out energyReserveCheckBox35, out energyReserveLabel35,
                out hpDownTenButton35, out hpDownButton35, out curHPLabel35, out hpUpButton35, out hpUpTenButton35,
                out fpDownTenButton35, out fpDownButton35, out curFPLabel35, out fpUpButton35, out fpUpTenButton35,
                out curMoveLabel35, out curDodgeLabel35, out hpStatusLabel35, out fpStatusLabel35, out moveStatusLabel35, out timerButton35,
                setCharButton35_Click, lockCheckBox35_CheckedChanged, energyReserveCheckBox35_CheckedChanged,
                hpDownTenButton35_Click, hpDownButton35_Click, hpUpButton35_Click, hpUpTenButton35_Click,
                fpDownTenButton35_Click, fpDownButton35_Click, fpUpButton35_Click, fpUpTenButton35_Click, timerButton35_Click);
            InitializeCharacterBlock(36, tabPage6, out groupBox36, out characterNameTextBox36, out hpTextBox36, out fpTextBox36, out moveTextBox36, out dodgeTextBox36,
                out setCharButton36, out lockCheckBox36, out energyReserveCheckBox36, out energyReserveLabel36,
                out hpDownTenButton36, out hpDownButton36, out curHPLabel36, out hpUpButton36, out hpUpTenButton36,
                out fpDownTenButton36, out fpDownButton36, out curFPLabel36, out fpUpButton36, out fpUpTenButton36,
                out curMoveLabel36, out curDodgeLabel36, out hpStatusLabel36, out fpStatusLabel36, out moveStatusLabel36, out timerButton36,
                setCharButton36_Click, lockCheckBox36_CheckedChanged, energyReserveCheckBox36_CheckedChanged,
                hpDownTenButton36_Click, hpDownButton36_Click, hpUpButton36_Click, hpUpTenButton36_Click,
                fpDownTenButton36_Click, fpDownButton36_Click, fpUpButton36_Click, fpUpTenButton36_Click, timerButton36_Click);
            InitializeCharacterBlock(37, tabPage7, out groupBox37, out characterNameTextBox37, out hpTextBox37, out fpTextBox37, out moveTextBox37, out dodgeTextBox37,
                out setCharButton37, out lockCheckBox37, out energyReserveCheckBox37, out energyReserveLabel37,
                out hpDownTenButton37, out hpDownButton37, out curHPLabel37, out hpUpButton37, out hpUpTenButton37,
                out fpDownTenButton37, out fpDownButton37, out curFPLabel37, out fpUpButton37, out fpUpTenButton37,
                out curMoveLabel37, out curDodgeLabel37, out hpStatusLabel37, out fpStatusLabel37, out moveStatusLabel37, out timerButton37,
                setCharButton37_Click, lockCheckBox37_CheckedChanged, energyReserveCheckBox37_CheckedChanged,
                hpDownTenButton37_Click, hpDownButton37_Click, hpUpButton37_Click, hpUpTenButton37_Click,
                fpDownTenButton37_Click, fpDownButton37_Click, fpUpButton37_Click, fpUpTenButton37_Click, timerButton37_Click);
            InitializeCharacterBlock(38, tabPage7, out groupBox38, out characterNameTextBox38, out hpTextBox38, out fpTextBox38, out moveTextBox38, out dodgeTextBox38,
                out setCharButton38, out lockCheckBox38, out energyReserveCheckBox38, out energyReserveLabel38,
                out hpDownTenButton38, out hpDownButton38, out curHPLabel38, out hpUpButton38, out hpUpTenButton38,
                out fpDownTenButton38, out fpDownButton38, out curFPLabel38, out fpUpButton38, out fpUpTenButton38,
                out curMoveLabel38, out curDodgeLabel38, out hpStatusLabel38, out fpStatusLabel38, out moveStatusLabel38, out timerButton38,
                setCharButton38_Click, lockCheckBox38_CheckedChanged, energyReserveCheckBox38_CheckedChanged,
                hpDownTenButton38_Click, hpDownButton38_Click, hpUpButton38_Click, hpUpTenButton38_Click,
                fpDownTenButton38_Click, fpDownButton38_Click, fpUpButton38_Click, fpUpTenButton38_Click, timerButton38_Click);
            InitializeCharacterBlock(39, tabPage7, out groupBox39, out characterNameTextBox39, out hpTextBox39, out fpTextBox39, out moveTextBox39, out dodgeTextBox39,
                out setCharButton39, out lockCheckBox39, out energyReserveCheckBox39, out energyReserveLabel39,
                out hpDownTenButton39, out hpDownButton39, out curHPLabel39, out hpUpButton39, out hpUpTenButton39,
                out fpDownTenButton39, out fpDownButton39, out curFPLabel39, out fpUpButton39, out fpUpTenButton39,
                out curMoveLabel39, out curDodgeLabel39, out hpStatusLabel39, out fpStatusLabel39, out moveStatusLabel39, out timerButton39,
                setCharButton39_Click, lockCheckBox39_CheckedChanged, energyReserveCheckBox39_CheckedChanged,
                hpDownTenButton39_Click, hpDownButton39_Click, hpUpButton39_Click, hpUpTenButton39_Click,
                fpDownTenButton39_Click, fpDownButton39_Click, fpUpButton39_Click, fpUpTenButton39_Click, timerButton39_Click);
            InitializeCharacterBlock(40, tabPage7, out groupBox40, out characterNameTextBox40, out hpTextBox40, out fpTextBox40, out moveTextBox40, out dodgeTextBox40,
                out setCharButton40, out lockCheckBox40, out energyReserveCheckBox40, out energyReserveLabel40,
                out hpDownTenButton40, out hpDownButton40, out curHPLabel40, out hpUpButton40, out hpUpTenButton40,
                out fpDownTenButton40, out fpDownButton40, out curFPLabel40, out fpUpButton40, out fpUpTenButton40,
                out curMoveLabel40, out curDodgeLabel40, out hpStatusLabel40, out fpStatusLabel40, out moveStatusLabel40, out timerButton40,
                setCharButton40_Click, lockCheckBox40_CheckedChanged, energyReserveCheckBox40_CheckedChanged,
                hpDownTenButton40_Click, hpDownButton40_Click, hpUpButton40_Click, hpUpTenButton40_Click,
                fpDownTenButton40_Click, fpDownButton40_Click, fpUpButton40_Click, fpUpTenButton40_Click, timerButton40_Click);
            InitializeCharacterBlock(41, tabPage7, out groupBox41, out characterNameTextBox41, out hpTextBox41, out fpTextBox41, out moveTextBox41, out dodgeTextBox41,
                out setCharButton41, out lockCheckBox41, out energyReserveCheckBox41, out energyReserveLabel41,
                out hpDownTenButton41, out hpDownButton41, out curHPLabel41, out hpUpButton41, out hpUpTenButton41,
                out fpDownTenButton41, out fpDownButton41, out curFPLabel41, out fpUpButton41, out fpUpTenButton41,
                out curMoveLabel41, out curDodgeLabel41, out hpStatusLabel41, out fpStatusLabel41, out moveStatusLabel41, out timerButton41,
                setCharButton41_Click, lockCheckBox41_CheckedChanged, energyReserveCheckBox41_CheckedChanged,
                hpDownTenButton41_Click, hpDownButton41_Click, hpUpButton41_Click, hpUpTenButton41_Click,
                fpDownTenButton41_Click, fpDownButton41_Click, fpUpButton41_Click, fpUpTenButton41_Click, timerButton41_Click);
            InitializeCharacterBlock(42, tabPage7, out groupBox42, out characterNameTextBox42, out hpTextBox42, out fpTextBox42, out moveTextBox42, out dodgeTextBox42,
                out setCharButton42, out lockCheckBox42, out energyReserveCheckBox42, out energyReserveLabel42,
                out hpDownTenButton42, out hpDownButton42, out curHPLabel42, out hpUpButton42, out hpUpTenButton42,
                out fpDownTenButton42, out fpDownButton42, out curFPLabel42, out fpUpButton42, out fpUpTenButton42,
                out curMoveLabel42, out curDodgeLabel42, out hpStatusLabel42, out fpStatusLabel42, out moveStatusLabel42, out timerButton42,
                setCharButton42_Click, lockCheckBox42_CheckedChanged, energyReserveCheckBox42_CheckedChanged,
                hpDownTenButton42_Click, hpDownButton42_Click, hpUpButton42_Click, hpUpTenButton42_Click,
                fpDownTenButton42_Click, fpDownButton42_Click, fpUpButton42_Click, fpUpTenButton42_Click, timerButton42_Click);
            InitializeCharacterBlock(43, tabPage8, out groupBox43, out characterNameTextBox43, out hpTextBox43, out fpTextBox43, out moveTextBox43, out dodgeTextBox43,
                out setCharButton43, out lockCheckBox43, out energyReserveCheckBox43, out energyReserveLabel43,
                out hpDownTenButton43, out hpDownButton43, out curHPLabel43, out hpUpButton43, out hpUpTenButton43,
                out fpDownTenButton43, out fpDownButton43, out curFPLabel43, out fpUpButton43, out fpUpTenButton43,
                out curMoveLabel43, out curDodgeLabel43, out hpStatusLabel43, out fpStatusLabel43, out moveStatusLabel43, out timerButton43,
                setCharButton43_Click, lockCheckBox43_CheckedChanged, energyReserveCheckBox43_CheckedChanged,
                hpDownTenButton43_Click, hpDownButton43_Click, hpUpButton43_Click, hpUpTenButton43_Click,
                fpDownTenButton43_Click, fpDownButton43_Click, fpUpButton43_Click, fpUpTenButton43_Click, timerButton43_Click);
            InitializeCharacterBlock(44, tabPage8, out groupBox44, out characterNameTextBox44, out hpTextBox44, out fpTextBox44, out moveTextBox44, out dodgeTextBox44,
                out setCharButton44, out lockCheckBox44, out energyReserveCheckBox44, out energyReserveLabel44,
                out hpDownTenButton44, out hpDownButton44, out curHPLabel44, out hpUpButton44, out hpUpTenButton44,
                out fpDownTenButton44, out fpDownButton44, out curFPLabel44, out fpUpButton44, out fpUpTenButton44,
                out curMoveLabel44, out curDodgeLabel44, out hpStatusLabel44, out fpStatusLabel44, out moveStatusLabel44, out timerButton44,
                setCharButton44_Click, lockCheckBox44_CheckedChanged, energyReserveCheckBox44_CheckedChanged,
                hpDownTenButton44_Click, hpDownButton44_Click, hpUpButton44_Click, hpUpTenButton44_Click,
                fpDownTenButton44_Click, fpDownButton44_Click, fpUpButton44_Click, fpUpTenButton44_Click, timerButton44_Click);
            InitializeCharacterBlock(45, tabPage8, out groupBox45, out characterNameTextBox45, out hpTextBox45, out fpTextBox45, out moveTextBox45, out dodgeTextBox45,
                out setCharButton45, out lockCheckBox45, out energyReserveCheckBox45, out energyReserveLabel45,
                out hpDownTenButton45, out hpDownButton45, out curHPLabel45, out hpUpButton45, out hpUpTenButton45,
                out fpDownTenButton45, out fpDownButton45, out curFPLabel45, out fpUpButton45, out fpUpTenButton45,
                out curMoveLabel45, out curDodgeLabel45, out hpStatusLabel45, out fpStatusLabel45, out moveStatusLabel45, out timerButton45,
                setCharButton45_Click, lockCheckBox45_CheckedChanged, energyReserveCheckBox45_CheckedChanged,
                hpDownTenButton45_Click, hpDownButton45_Click, hpUpButton45_Click, hpUpTenButton45_Click,
                fpDownTenButton45_Click, fpDownButton45_Click, fpUpButton45_Click, fpUpTenButton45_Click, timerButton45_Click);
            InitializeCharacterBlock(46, tabPage8, out groupBox46, out characterNameTextBox46, out hpTextBox46, out fpTextBox46, out moveTextBox46, out dodgeTextBox46,
                out setCharButton46, out lockCheckBox46, out energyReserveCheckBox46, out energyReserveLabel46,
                out hpDownTenButton46, out hpDownButton46, out curHPLabel46, out hpUpButton46, out hpUpTenButton46,
                out fpDownTenButton46, out fpDownButton46, out curFPLabel46, out fpUpButton46, out fpUpTenButton46,
                out curMoveLabel46, out curDodgeLabel46, out hpStatusLabel46, out fpStatusLabel46, out moveStatusLabel46, out timerButton46,
                setCharButton46_Click, lockCheckBox46_CheckedChanged, energyReserveCheckBox46_CheckedChanged,
                hpDownTenButton46_Click, hpDownButton46_Click, hpUpButton46_Click, hpUpTenButton46_Click,
                fpDownTenButton46_Click, fpDownButton46_Click, fpUpButton46_Click, fpUpTenButton46_Click, timerButton46_Click);
            InitializeCharacterBlock(47, tabPage8, out groupBox47, out characterNameTextBox47, out hpTextBox47, out fpTextBox47, out moveTextBox47, out dodgeTextBox47,
                out setCharButton47, out lockCheckBox47, out energyReserveCheckBox47, out energyReserveLabel47,
                out hpDownTenButton47, out hpDownButton47, out curHPLabel47, out hpUpButton47, out hpUpTenButton47,
                out fpDownTenButton47, out fpDownButton47, out curFPLabel47, out fpUpButton47, out fpUpTenButton47,
                out curMoveLabel47, out curDodgeLabel47, out hpStatusLabel47, out fpStatusLabel47, out moveStatusLabel47, out timerButton47,
                setCharButton47_Click, lockCheckBox47_CheckedChanged, energyReserveCheckBox47_CheckedChanged,
                hpDownTenButton47_Click, hpDownButton47_Click, hpUpButton47_Click, hpUpTenButton47_Click,
                fpDownTenButton47_Click, fpDownButton47_Click, fpUpButton47_Click, fpUpTenButton47_Click, timerButton47_Click);
            InitializeCharacterBlock(48, tabPage8, out groupBox48, out characterNameTextBox48, out hpTextBox48, out fpTextBox48, out moveTextBox48, out dodgeTextBox48,
                out setCharButton48, out lockCheckBox48, out energyReserveCheckBox48, out energyReserveLabel48,
                out hpDownTenButton48, out hpDownButton48, out curHPLabel48, out hpUpButton48, out hpUpTenButton48,
                out fpDownTenButton48, out fpDownButton48, out curFPLabel48, out fpUpButton48, out fpUpTenButton48,
                out curMoveLabel48, out curDodgeLabel48, out hpStatusLabel48, out fpStatusLabel48, out moveStatusLabel48, out timerButton48,
                setCharButton48_Click, lockCheckBox48_CheckedChanged, energyReserveCheckBox48_CheckedChanged,
                hpDownTenButton48_Click, hpDownButton48_Click, hpUpButton48_Click, hpUpTenButton48_Click,
                fpDownTenButton48_Click, fpDownButton48_Click, fpUpButton48_Click, fpUpTenButton48_Click, timerButton48_Click);

            //
            // bottomLabels: short notes below the tabs
            //
            this.bottomLabel1 = FormLabel("bottomLabel1", "Enter a name, HP, FP, Move and Dodge, then press Set to start tracking.", 12, 586);
            this.bottomLabel2 = FormLabel("bottomLabel2", "Lock keeps the base values from being edited; Lock All does so for every character.", 12, 604);
            this.bottomLabel3 = FormLabel("bottomLabel3", "Energy Reserve: HP and FP stop at 0.", 12, 622);
            this.bottomLabel4 = FormLabel("bottomLabel4", "Count By sets the step of the outer buttons.", 12, 640);
            this.bottomLabel5 = FormLabel("bottomLabel5", "File > Save keeps every character for File > Load.", 12, 658);
            //
            // Form1
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(1250, 710);
            this.Controls.Add(this.toolStripContainer2);
            this.MainMenuStrip = this.menuStrip1;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Name = "Form1";
            this.Text = "GURPS HP & FP Tracker";
            this.resetTabNames(this, EventArgs.Empty);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer2.TopToolStripPanel.PerformLayout();
            this.toolStripContainer2.ContentPanel.ResumeLayout(false);
            this.toolStripContainer2.ContentPanel.PerformLayout();
            this.toolStripContainer2.ResumeLayout(false);
            this.toolStripContainer2.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Builds the block of one character on its tab page and hooks its handlers. Starting
        /// texts are those that Reset to Defaults writes. The energy reserve label lies where the
        /// name box is and stays hidden until its box is ticked.
        /// </summary>
        private void InitializeCharacterBlock(int number, TabPage tabPage, out GroupBox groupBox,
            out TextBox characterNameTextBox, out TextBox hpTextBox, out TextBox fpTextBox, out TextBox moveTextBox, out TextBox dodgeTextBox,
            out Button setCharButton, out CheckBox lockCheckBox, out CheckBox energyReserveCheckBox, out Label energyReserveLabel,
            out Button hpDownTenButton, out Button hpDownButton, out Label curHPLabel, out Button hpUpButton, out Button hpUpTenButton,
            out Button fpDownTenButton, out Button fpDownButton, out Label curFPLabel, out Button fpUpButton, out Button fpUpTenButton,
            out Label curMoveLabel, out Label curDodgeLabel, out Label hpStatusLabel, out Label fpStatusLabel, out Label moveStatusLabel, out Button timerButton,
            EventHandler setCharButton_Click, EventHandler lockCheckBox_CheckedChanged, EventHandler energyReserveCheckBox_CheckedChanged,
            EventHandler hpDownTenButton_Click, EventHandler hpDownButton_Click, EventHandler hpUpButton_Click, EventHandler hpUpTenButton_Click,
            EventHandler fpDownTenButton_Click, EventHandler fpDownButton_Click, EventHandler fpUpButton_Click, EventHandler fpUpTenButton_Click,
            EventHandler timerButton_Click)
        {
            string suffix = number.ToString("00");
            GroupBox box = new GroupBox();
            box.Name = "groupBox" + suffix;
            box.Text = "Character " + number;
            box.Location = new Point(6, 4 + (number - 1) % 6 * 78);
            box.Size = new Size(1208, 74);
            tabPage.Controls.Add(box);
            groupBox = box;

            T Add<T>(T control, string name, string text, int x, int y, int width) where T : Control
            {
                control.Name = name + suffix;
                control.Text = text;
                control.Location = new Point(x, y);
                control.Width = width;
                control.TabIndex = box.Controls.Count;
                if (control is Label label)
                {
                    label.TextAlign = ContentAlignment.MiddleCenter;
                }
                box.Controls.Add(control);
                return control;
            }

            characterNameTextBox = Add(new TextBox(), "characterNameTextBox", "Character " + suffix, 8, 18, 140);
            energyReserveLabel = Add(new Label(), "energyReserveLabel", "Energy Reserve", 8, 18, 140);
            energyReserveLabel.Visible = false;
            hpTextBox = Add(new TextBox(), "hpTextBox", "10", 156, 18, 40);
            fpTextBox = Add(new TextBox(), "fpTextBox", "10", 200, 18, 40);
            moveTextBox = Add(new TextBox(), "moveTextBox", "5", 244, 18, 40);
            dodgeTextBox = Add(new TextBox(), "dodgeTextBox", "8", 288, 18, 40);
            setCharButton = Add(new Button(), "setCharButton", "Set", 336, 16, 60);
            lockCheckBox = Add(new CheckBox(), "lockCheckBox", "Lock", 404, 16, 55);
            energyReserveCheckBox = Add(new CheckBox(), "energyReserveCheckBox", "Energy Reserve", 462, 16, 112);
            hpDownTenButton = Add(new Button(), "hpDownTenButton", "-" + upDownCountNumber, 580, 16, 42);
            hpDownButton = Add(new Button(), "hpDownButton", "-1", 624, 16, 36);
            curHPLabel = Add(new Label(), "curHPLabel", "10", 662, 16, 44);
            hpUpButton = Add(new Button(), "hpUpButton", "+1", 708, 16, 36);
            hpUpTenButton = Add(new Button(), "hpUpTenButton", "+" + upDownCountNumber, 746, 16, 42);
            fpDownTenButton = Add(new Button(), "fpDownTenButton", "-" + upDownCountNumber, 806, 16, 42);
            fpDownButton = Add(new Button(), "fpDownButton", "-1", 850, 16, 36);
            curFPLabel = Add(new Label(), "curFPLabel", "10", 888, 16, 44);
            fpUpButton = Add(new Button(), "fpUpButton", "+1", 934, 16, 36);
            fpUpTenButton = Add(new Button(), "fpUpTenButton", "+" + upDownCountNumber, 972, 16, 42);
            curMoveLabel = Add(new Label(), "curMoveLabel", "5", 1030, 16, 44);
            curDodgeLabel = Add(new Label(), "curDodgeLabel", "8", 1078, 16, 44);
            timerButton = Add(new Button(), "timerButton", "Timer", 1132, 16, 66);
            hpStatusLabel = Add(new Label(), "hpStatusLabel", "", 8, 46, 390);
            fpStatusLabel = Add(new Label(), "fpStatusLabel", "", 404, 46, 390);
            moveStatusLabel = Add(new Label(), "moveStatusLabel", "", 806, 46, 300);
            hpStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            fpStatusLabel.TextAlign = ContentAlignment.MiddleLeft;
            moveStatusLabel.TextAlign = ContentAlignment.MiddleLeft;

            setCharButton.Click += setCharButton_Click;
            lockCheckBox.CheckedChanged += lockCheckBox_CheckedChanged;
            energyReserveCheckBox.CheckedChanged += energyReserveCheckBox_CheckedChanged;
            hpDownTenButton.Click += hpDownTenButton_Click;
            hpDownButton.Click += hpDownButton_Click;
            hpUpButton.Click += hpUpButton_Click;
            hpUpTenButton.Click += hpUpTenButton_Click;
            fpDownTenButton.Click += fpDownTenButton_Click;
            fpDownButton.Click += fpDownButton_Click;
            fpUpButton.Click += fpUpButton_Click;
            fpUpTenButton.Click += fpUpTenButton_Click;
            timerButton.Click += timerButton_Click;
        }

        #endregion
    }
}
