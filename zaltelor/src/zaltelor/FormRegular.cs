/*
 * Code-behind for the policy data-entry form; the constructor builds the controls, and the
 * remaining methods are handlers that the designer code attaches to control events.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Divelements.SandGrid;
using Divelements.SandGrid.Rendering;
namespace zaltelor
{
    public partial class FormRegular : System.Windows.Forms.Form
    {
        /// <summary>
        /// InitializeComponent must run first because it creates every control, fills the combo
        /// boxes from resources and attaches the event handlers, so any setup added here must
        /// follow it.
        /// </summary>
        public FormRegular()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        private void F_LBANKLOAN1_Click(object sender, EventArgs e)
        {

        }

        private void V_vdBankLoanRate_TextChanged(object sender, EventArgs e)
        {

        }

        private void F_LBANKLOAN2_Click(object sender, EventArgs e)
        {

        }

        private void F_Removed_voNRI_20YRCTRiderAutoIncreaseYN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void F_Removed_voNRI_10YRCTRiderAutoIncreaseYN_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void label33_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Enter also fires when focus moves to any control inside groupBox9.
        /// </summary>
        private void groupBox9_Enter(object sender, EventArgs e)
        {

        }

        private void F_LCIR3_Click(object sender, EventArgs e)
        {

        }

        private void label37_Click(object sender, EventArgs e)
        {

        }
    }
}
