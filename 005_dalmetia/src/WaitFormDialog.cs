/*
 * A borderless progress form that shows a caption and a description while it runs an async job.
 * OpenWaitFormDialog creates the form, stores the texts and the job in an SCrossPageData, and
 * shows the form without blocking. The Load handler copies the texts into the progress panel,
 * awaits the job with the form itself as argument, and closes the form when the job ends or
 * throws. While the job runs it can call BestSetDesc, which stores the new description and applies
 * it to the panel on the form's UI thread through Invoke. With no job, the form closes right after
 * loading.
 */
using System;
using System.Threading.Tasks;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace dalmetia
{
    public class WaitFormDialog : XtraForm
    {
        /// <summary>
        /// Holds the data the Load handler consumes. BestSetDesc also rewrites sDesc, so it always
        /// holds the latest description.
        /// </summary>
        public class SCrossPageData
        {
            public string sCaption { get; set; }
            public string sDesc { get; set; }
            public Func<WaitFormDialog, Task> actDoing { get; set; }
        }

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        /// <summary>
        /// The constructor is protected, so outside code obtains instances through
        /// OpenWaitFormDialog.
        /// </summary>
        protected WaitFormDialog()
        {
            InitializeComponent();
        }
        
        /// <summary>
        /// 如果正在执行，还可以接受信息传递
        /// </summary>
        public SCrossPageData CrossPageData
        {
            get
            {
                return m_CrossPageData;
            }
            set
            {
                m_CrossPageData = value;
            }
        }
        
        private SCrossPageData m_CrossPageData;
        // 页面加载
        private async void WaitFormDialog_Load(object sender, EventArgs e)
        {
            try
            {
                // If no data was set, the panel keeps the designer texts and the form closes at
                // once.
                if (m_CrossPageData != null)
                {
                    progressPanel1.Caption = m_CrossPageData.sCaption;
                    progressPanel1.Description = m_CrossPageData.sDesc;
                    if (m_CrossPageData.actDoing != null)
                    {
                        // The await resumes on the UI thread's synchronization context, so the
                        // Close in finally also runs on the UI thread.
                        await m_CrossPageData.actDoing(this);
                    }
                }
            }
            finally
            {
                // Close runs also when actDoing fails; its exception still propagates out of this
                // async void handler.
                Close();
            }
        }
        /// <summary>
        /// 设定标题
        /// </summary>
        /// <param name="vNewCaption"></param>
        protected void SetCaption(string vNewCaption)
        {
            // SetCaption and SetDesc change the panel directly, so they must run on the UI thread.
            progressPanel1.Caption = vNewCaption;
        }
        /// <summary>
        /// 设定描述
        /// </summary>
        /// <param name="vDesc"></param>
        protected void SetDesc(string vDesc)
        {
            progressPanel1.Description = vDesc;
        }
        /// <summary>
        /// 在执行过程中改变描述
        /// </summary>
        /// <param name="a_desc"></param>
        public void BestSetDesc(string a_desc)
        {
            // CrossPageData must already be set, as OpenWaitFormDialog does. Once the form is
            // closed and disposed, the text is still stored but the UI update is skipped.
            m_CrossPageData.sDesc = a_desc;
            if (!this.IsDisposed)
            {
                // Invoke blocks the calling thread until the UI thread has applied the
                // description. When called from the UI thread, it runs the update directly.
                this.Invoke(new Action(() =>
                {
                    SetDesc(m_CrossPageData.sDesc);
                }));
            }
        }
        
        /// <summary>
        /// 打开一个等待界面,如果不传vfunc而直接使用，只是一个简单的等待界面
        /// </summary>
        /// <param name="vfunc"></param>
        /// <param name="vCaption"></param>
        /// <param name="vDesc"></param>
        /// <param name="bReserved"></param>
        /// <returns></returns>
        public static WaitFormDialog OpenWaitFormDialog(Func<WaitFormDialog, Task> vfunc, string vCaption = "请等待",
            string vDesc = "正在加载中...", bool bReserved = false)
        {
            WaitFormDialog target = new WaitFormDialog();
            target.CrossPageData = new SCrossPageData()
            {
                sCaption = vCaption,
                sDesc = vDesc,
                actDoing = vfunc,
            };
            // Show returns without waiting for the job. Load fires during Show, and the async
            // handler returns at its first await, so the caller gets the form while the job may
            // still be running.
            target.Show();
            return target;
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This wires WaitFormDialog_Load, the only place that starts the job. The form has no
        /// border and no control box, so only code closes it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = null;
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Appearance.Options.UseTextOptions = true;
            this.progressPanel1.Appearance.TextOptions.Trimming =
                System.Drawing.StringTrimming.EllipsisCharacter;
            this.progressPanel1.AppearanceCaption.ForeColor = System.Drawing.Color.Green;
            this.progressPanel1.AppearanceCaption.Options.UseTextOptions = true;
            this.progressPanel1.AppearanceCaption.TextOptions.Trimming =
                System.Drawing.StringTrimming.EllipsisCharacter;
            this.progressPanel1.AppearanceDescription.ForeColor =
                System.Drawing.Color.DarkGreen;
            this.progressPanel1.AppearanceDescription.Options.UseTextOptions = true;
            this.progressPanel1.AppearanceDescription.TextOptions.Trimming =
                System.Drawing.StringTrimming.EllipsisCharacter;
            this.progressPanel1.Caption = "Please wait";
            this.progressPanel1.Description = "Waiting".Replace("&", "&&");
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Location = new System.Drawing.Point(0, 0);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(552, 52);
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseTextOptions = true;
            this.Appearance.TextOptions.Trimming =
                System.Drawing.StringTrimming.EllipsisCharacter;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(552, 52);
            this.ControlBox = false;
            this.Controls.Add(this.progressPanel1);
            this.FormBorderStyle =
                System.Windows.Forms.FormBorderStyle.None;
            this.Name = "WaitFormDialog";
            this.StartPosition =
                System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.WaitFormDialog_Load);
            this.ResumeLayout(false);
        }
    }
}
