/*
 * Lets a user view, test and save the SQL Server connection settings kept in the application's
 * appSettings. On load, the form copies the "Data Source", "initial catalog", "User ID",
 * "Password" and "Integrated Security" keys into its text boxes and radio buttons. Testconnecting
 * builds a connection string from those controls through GetConnectString and opens a connection
 * to prove them. The OK button writes the values back only after a test succeeds. The radio
 * buttons switch the user and password boxes on or off through EnableCtrls.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

using MISLib.BaseClass;

namespace MISLib
{
    public class SqlServerSetupForm:BaseForm
    {
        #region 界面布局的控件

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tebDataSource;
        private System.Windows.Forms.TextBox tebServerPwd;
        private System.Windows.Forms.TextBox tebServerName;
        private System.Windows.Forms.TextBox tebSourceName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private RadioButton rbWindows;
        private RadioButton rbSqlServer;
        protected DevComponents.DotNetBar.ButtonX TestConneting;
        protected DevComponents.DotNetBar.ButtonX btnOk;
        protected DevComponents.DotNetBar.ButtonX btnChange;
        protected System.Windows.Forms.Label label3;

        #endregion

        #region 控件初始化

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new Label();
            label4 = new Label();
            label5 = new Label();
            tebDataSource = new TextBox();
            tebServerPwd = new TextBox();
            tebServerName = new TextBox();
            tebSourceName = new TextBox();
            label2 = new Label();
            TestConneting = new DevComponents.DotNetBar.ButtonX();
            btnOk = new DevComponents.DotNetBar.ButtonX();
            btnChange = new DevComponents.DotNetBar.ButtonX();
            label3 = new Label();
            label6 = new Label();
            rbWindows = new RadioButton();
            rbSqlServer = new RadioButton();
            SuspendLayout();
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(27, 18);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 0;
            label1.Text = "服务器名：";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(27, 123);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(65, 12);
            label4.TabIndex = 3;
            label4.Text = "账    号：";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(27, 164);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(65, 12);
            label5.TabIndex = 4;
            label5.Text = "密    码：";
            // 
            // tebDataSource
            // 
            tebDataSource.Location = new System.Drawing.Point(98, 17);
            tebDataSource.Name = "tebDataSource";
            tebDataSource.Size = new System.Drawing.Size(241, 21);
            tebDataSource.TabIndex = 1;
            // 
            // tebServerPwd
            // 
            tebServerPwd.Location = new System.Drawing.Point(98, 160);
            tebServerPwd.Name = "tebServerPwd";
            tebServerPwd.Size = new System.Drawing.Size(241, 21);
            tebServerPwd.TabIndex = 4;
            tebServerPwd.UseSystemPasswordChar = true;
            // 
            // tebServerName
            // 
            tebServerName.Location = new System.Drawing.Point(98, 120);
            tebServerName.Name = "tebServerName";
            tebServerName.Size = new System.Drawing.Size(241, 21);
            tebServerName.TabIndex = 3;
            // 
            // tebSourceName
            // 
            tebSourceName.Location = new System.Drawing.Point(98, 57);
            tebSourceName.Name = "tebSourceName";
            tebSourceName.Size = new System.Drawing.Size(241, 21);
            tebSourceName.TabIndex = 2;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(27, 59);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(65, 12);
            label2.TabIndex = 1;
            label2.Text = "数据库名：";
            // 
            // TestConneting
            // 
            TestConneting.AccessibleRole = AccessibleRole.PushButton;
            TestConneting.AllowDrop = true;
            TestConneting.BackColor = Color.Transparent;
            TestConneting.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            TestConneting.Location = new System.Drawing.Point(134, 217);
            TestConneting.Name = "TestConneting";
            TestConneting.Size = new System.Drawing.Size(66, 23);
            TestConneting.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            TestConneting.TabIndex = 5;
            TestConneting.Text = "测试链接";
            TestConneting.Click += new System.EventHandler(TestConneting_Click);
            // 
            // btnOk
            // 
            btnOk.AccessibleRole = AccessibleRole.PushButton;
            btnOk.BackColor = Color.Transparent;
            btnOk.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnOk.Location = new System.Drawing.Point(211, 217);
            btnOk.Name = "btnOk";
            btnOk.Size = new System.Drawing.Size(59, 23);
            btnOk.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnOk.TabIndex = 6;
            btnOk.Text = "确 定";
            btnOk.Click += new System.EventHandler(btnOk_Click);
            // 
            // btnChange
            // 
            btnChange.AccessibleRole = AccessibleRole.PushButton;
            btnChange.BackColor = Color.Transparent;
            btnChange.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            btnChange.Location = new System.Drawing.Point(284, 217);
            btnChange.Name = "btnChange";
            btnChange.Size = new System.Drawing.Size(55, 23);
            btnChange.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            btnChange.TabIndex = 7;
            btnChange.Text = "取 消";
            btnChange.Click += new System.EventHandler(btnChange_Click);
            // 
            // label3
            // 
            label3.BorderStyle = BorderStyle.Fixed3D;
            label3.Location = new System.Drawing.Point(2, 207);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(367, 1);
            label3.TabIndex = 8;
            label3.Text = "密    码：";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new Point(27, 90);
            label6.Name = "label6";
            label6.Size = new Size(71, 12);
            label6.TabIndex = 1;
            label6.Text = "认证方式 ：";
            // 
            // rbWindows
            // 
            rbWindows.AutoSize = true;
            rbWindows.Location = new Point(98, 90);
            rbWindows.Name = "rbWindows";
            rbWindows.Size = new Size(89, 16);
            rbWindows.TabIndex = 9;
            rbWindows.Text = "Windows认证";
            rbWindows.UseVisualStyleBackColor = true;
            rbWindows.CheckedChanged += new System.EventHandler(rbWindows_CheckedChanged);
            // 
            // rbSqlServer
            // 
            rbSqlServer.AutoSize = true;
            rbSqlServer.Checked = true;
            rbSqlServer.Location = new Point(211, 88);
            rbSqlServer.Name = "rbSqlServer";
            rbSqlServer.Size = new Size(107, 16);
            rbSqlServer.TabIndex = 9;
            rbSqlServer.TabStop = true;
            rbSqlServer.Text = "SQL Server认证";
            rbSqlServer.UseVisualStyleBackColor = true;
            rbSqlServer.CheckedChanged += new System.EventHandler(rbWindows_CheckedChanged);
            // 
            // SetServerForm
            // 
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(369, 264);
            Controls.Add(rbSqlServer);
            Controls.Add(rbWindows);
            Controls.Add(label3);
            Controls.Add(btnChange);
            Controls.Add(btnOk);
            Controls.Add(TestConneting);
            Controls.Add(tebServerName);
            Controls.Add(tebServerPwd);
            Controls.Add(tebSourceName);
            Controls.Add(tebDataSource);
            Controls.Add(label5);
            Controls.Add(label4);
            Controls.Add(label6);
            Controls.Add(label2);
            Controls.Add(label1);
            MaximizeBox = false;
            Name = "SetServerForm";
            Text = "数据库配置";
            Load += new System.EventHandler(SetServer_Load);
            Shown += new System.EventHandler(SetServerForm_Shown);
            ResumeLayout(false);
            PerformLayout();

        }

        private System.ComponentModel.IContainer components = null;

        #endregion

        //是否测试成功
        private bool istest = false;
        public SqlServerSetupForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// 关闭窗口操作;
        /// </summary>
        private void btnChange_Click(object sender, System.EventArgs e)
        {
            this.Close ();
        }


        //窗口装载事件
        private void SetServer_Load(object sender, System.EventArgs e)
        {
            OnLoad();
        }

        /// <summary>
        /// 界面load调用方法
        /// </summary>
        protected virtual void OnLoad()
        {
            // A key missing from appSettings comes back null, which leaves its box empty.
            tebDataSource.Text = ConfigurationManager .AppSettings ["Data Source"] ;
            tebSourceName.Text = ConfigurationManager.AppSettings["initial catalog"];
            tebServerName.Text = ConfigurationManager.AppSettings["User ID"];
            tebServerPwd.Text=ConfigurationManager.AppSettings["Password"];   
            string wayToCheck = ConfigurationManager.AppSettings["Integrated Security"];
            // Only the stored value "0" selects Windows sign-in. A missing key or any other value,
            // such as "1", falls back to SQL Server sign-in.
            rbWindows.Checked = wayToCheck != null && wayToCheck == "0";
            rbSqlServer.Checked = !rbWindows.Checked;
            // Setting Checked above may already raise CheckedChanged, but this call keeps the
            // boxes correct even when neither radio state changed.
            EnableCtrls();
        }

        /// <summary>
        /// 设置初始服务器方法
        /// </summary>
        private void btnOk_Click(object sender, System.EventArgs e)
        {
            // A failed test has already shown its own notice, so the handler only stops here.
            if (!Testconnecting())
            {
                // Keeping DialogResult at None leaves the modal dialog open so the entries can be
                // corrected.
                this.DialogResult = DialogResult.None;
                return;
            }
            Cneop.Util.SetConfigure.GetConfigureInstance().UpdateAppSetting("Data Source", tebDataSource.Text);
            Cneop.Util.SetConfigure.GetConfigureInstance().UpdateAppSetting("initial catalog", tebSourceName.Text);
            Cneop.Util.SetConfigure.GetConfigureInstance().UpdateAppSetting("User ID", tebServerName.Text);
            Cneop.Util.SetConfigure.GetConfigureInstance().UpdateAppSetting("Password", tebServerPwd.Text);
            // Writes "0" for Windows sign-in and "1" for SQL Server sign-in, the same mapping
            // OnLoad reads back. The user and password are saved in either mode.
            Cneop.Util.SetConfigure.GetConfigureInstance().UpdateAppSetting("Integrated Security", rbWindows.Checked ? "0" : "1");
            this.DialogResult = DialogResult.OK;
        }

        //测试连接
        private void TestConneting_Click(object sender, System.EventArgs e)
        {
            if (Testconnecting())
            {
                Cneop.Util.ShowNotice.ShowInfo("成功连接到数据服务器!");
            }
        }
        /// <summary>
        /// Returns false without connecting if any CheckUtil.isEmpty check fails. The user ID is
        /// checked only when SQL Server sign-in is chosen.
        /// </summary>
        public virtual bool Testconnecting()
        {
            //要输入数据源，数据库名，用户名，密码
            if (!Cneop.Util.CheckUtil.isEmpty(tebDataSource, "服务器名"))
            {
                return false;
            }
            if (!Cneop.Util.CheckUtil.isEmpty(tebSourceName, "数据库文件"))
            {
                return false;
            }
            // The password is never checked, so an empty password is still tried against the
            // server.
            if (rbSqlServer.Checked && !Cneop.Util.CheckUtil.isEmpty(tebServerName, "用户名"))
            {
                return false;
            }
            System.Data.SqlClient.SqlConnection conn = null;
            try
            {
                // The constructor can throw on a malformed string before conn is assigned, which
                // is why the finally block tests for null.
                conn = new System.Data.SqlClient.SqlConnection(GetConnectString());
                conn.Open();
                istest = true;
            }
            catch
            {
                // Every exception, from an unknown server to a refused login, ends with this same
                // message.
                Cneop.Util.ShowNotice.ShowInfo("你输入的信息有误，请咨询数据库服务器管理员后再输入！");
                istest = false;
            }
            finally
            {
                // Runs whether or not Open succeeded, so a connection opened only for the test is
                // never left open.
                if (conn != null) conn.Close();
            }
            return istest;
        }


        /// <summary>
        /// 获取连接字符串
        /// </summary>
        /// <returns></returns>
        public string GetConnectString()
        {
            var builder = new System.Data.SqlClient.SqlConnectionStringBuilder();
            builder.DataSource = tebDataSource.Text;
            builder.InitialCatalog = tebSourceName.Text;
            // Example: with Windows sign-in, server "db1" and catalog "Sales" give "Data
            // Source=db1;Initial Catalog=Sales;Integrated Security=True", and the user and
            // password boxes are ignored.
            if (rbWindows.Checked)
            {
                builder.IntegratedSecurity = true;
            }
            else
            {
                builder.UserID = tebServerName.Text;
                builder.Password = tebServerPwd.Text;
            }
            return builder.ConnectionString;
        }

        /// <summary>
        /// Both radio buttons share this handler, so a change to either one refreshes the enabled
        /// state of the user and password boxes.
        /// </summary>
        private void rbWindows_CheckedChanged(object sender, EventArgs e)
        {
            EnableCtrls();
        }

        /// <summary>
        /// The password box copies the user box, so the two are enabled together, and only for SQL
        /// Server sign-in.
        /// </summary>
        private void EnableCtrls()
        {
            tebServerName.Enabled = !rbWindows.Checked;
            tebServerPwd.Enabled = tebServerName.Enabled;
        }

        private void SetServerForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
