using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The base form of the program's main windows.
    /// </summary>
    public class FrmWithCallBack : Form
    {
    }
}
