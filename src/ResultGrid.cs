using System.ComponentModel;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// The grid of the leads; Datas holds them.
    /// </summary>
    public class ResultGrid : DataGridView
    {
        public BindingList<Lead> Datas { get; } = new BindingList<Lead>();

        public ResultGrid()
        {
            ReadOnly = true;
            AllowUserToAddRows = false;
            DataSource = Datas;
        }
    }
}
