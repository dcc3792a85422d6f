using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Cneop.Util;
using Xunit;

namespace MISLib.Tests
{
    public class SqlServerSetupFormTests : IDisposable
    {
        const string Failure = "你输入的信息有误，请咨询数据库服务器管理员后再输入！";
        /// <summary>
        /// Static initialisation runs once for the class, so all the tests share one login server
        /// and one port.
        /// </summary>
        static readonly int Port = StartLoginServer();
        readonly string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
        readonly string original;

        public SqlServerSetupFormTests()
        {
            // xUnit creates a new instance for each test, so every test restores exactly the text
            // it found.
            this.original = File.ReadAllText(this.file);
        }

        public void Dispose()
        {
            File.WriteAllText(this.file, this.original);
        }

        /// <summary>
        /// Runs the SQL Server login stand-in in this process on a free port, knowing MIS, sa and mis123.
        /// </summary>
        static int StartLoginServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            new Thread(() => SqlServerStub.Program.Main(new[] { port.ToString(), "MIS", "sa", "mis123" })) { IsBackground = true }.Start();
            // Retries every 50 ms until the listener accepts. The filter catches the failures for
            // i from 0 to 99, so after about five seconds of sleeping, the 101st failure escapes
            // and the class cannot start.
            for (int i = 0; ; i++)
            {
                try
                {
                    using (new TcpClient("127.0.0.1", port))
                    {
                        return port;
                    }
                }
                catch (SocketException) when (i < 100)
                {
                    Thread.Sleep(50);
                }
            }
        }

        /// <summary>
        /// Writes the five appSettings the dialog loads, then shows it as the example does.
        /// </summary>
        static SqlServerSetupForm Open(string catalog, string user, string password, string integratedSecurity)
        {
            // "host,port" is how a SQL Server connection string gives a port. Each call saves the
            // file and refreshes the section, so the dialog created below reads all five values.
            SetConfigure.GetConfigureInstance().UpdateAppSetting("Data Source", "127.0.0.1," + Port);
            SetConfigure.GetConfigureInstance().UpdateAppSetting("initial catalog", catalog);
            SetConfigure.GetConfigureInstance().UpdateAppSetting("User ID", user);
            SetConfigure.GetConfigureInstance().UpdateAppSetting("Password", password);
            SetConfigure.GetConfigureInstance().UpdateAppSetting("Integrated Security", integratedSecurity);
            SqlServerSetupForm form = new SqlServerSetupForm();
            form.Show();
            return form;
        }

