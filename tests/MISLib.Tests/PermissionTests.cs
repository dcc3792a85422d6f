/*
 * Checks which permission-gated toolbar buttons a base form shows in three cases. These are: under
 * an MDI main window with given module/tool grants, with no parent, and after NoPopedom.
 * VisibleGated finds the navigation bar anywhere in the form and returns the visible gated names,
 * always in the order of Gated.
 */
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using MISLib.BaseClass;
using Xunit;

namespace MISLib.Tests
{
    public class PermissionTests
    {
        /// <summary>
        /// This order fixes the order VisibleGated returns. That is why the assertions list
        /// toolPrint before toolIncrease, whatever order the grants were made in.
        /// </summary>
        static readonly string[] Gated = { "toolPrint", "toolIncrease", "toolModify", "toolDelete", "toolVerify", "toolOppVerify" };

        static string[] VisibleGated(Form form)
        {
            Bar bar = (Bar)form.Controls.Find("barNavigation", true)[0];
            return Gated.Where(name => bar.Items[name].Visible).ToArray();
        }

        [Fact]
        public void BaseInfoForm_InMdiMain_ShowsExactlyTheButtonsGrantedForItsModule()
        {
            BaseInfoForm child = new BaseInfoForm();
            // The OtherForm grant names a different module, so toolDelete stays hidden here.
            using (Mdi.Open(child, "BaseInfoForm/toolIncrease", "BaseInfoForm/toolPrint", "OtherForm/toolDelete"))
            {
                Assert.Equal(new[] { "toolPrint", "toolIncrease" }, VisibleGated(child));
            }
        }

        [Fact]
        public void BaseInfoOptForm_InMdiMain_ShowsTheGrantedButtonsAndHidesTheMoveButtons()
        {
            BaseInfoOptForm child = new BaseInfoOptForm();
            // Only grants for this form's own module count, so the BaseInfoForm/toolModify grant
            // does not show toolModify.
            using (Mdi.Open(child, "BaseInfoOptForm/toolVerify", "BaseInfoOptForm/toolDelete", "BaseInfoForm/toolModify"))
            {
                Assert.Equal(new[] { "toolDelete", "toolVerify" }, VisibleGated(child));
                Bar bar = (Bar)child.Controls["barNavigation"];
                Assert.False(bar.Items["toolMoveUp"].Visible);
                Assert.False(bar.Items["toolMoveDown"].Visible);
            }
        }

        [Fact]
        public void WithoutParentForm_AllGatedButtonsAreHidden()
        {
            using (BaseInfoOptForm form = new BaseInfoOptForm())
            {
                form.Show();
                // With no parent window there are no grants to find, so every gated button stays
                // hidden.
                Assert.Empty(VisibleGated(form));
            }
        }

        [Fact]
        public void SetNoPopedom_AfterTheCheckShowsAddModifyAndDelete()
        {
            using (TestInfoForm form = new TestInfoForm())
            {
                form.Show();
                Assert.Empty(VisibleGated(form));
                // NoPopedom shows only add, modify and delete; print and the two review buttons
                // stay hidden.
                form.NoPopedom();
                Assert.Equal(new[] { "toolIncrease", "toolModify", "toolDelete" }, VisibleGated(form));
            }
        }
    }
}
