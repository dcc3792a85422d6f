/*
 * Test doubles for the MISLib base forms. Mdi.Open builds an MDI main form, applies permission
 * grants, shows it and hosts a child form inside it. Each derived form overrides its base form's
 * protected event hooks so that the hook only appends a marker to a public Calls list. Some of
 * them also expose protected grids and setup methods. Tests can then trigger the base forms' UI
 * and read Calls to see which hooks fired and in what order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using MISLib.BaseClass;

namespace MISLib.Tests
{
    static class Mdi
    {
        /// <summary>
        /// Shows the child inside a shown MDIMainBaseForm that grants the "module/permission" pairs.
        /// </summary>
        public static MDIMainBaseForm Open(Form child, params string[] grants)
        {
            MDIMainBaseForm main = new MDIMainBaseForm();
            foreach (string grant in grants)
            {
                // Each grant is split on '/', so "Sales/Add" grants permission "Add" on module
                // "Sales". A grant with no '/' throws IndexOutOfRangeException, and any segments
                // after the second are ignored.
                main.GrantPermission(grant.Split('/')[0], grant.Split('/')[1]);
            }
            // All grants are applied before the main form or the child is shown.
            main.Show();
            child.MdiParent = main;
            child.Show();
            return main;
        }
    }

    // Derived forms as a program writes them: each overridden hook records that it ran.

    class TestInfoForm : BaseInfoForm
    {
        /// <summary>
        /// Hook markers are kept in the order the hooks ran, so tests can assert both which hooks
        /// fired and their sequence.
        /// </summary>
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// Gives tests access to the base form's protected grid so they can raise cell events on
        /// it.
        /// </summary>
        public DataGridViewX Grid { get { return this.dgvBasicData; } }
        /// <summary>
        /// Lets a test run the base form's protected SetNoPopedom directly.
        /// </summary>
        public void NoPopedom() { this.SetNoPopedom(); }
        protected override void toolIncrease_Click(object sender, EventArgs e) { this.Calls.Add("toolIncrease"); }
        protected override void toolModify_Click(object sender, EventArgs e) { this.Calls.Add("toolModify"); }
        protected override void toolDelete_Click(object sender, EventArgs e) { this.Calls.Add("toolDelete"); }
        protected override void toolRefresh_Click(object sender, EventArgs e) { this.Calls.Add("toolRefresh"); }
        protected override void toolPrint_Click(object sender, EventArgs e) { this.Calls.Add("toolPrint"); }
        protected override void toolVerify_Click(object sender, EventArgs e) { this.Calls.Add("toolVerify"); }
        protected override void toolOppVerify_Click(object sender, EventArgs e) { this.Calls.Add("toolOppVerify"); }
        protected override void OndgvBasicData_CellClick(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellClick"); }
        protected override void OndgvBasicData_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellDoubleClick"); }
    }

    class TestOptForm : BaseInfoOptForm
    {
        public readonly List<string> Calls = new List<string>();
        protected override void toolVerify_Click(object sender, EventArgs e) { this.Calls.Add("toolVerify"); }
        protected override void toolOppVerify_Click(object sender, EventArgs e) { this.Calls.Add("toolOppVerify"); }
    }

    class TestMasterDetailForm : EditMasterDetailBaseForm
    {
        public readonly List<string> Calls = new List<string>();
        protected override void OndgvDetailInformation_CellClick(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellClick"); }
        protected override void OndgvDetailInformation_CellEndEdit(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellEndEdit"); }
        protected override void OndgvDetailInformation_DataError(object sender, DataGridViewDataErrorEventArgs e) { this.Calls.Add("DataError"); }
    }

    class TestSingleChoiceForm : SingleChoiceBaseForm
    {
        /// <summary>
        /// Typed as object because buttonItem_Click stores the sender itself. A test can then check
        /// which button item raised the click instead of just that one did.
        /// </summary>
        public readonly List<object> Calls = new List<object>();
        public DataGridViewX Grid { get { return this.dgvInformation; } }
        /// <summary>
        /// Lets a test run the base form's protected SetBtnSearchLoc directly.
        /// </summary>
        public void MoveSearchButton() { this.SetBtnSearchLoc(); }
        protected override void btnQuery_Click(object sender, EventArgs e) { this.Calls.Add("btnQuery"); }
        protected override void buttonItem_Click(object sender, EventArgs e) { this.Calls.Add(sender); }
        protected override void OndgvInformation_CellDoubleClick(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellDoubleClick"); }
        protected override void tsmiDel_Click(object sender, EventArgs e) { this.Calls.Add("tsmiDel"); }
    }

    class TestMoreChoiceForm : MoreChoiceBaseForm
    {
        public readonly List<string> Calls = new List<string>();
        /// <summary>
        /// Exposes the protected choice grid so tests can click its cells and reach
        /// OndgvChoice_CellClick.
        /// </summary>
        public DataGridViewX Grid { get { return this.dgvChoice; } }
        protected override void OndgvChoice_CellClick(object sender, DataGridViewCellEventArgs e) { this.Calls.Add("CellClick"); }
        protected override void tsmiChose_Click(object sender, EventArgs e) { this.Calls.Add("tsmiChose"); }
        protected override void tsmiChoseQX_Click(object sender, EventArgs e) { this.Calls.Add("tsmiChoseQX"); }
        protected override void tsmiChoseFX_Click(object sender, EventArgs e) { this.Calls.Add("tsmiChoseFX"); }
    }
}
