using System.Windows.Forms;
using Telerik.WinControls.UI;
using i_KurierUPS;

namespace i_KurierUPS_GT
{
    partial class Parametry
    {
        private void InitializeComponent()
        {
            radCBAutoStart = new RadCheckBox { Text = "AutoStart", Dock = DockStyle.Top };
            radButtonUstawieniaUPS = new RadButton { Text = "Ustawienia UPS", Dock = DockStyle.Top };
            radZapisz = new RadButton { Text = "Zapisz", Dock = DockStyle.Top };
            ctrUzytkownicyUPS1 = new ctrUzytkownicyUPS { Dock = DockStyle.Fill };
            ctrUslugiUPS1 = new ctrUslugiUPS { Dock = DockStyle.Fill };
            radPageViewPage1 = new RadPageViewPage { Text = "Ogólne", Controls = { radZapisz, radButtonUstawieniaUPS, radCBAutoStart } };
            radPageViewPage2 = new RadPageViewPage { Text = "Użytkownicy", Controls = { ctrUzytkownicyUPS1 } };
            radPageViewPage3 = new RadPageViewPage { Text = "Usługi", Controls = { ctrUslugiUPS1 } };
            radPageView1 = new RadPageView { Dock = DockStyle.Fill, Controls = { radPageViewPage1, radPageViewPage2, radPageViewPage3 } };
            Controls.Add(radPageView1);
            Text = "Parametry";
            Load += Parametry_Load;
            radZapisz.Click += radZapisz_Click;
            radButtonUstawieniaUPS.Click += radButtonUstawieniaUPS_Click;
        }
    }
}
