using System.Windows.Forms;
namespace dabirkhaneh
{
    /// <summary>
    /// Report window for incoming letters, opened by R_Lreceiver.
    /// </summary>
    public class R_Lreceiver1 : Form
    {
    }
}
