/*
 * Windows Forms window whose constructor does nothing beyond calling InitializeComponent.
 */
using System.Windows.Forms;
namespace Bangdieukhien
{
    public partial class Frmhuongdan : Form
    {
        public Frmhuongdan()
        {
            InitializeComponent();
        }
    }
}
