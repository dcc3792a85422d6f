/*
 * Adds a checkbox grid of chosen rows and a context menu to the single-choice form; grid cell
 * clicks and menu items call virtual methods that do nothing here, so subclasses supply the
 * behavior.
 */
using MISLib.BaseClass;
using System;
using System.Windows.Forms;

namespace MISLib.BaseClass
{
    public partial class MoreChoiceBaseForm : SingleChoiceBaseForm
    {
        public MoreChoiceBaseForm()
        {
            InitializeComponent();
        }

        protected virtual void OndgvChoice_CellClick(object sender,DataGridViewCellEventArgs e)
        {
        }
        /// <summary>
        /// The designer wires this private handler, which forwards to the virtual hook so
        /// subclasses override it instead of rewiring the event.
        /// </summary>
        private void dgvChoice_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            OndgvChoice_CellClick(sender, e);
        }

        protected virtual void tsmiChose_Click(object sender, EventArgs e)
        {
        }
        protected virtual void tsmiChoseQX_Click(object sender, EventArgs e)
        {
        }
        protected virtual void tsmiChoseFX_Click(object sender, EventArgs e)
        {
        }
    }
}
