using System.Linq;
using System.Windows.Forms;

namespace UserInterfaceLayer.ViewForms
{
    /// <summary>
    /// The user control for displaying the current detection zone configuration either from the config file or from the user input.
    /// </summary>
    public partial class DetectionZoneView : Form
    {
    }
}
