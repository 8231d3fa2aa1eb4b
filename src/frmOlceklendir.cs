using System.Windows.Forms;

namespace TestMatik
{
    /// <summary>
    /// Asks for the horizontal and vertical scale of the checked questions, in percent.
    /// </summary>
    public partial class frmOlceklendir : Form
    {
        public frmOlceklendir()
        {
            InitializeComponent();
        }

        public int YatayOlcek
        {
            get { return (int)nudYatayOlcek.Value; }
            set { nudYatayOlcek.Value = value; }
        }

        public int DuseyOlcek
        {
            get { return (int)nudDuseyOlcek.Value; }
            set { nudDuseyOlcek.Value = value; }
        }
    }
}
