using System;
using System.Data;
using DataCollect.CCL;
using LinkApp.Base;

namespace app
{
    /// <summary>
    /// 注册登录: account and password against the sign-in server; on success the session is filled.
    /// </summary>
    public partial class SubFormLicense : DevExpress.XtraEditors.XtraForm
    {
        private string m_Prid;

        public bool IsLogin { get; private set; }

        public SubFormLicense(string prid, string account, string password)
        {
            InitializeComponent();
            m_userCCL = new UserCCL();
            m_Prid = prid;
            textEdit1.Text = account;
            textEdit2.Text = password;
        }

        private void bstBtn1_Click(object sender, EventArgs e)
        {
            DataRow row = m_userCCL.DoLogin(textEdit1.Text, textEdit2.Text);
            if (row == null) {
                label1.Text = "帐号或密码错误";
                return;
            }
            StaticData.ACCOUNT = textEdit1.Text;
            StaticData.PASSWORD = textEdit2.Text;
            StaticData.JD_PRID = Convert.ToString(row["prid"]);
            StaticData.VIPLEFTTIME = (DateTime)row["vipend"];
            StaticData.VIPEXPIRE = StaticData.VIPLEFTTIME < DateTime.Now;
            StaticData.HASLOGINOK = true;
            Resources.MyStyle.GetInstance().SetUserName(Convert.ToString(row["name"]));
            IsLogin = true;
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.bstBtn1 = new dalmetia.BstBtn();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            this.labelControl1.Location = new System.Drawing.Point(20, 23);
            this.labelControl1.Text = "帐号";
            this.textEdit1.Location = new System.Drawing.Point(70, 20);
            this.textEdit1.Size = new System.Drawing.Size(200, 20);
            this.labelControl2.Location = new System.Drawing.Point(20, 53);
            this.labelControl2.Text = "密码";
            this.textEdit2.Location = new System.Drawing.Point(70, 50);
            this.textEdit2.Size = new System.Drawing.Size(200, 20);
            this.textEdit2.UseSystemPasswordChar = true;
            this.bstBtn1.Location = new System.Drawing.Point(70, 84);
            this.bstBtn1.Size = new System.Drawing.Size(100, 26);
            this.bstBtn1.Text = "登录";
            this.bstBtn1.Click += new System.EventHandler(this.bstBtn1_Click);
            this.label1.Location = new System.Drawing.Point(20, 120);
            this.label1.Size = new System.Drawing.Size(250, 20);
            this.ClientSize = new System.Drawing.Size(300, 150);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.textEdit1);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.textEdit2);
            this.Controls.Add(this.bstBtn1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SubFormLicense";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = FrmMain.XPageNameSpace.Name_注册登录;
            this.ResumeLayout(false);
        }
    }
}
