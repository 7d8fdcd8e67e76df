/*
 * Shows a small dialog with a text box. OK or Enter passes the text through WriteToTextbox to the
 * Form1 given at construction and closes the dialog; Cancel, Escape or closing the window discard
 * the text.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    /// <summary>
    /// Asks for a new tab name and hands it to the main form, which knows the tab to rename.
    /// </summary>
    public partial class RenameTabForm : Form
    {
        private Form1 form;
        private TextBox tabNameTextBox;
        private Button okButton;
        private Button cancelButton;

        public RenameTabForm(Form1 form)
        {
            InitializeComponent();
            this.form = form;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The text is passed as typed, even when empty.
            form.WriteToTextbox(tabNameTextBox.Text);
            this.Close();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.tabNameTextBox = new TextBox();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            //
            // tabNameTextBox
            //
            this.tabNameTextBox.Name = "tabNameTextBox";
            this.tabNameTextBox.Location = new Point(12, 12);
            this.tabNameTextBox.Size = new Size(236, 20);
            //
            // okButton
            //
            this.okButton.Name = "okButton";
            this.okButton.Location = new Point(92, 40);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            //
            // cancelButton
            //
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Location = new Point(173, 40);
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += this.cancelButton_Click;
            //
            // RenameTabForm
            //
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(260, 75);
            this.Controls.Add(this.tabNameTextBox);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RenameTabForm";
            this.Text = "Rename Tab";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
