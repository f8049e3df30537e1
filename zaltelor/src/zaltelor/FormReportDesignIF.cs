/*
 * Report settings window whose controls are all created by the designer partial.
 */
using System.Windows.Forms;

namespace zaltelor
{
    public partial class FormReportDesignIF : Form
    {
        public FormReportDesignIF()
        {
            // Must run first, so every control exists before anything touches it.
            InitializeComponent();
        }
    }
}
