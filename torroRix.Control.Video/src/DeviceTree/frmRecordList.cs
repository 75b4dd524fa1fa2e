/*
 * Declares the parameterless close-callback delegate and a constructor that builds the form's
 * record grid.
 */
using System.Windows.Forms;

namespace torroRix.Control.Video.DeviceTree
{
    public partial class frmRecordList
    {
        public delegate void CloseFrom();

        public frmRecordList()
        {
            InitializeComponent();
        }
    }

}
