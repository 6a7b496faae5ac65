using System.Windows.Forms;

namespace FJCA
{
    public partial class FrmFJCA : Form
    {
        public FrmFJCA()
        {
            InitializeComponent();
        }
    }
}
