/*
 * Bottom status strip that shows a version string, one coloured log line with the time it was set,
 * and that line as a tooltip. LogMsg (tomato red) and VipEndTime (black) both route to SetLog,
 * marshalling to the UI thread with BeginInvoke when set from another thread. Clicking the log
 * label opens OfficeUrl through Help.ShowHelp. If that fails, the exception message comes back
 * through LogMsg into the same label.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace dalmetia
{
    public class BottomWidget : UserControl
    {
        public BottomWidget()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Write-only and not marshalled, so it must be set on the UI thread.
        /// </summary>
        public string VersionStr { set { this.lblVersion.Text = value; } }
        /// <summary>
        /// Shown in tomato red; callers on other threads are marshalled to the UI thread.
        /// </summary>
        public string LogMsg
        {
            set
            {
                // Calls from a thread other than the widget's own are marshalled to it.
                if (this.InvokeRequired)
                {
                    // BeginInvoke only posts the call, so the label updates after this setter has
                    // returned.
                    this.BeginInvoke(new MethodInvoker(delegate { SetLog(value, Color.Tomato); }));
                }
                else
                {
                    SetLog(value, Color.Tomato);
                }
            }
        }
        /// <summary>
        /// Shares the single log label with LogMsg, so whichever setter runs last replaces the
        /// other's text.
        /// </summary>
        public string VipEndTime
        {
            set
            {
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new MethodInvoker(delegate { SetLog(value, Color.Black); }));
                }
                else
                {
                    SetLog(value, Color.Black);
                }
            }
        }
        public string OfficeUrl { get; set; }
        public event EventHandler Minimized;
        public event EventHandler Restoring;
        /// <summary>
        /// Replaces any earlier message and stamps the current local time in long time format. The
        /// tooltip is set on the widget itself, not on the label. It touches controls directly, so
        /// off-thread callers must go through the marshalling setters.
        /// </summary>
        public void SetLog(string msg, Color colour)
        {
            this.lblLog.Text = msg;
            this.lblLog.ForeColor = colour;
            this.lblTime.Text = DateTime.Now.ToLongTimeString();
            this.toolTip1.SetToolTip(this, msg);
        }

        private void lblLog_Click(object sender, EventArgs e)
        {
            // A null or empty URL makes the click do nothing.
            if (string.IsNullOrEmpty(OfficeUrl))
                return;
            try
            {
                Help.ShowHelp(this.ParentForm, OfficeUrl);
            }
            catch (Exception ex)
            {
                // Going through LogMsg shows the error in tomato red in the same label the user
                // clicked.
                LogMsg = ex.Message;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // The container owns toolTip1, which is released here.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lblVersion;
        private System.Windows.Forms.ToolStripStatusLabel lblLog;
        private System.Windows.Forms.ToolStripStatusLabel lblTime;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolTip toolTip1;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lblVersion = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblLog = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblVersion,
            this.lblLog,
            this.lblTime,
            this.toolStripStatusLabel1,
            this.toolStripStatusLabel2,
            this.toolStripStatusLabel3,
            this.toolStripStatusLabel4,
            this.toolStripStatusLabel5});
            this.statusStrip1.Name = "statusStrip1";
            this.lblVersion.Name = "lblVersion";
            this.lblLog.Name = "lblLog";
            this.lblLog.Click += new System.EventHandler(this.lblLog_Click);
            this.lblTime.Name = "lblTime";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.Controls.Add(this.statusStrip1);
            this.Name = "BottomWidget";
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
