// Stand-in for Telerik UI for WinForms: plain Windows Forms controls.
using System.Windows.Forms;

namespace Telerik.WinControls.UI
{
    public class RadForm : Form { }
    public class RadButton : Button { }
    public class RadCheckBox : CheckBox { }
    public class RadPageView : TabControl { }
    public class RadPageViewPage : TabPage { }
    public class RadGridView : DataGridView { }
}
