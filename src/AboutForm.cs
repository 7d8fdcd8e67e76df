/*
 * Shows a fixed dialog with a description label and an OK button that closes it. OK is the accept
 * button, so Enter also closes it, and the doubled ampersand displays as one.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    /// <summary>
    /// Names the program and what it is for.
    /// </summary>
    public partial class AboutForm : Form
    {
        private Label aboutLabel;
        private Button okButton;

        public AboutForm()
        {
            InitializeComponent();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void InitializeComponent()
        {
            this.aboutLabel = new Label();
            this.okButton = new Button();
            this.SuspendLayout();
            //
            // aboutLabel
            //
            this.aboutLabel.Name = "aboutLabel";
            this.aboutLabel.Location = new Point(12, 12);
            this.aboutLabel.Size = new Size(296, 70);
            this.aboutLabel.Text = "GURPS HP && FP Tracker\n\nTracks Hit Points, Fatigue Points, Move and Dodge for up to 48 characters, six to a tab.";
            //
            // okButton
            //
            this.okButton.Name = "okButton";
            this.okButton.Location = new Point(233, 88);
            this.okButton.Size = new Size(75, 23);
            this.okButton.Text = "OK";
            this.okButton.Click += this.okButton_Click;
            //
            // AboutForm
            //
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(320, 123);
            this.Controls.Add(this.aboutLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AboutForm";
            this.Text = "About";
            this.ResumeLayout(false);
        }
    }
}
