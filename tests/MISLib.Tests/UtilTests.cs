/*
 * Tests two utility calls. CheckUtil.isEmpty is run on text boxes in a shown form, checking the
 * returned flag, the notice text and focus. SetConfigure.UpdateAppSetting is run against the test
 * host's own configuration file, which is restored afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Cneop.Util;
using Xunit;

namespace MISLib.Tests
{
    public class UtilTests
    {
        [Fact]
        public void IsEmpty_NamesTheEmptyFieldAndFocusesIt_PassesAFilledOne()
        {
            using (Form form = new Form())
            {
                TextBox empty = new TextBox();
                TextBox filled = new TextBox { Text = "127.0.0.1" };
                form.Controls.AddRange(new Control[] { filled, empty });
                // The form must be shown so that focus can actually move to the empty box.
                form.Show();
                // Starts as true, so a false afterwards proves that isEmpty returned it.
                bool result = true;

                // The expected single notice is the field label passed in followed by a fixed
                // suffix.
                Assert.Equal(new[] { "服务器名不能为空！" }, Notices.During(() => result = CheckUtil.isEmpty(empty, "服务器名")));
                Assert.False(result);
                Assert.True(empty.Focused);
                Assert.Empty(Notices.During(() => result = CheckUtil.isEmpty(filled, "数据库文件")));
                Assert.True(result);
            }
        }

        [Fact]
        public void UpdateAppSetting_AddsThenChangesAKeyThatTheNextReadSees()
        {
            // This is the file ConfigurationManager reads for the running test domain.
            string file = AppDomain.CurrentDomain.SetupInformation.ConfigurationFile;
            string original = File.ReadAllText(file);
            try
            {
                SetConfigure.GetConfigureInstance().UpdateAppSetting("MISLib.Tests.Key", "one");
                // The immediate read expects the change to be visible without the test refreshing
                // the cached section.
                Assert.Equal("one", ConfigurationManager.AppSettings["MISLib.Tests.Key"]);
                SetConfigure.GetConfigureInstance().UpdateAppSetting("MISLib.Tests.Key", "two");
                Assert.Equal("two", ConfigurationManager.AppSettings["MISLib.Tests.Key"]);
                // Confirms the value was written to disk, not only held in memory.
                Assert.Contains("value=\"two\"", File.ReadAllText(file));
            }
            finally
            {
                File.WriteAllText(file, original);
                // Reloads appSettings so later reads match the restored file, not the test's
                // values.
                ConfigurationManager.RefreshSection("appSettings");
            }
        }
    }
}
