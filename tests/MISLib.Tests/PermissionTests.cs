using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MISLib.BaseClass;
using Xunit;

namespace MISLib.Tests
{
    public class PermissionTests
    {
        static readonly string[] Gated = { "toolPrint", "toolIncrease", "toolModify", "toolDelete", "toolVerify", "toolOppVerify" };

        static string[] VisibleGated(Form form)
        {
            Bar bar = (Bar)form.Controls.Find("barNavigation", true)[0];
            return Gated.Where(name => bar.Items[name].Visible).ToArray();
        }

        [Fact]
        public void BaseInfoForm_InMdiMain_ShowsExactlyTheButtonsGrantedForItsModule()
        {
            using (MDIMainBaseForm main = new MDIMainBaseForm())
            {
                main.GrantPermission("BaseInfoForm", "toolIncrease");
                main.GrantPermission("BaseInfoForm", "toolPrint");
                main.GrantPermission("OtherForm", "toolDelete");
                main.Show();
                BaseInfoForm child = new BaseInfoForm { MdiParent = main };
                child.Show();

                Assert.Equal(new[] { "toolPrint", "toolIncrease" }, VisibleGated(child));
            }
        }
    }
}
