using System.Windows.Forms;

namespace FJCA
{
    public partial class FrmFJCALO : Form
    {
        public FrmFJCALO()
        {
            InitializeComponent();
        }
    }
}
