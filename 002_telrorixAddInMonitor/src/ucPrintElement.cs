using System.Drawing;
using System.Windows.Forms;

namespace telrorix.AddIn.Monitor
{
    /// <summary>
    /// One print job in PrintForm's list: file icon, file title and status. PrintForm finds it
    /// by Name (the job id as text).
    /// </summary>
    public partial class ucPrintElement : UserControl
    {
        public ucPrintElement()
        {
            InitializeComponent();
        }

        public string PrintFile
        {
            set
            {
                lblPrintFile.Text = value;
            }
        }

        public string PrintStatus
        {
            set
            {
                lblPrintStatus.Text = value;
            }
        }

        public Icon ico
        {
            set
            {
                pbIco.Image = value?.ToBitmap();
            }
        }
    }
}
