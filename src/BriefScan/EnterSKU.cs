using System.Windows.Forms;

namespace BriefScan
{
    /// <summary>
    /// Asks for a SKU or a 12-digit UPC. The caller reads txtSKU after OK.
    /// </summary>
    public partial class EnterSKU : Form
    {
        public EnterSKU()
        {
            InitializeComponent();
        }
    }
}
