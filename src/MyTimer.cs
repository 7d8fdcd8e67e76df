/*
 * Runs a one-second Windows Forms timer that counts elapsed seconds and shows them as mm:ss, both
 * in a large label and in the window title ahead of the typed name. Start/Stop toggles the timer,
 * Reset zeroes the count without stopping it, and editing the name rewrites the title at once.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GURPS_HP_and_FP_Tracker
{
    /// <summary>
    /// A stopwatch window. Each one counts on its own, so several may run at once. The title
    /// reads "mm:ss - name", the same form that its callers set when they open it.
    /// </summary>
    public partial class MyTimer : Form
    {
        private System.ComponentModel.IContainer components = null;
        public TextBox nameTextBox;
        private Label timeLabel;
        private Button startStopButton;
        private Button resetButton;
        private Timer secondTimer;

        /// <summary>
        /// Minutes are not wrapped, so 3725 seconds shows as 62:05.
        /// </summary>
        private int elapsedSeconds = 0;

        public MyTimer()
        {
            InitializeComponent();
        }

        private void secondTimer_Tick(object sender, EventArgs e)
        {
            elapsedSeconds++;
            updateTime(sender, e);
        }

        private void startStopButton_Click(object sender, EventArgs e)
        {
            // Stopping keeps the count, so Start resumes from it.
            secondTimer.Enabled = !secondTimer.Enabled;
            startStopButton.Text = secondTimer.Enabled ? "Stop" : "Start";
        }

        private void resetButton_Click(object sender, EventArgs e)
        {
            elapsedSeconds = 0;
            updateTime(sender, e);
        }

        private void updateTime(object sender, EventArgs e)
        {
            // For example, 125 seconds gives 02:05.
            string time = (elapsedSeconds / 60).ToString("00") + ":" + (elapsedSeconds % 60).ToString("00");
            timeLabel.Text = time;
            Text = time + " - " + nameTextBox.Text;
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the timer, so disposing the form disposes the timer too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.nameTextBox = new TextBox();
            this.timeLabel = new Label();
            this.startStopButton = new Button();
            this.resetButton = new Button();
            this.secondTimer = new Timer(this.components);
            this.SuspendLayout();
            //
            // nameTextBox
            //
            this.nameTextBox.Name = "nameTextBox";
            this.nameTextBox.Location = new Point(12, 12);
            this.nameTextBox.Size = new Size(196, 20);
            this.nameTextBox.TextChanged += this.updateTime;
            //
            // timeLabel
            //
            this.timeLabel.Name = "timeLabel";
            this.timeLabel.Font = new Font(this.Font.FontFamily, 20F, FontStyle.Bold);
            this.timeLabel.Location = new Point(12, 38);
            this.timeLabel.Size = new Size(196, 40);
            this.timeLabel.Text = "00:00";
            this.timeLabel.TextAlign = ContentAlignment.MiddleCenter;
            //
            // startStopButton
            //
            this.startStopButton.Name = "startStopButton";
            this.startStopButton.Location = new Point(12, 84);
            this.startStopButton.Size = new Size(94, 23);
            this.startStopButton.Text = "Start";
            this.startStopButton.Click += this.startStopButton_Click;
            //
            // resetButton
            //
            this.resetButton.Name = "resetButton";
            this.resetButton.Location = new Point(114, 84);
            this.resetButton.Size = new Size(94, 23);
            this.resetButton.Text = "Reset";
            this.resetButton.Click += this.resetButton_Click;
            //
            // secondTimer
            //
            this.secondTimer.Interval = 1000;
            this.secondTimer.Tick += this.secondTimer_Tick;
            //
            // MyTimer
            //
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(220, 119);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.timeLabel);
            this.Controls.Add(this.startStopButton);
            this.Controls.Add(this.resetButton);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "MyTimer";
            this.Text = "00:00 - ";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
