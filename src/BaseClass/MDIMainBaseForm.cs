/*
 * Keeps the current user's permissions as pairs of module name and button name in one set.
 * GrantPermission adds pairs and HasPermission asks for one. The constructor makes the window an
 * MDI container.
 */
using System.Collections.Generic;

namespace MISLib.BaseClass
{
    /// <summary>
    /// MDI 主窗体基类，保存当前登录用户的权限
    /// </summary>
    public class MDIMainBaseForm : BaseForm
    {
        /// <summary>
        /// 已授予的权限：模块名称（窗体的 GetModelName()）和权限名称（工具条按钮的 Name）
        /// </summary>
        private readonly HashSet<KeyValuePair<string, string>> permissions = new HashSet<KeyValuePair<string, string>>();

        public MDIMainBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 授予当前用户某模块的某项权限
        /// </summary>
        /// <param name="ModelName">模块名称</param>
        /// <param name="PermissionName">权限名称</param>
        public void GrantPermission(string ModelName, string PermissionName)
        {
            // Adding a pair that is already present leaves the set unchanged, so repeated grants
            // are harmless.
            this.permissions.Add(new KeyValuePair<string, string>(ModelName, PermissionName));
        }

        /// <summary>
        /// 判断当前用户是否具有某模块的某项权限
        /// </summary>
        /// <param name="PermissionName">权限名称</param>
        /// <param name="ModelName">模块名称</param>
        /// <returns></returns>
        public bool HasPermission(string PermissionName, string ModelName)
        {
            // The arguments come in the reverse order of GrantPermission. After
            // GrantPermission("BaseInfoForm", "toolPrint"), HasPermission("toolPrint",
            // "BaseInfoForm") is true, while swapping its two arguments gives false. Both strings
            // must match exactly, case included.
            return this.permissions.Contains(new KeyValuePair<string, string>(ModelName, PermissionName));
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // MDIMainBaseForm
            // 
            this.IsMdiContainer = true;
            this.Name = "MDIMainBaseForm";
            this.Text = "主窗体";
            this.ResumeLayout(false);
        }
    }
}
