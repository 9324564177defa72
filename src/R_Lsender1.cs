using System.Windows.Forms;
namespace dabirkhaneh
{
    /// <summary>
    /// Report window for outgoing letters, opened by R_Lsender.
    /// </summary>
    public class R_Lsender1 : Form
    {
    }
}
