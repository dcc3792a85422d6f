/*
 * Shows the database setup dialog first, then runs an MDI main window that holds toolbar
 * permissions. Once that window loads, it opens every base form as a cascaded child. All grants
 * are made before the main window runs, so they are in place before any child is shown.
 */
using System;
using System.Windows.Forms;
using MISLib;
using MISLib.BaseClass;

namespace MISLib.Example
{
    static class Program
    {
        /// <summary>
        /// 宿主程序的部分：先配置数据库，再以 MDI 主窗体打开各基类窗体
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // The dialog is modal and is disposed at the end of the using block. Its DialogResult
            // is never read, so the main window opens after OK and Cancel alike.
            using (SqlServerSetupForm setupForm = new SqlServerSetupForm())
            {
                setupForm.ShowDialog();
            }
            MDIMainBaseForm mainForm = new MDIMainBaseForm();
            // Each grant pairs a module name with a toolbar button name. A button granted for one
            // form is not granted to the other.
            mainForm.GrantPermission("BaseInfoForm", "toolIncrease");
            mainForm.GrantPermission("BaseInfoForm", "toolModify");
            mainForm.GrantPermission("BaseInfoForm", "toolPrint");
            mainForm.GrantPermission("BaseInfoOptForm", "toolVerify");
            mainForm.GrantPermission("BaseInfoOptForm", "toolOppVerify");
            // The children are created inside Load, so they get their MDI parent only while
            // Application.Run is showing the main window.
            mainForm.Load += delegate
            {
                Form[] children = { new BaseInfoForm(), new BaseInfoOptForm(), new EditInfoBaseForm(),
                    new EditMasterDetailBaseForm(), new SingleChoiceBaseForm(), new MoreChoiceBaseForm() };
                foreach (Form child in children)
                {
                    child.MdiParent = mainForm;
                    child.Show();
                }
                mainForm.LayoutMdi(MdiLayout.Cascade);
            };
            Application.Run(mainForm);
        }
    }
}