        static T Get<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls[name];
        }

        [Fact]
        public void Load_FillsTheBoxesAndTheSignInFromAppSettings()
        {
            using (SqlServerSetupForm form = Open("MIS", "sa", "mis123", "1"))
            {
                Assert.Equal("127.0.0.1," + Port, Get<TextBox>(form, "tebDataSource").Text);
                Assert.Equal("MIS", Get<TextBox>(form, "tebSourceName").Text);
                Assert.Equal("sa", Get<TextBox>(form, "tebServerName").Text);
                Assert.Equal("mis123", Get<TextBox>(form, "tebServerPwd").Text);
                // "1" selects SQL Server sign-in with user and password, and "0" selects Windows
                // sign-in, as the next block shows.
                Assert.True(Get<RadioButton>(form, "rbSqlServer").Checked);
                Assert.True(Get<TextBox>(form, "tebServerName").Enabled);
            }
            using (SqlServerSetupForm form = Open("MIS", "sa", "mis123", "0"))
            {
                Assert.True(Get<RadioButton>(form, "rbWindows").Checked);
                Assert.False(Get<TextBox>(form, "tebServerName").Enabled);
                Assert.False(Get<TextBox>(form, "tebServerPwd").Enabled);
            }
            // 首次运行：配置文件里只有服务器名
            File.WriteAllText(this.file, this.original);
            // After the original text is written back, only the server name is set. The other
            // boxes therefore come up empty, and SQL Server sign-in is selected by default.
            SetConfigure.GetConfigureInstance().UpdateAppSetting("Data Source", "127.0.0.1," + Port);
            using (SqlServerSetupForm form = new SqlServerSetupForm())
            {
                form.Show();
                Assert.False(form.IsDisposed);
                Assert.Equal("127.0.0.1," + Port, Get<TextBox>(form, "tebDataSource").Text);
                Assert.Equal("", Get<TextBox>(form, "tebSourceName").Text);
                Assert.Equal("", Get<TextBox>(form, "tebServerName").Text);
                Assert.Equal("", Get<TextBox>(form, "tebServerPwd").Text);
                Assert.True(Get<RadioButton>(form, "rbSqlServer").Checked);
            }
        }

        [Fact]
        public void SignInSwitch_GivesUserAndPasswordOnlyToSqlServerSignIn()
        {
            using (SqlServerSetupForm form = Open("MIS", "sa", "mis123", "1"))
            {
                Get<RadioButton>(form, "rbWindows").PerformClick();
                Assert.False(Get<TextBox>(form, "tebServerName").Enabled);
                Assert.False(Get<TextBox>(form, "tebServerPwd").Enabled);
                // Under Windows sign-in, the connection string carries Integrated Security=True
                // and leaves out User ID and Password, even though the boxes still hold sa and
                // mis123.
                Assert.Equal("Data Source=127.0.0.1," + Port + ";Initial Catalog=MIS;Integrated Security=True", form.GetConnectString());

                Get<RadioButton>(form, "rbSqlServer").PerformClick();
                Assert.True(Get<TextBox>(form, "tebServerName").Enabled);
                Assert.True(Get<TextBox>(form, "tebServerPwd").Enabled);
                Assert.Equal("Data Source=127.0.0.1," + Port + ";Initial Catalog=MIS;User ID=sa;Password=mis123", form.GetConnectString());
            }
        }

        [Fact]
        public void TestButton_ReportsSuccessFailureAndEmptyFieldsWithoutConnecting()
        {
            using (SqlServerSetupForm form = Open("MIS", "sa", "mis123", "1"))
            {
                Button test = Get<Button>(form, "TestConneting");
                Assert.Equal(new[] { "成功连接到数据服务器!" }, Notices.During(test.PerformClick));

                Get<TextBox>(form, "tebSourceName").Text = "";
                Assert.Equal(new[] { "数据库文件不能为空！" }, Notices.During(test.PerformClick));
                // An empty database name is reported, and focus goes back to that box.
                Assert.True(Get<TextBox>(form, "tebSourceName").Focused);

                Get<TextBox>(form, "tebSourceName").Text = "MIS";
                Get<TextBox>(form, "tebServerPwd").Text = "wrong";
                Assert.Equal(new[] { Failure }, Notices.During(test.PerformClick));
            }
        }

        [Fact]
        public void TestButton_UnderWindowsSignInTriesTheConnectionWithoutAUserId()
        {
            using (SqlServerSetupForm form = Open("MIS", "", "", "0"))
            {
                Assert.Equal(new[] { Failure }, Notices.During(Get<Button>(form, "TestConneting").PerformClick));
            }
        }

        [Fact]
        public void OkButton_SavesTheFiveSettingsOnlyAfterASuccessfulTest()
        {
            using (SqlServerSetupForm form = Open("Other", "nobody", "wrong", "0"))
            {
                Button ok = Get<Button>(form, "btnOk");
                string before = File.ReadAllText(this.file);
                // A failed connection leaves DialogResult at None, so the dialog stays open and
                // the configuration file stays byte for byte as it was.
                Assert.Equal(new[] { Failure }, Notices.During(ok.PerformClick));
                Assert.Equal(DialogResult.None, form.DialogResult);
                Assert.Equal(before, File.ReadAllText(this.file));

                Get<RadioButton>(form, "rbSqlServer").PerformClick();
                Get<TextBox>(form, "tebSourceName").Text = "MIS";
                Get<TextBox>(form, "tebServerName").Text = "sa";
                Get<TextBox>(form, "tebServerPwd").Text = "mis123";
                Assert.Empty(Notices.During(ok.PerformClick));
                Assert.Equal(DialogResult.OK, form.DialogResult);
            }
            // These reads run after the dialog is disposed, and ConfigurationManager already
            // returns the values saved by OK. Integrated Security is stored as "1" for the SQL
            // Server sign-in chosen above.
            Assert.Equal("127.0.0.1," + Port, ConfigurationManager.AppSettings["Data Source"]);
            Assert.Equal("MIS", ConfigurationManager.AppSettings["initial catalog"]);
            Assert.Equal("sa", ConfigurationManager.AppSettings["User ID"]);
            Assert.Equal("mis123", ConfigurationManager.AppSettings["Password"]);
            Assert.Equal("1", ConfigurationManager.AppSettings["Integrated Security"]);
        }

        [Fact]
        public void CancelButton_ClosesTheDialog()
        {
            // There is no using block because btnChange, the cancel button here, closes and
            // disposes the form itself.
            SqlServerSetupForm form = Open("MIS", "sa", "mis123", "1");
            Get<Button>(form, "btnChange").PerformClick();
            Assert.True(form.IsDisposed);
        }
    }
}
