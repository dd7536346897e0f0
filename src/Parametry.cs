/*
 * A settings dialog that shows the auto-start flag from application settings, checks the SQL
 * connection string by opening a connection, and reads stored parcel parameters from XML. When the
 * form loads and the caller reported a connection, the users and services controls receive the
 * connection string and fill their grids. Saving writes the auto-start checkbox into settings,
 * persists them and closes the dialog.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;
using Telerik.WinControls.UI;
using i_KurierUPS;


namespace i_KurierUPS_GT
{
    public partial class Parametry : Telerik.WinControls.UI.RadForm
    {
        private string sConStr = "";
        private Boolean isConn;
        private System.ComponentModel.IContainer components;
        private Telerik.WinControls.UI.RadButton radZapisz;
        private Telerik.WinControls.UI.RadCheckBox radCBAutoStart;
        private Telerik.WinControls.UI.RadButton radButtonUstawieniaUPS;
        private Telerik.WinControls.UI.RadPageView radPageView1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage2;
        private ctrUzytkownicyUPS ctrUzytkownicyUPS1;
        private Telerik.WinControls.UI.RadPageViewPage radPageViewPage3;
        private ctrUslugiUPS ctrUslugiUPS1;

        /// <summary>
        /// isConnected defaults to false, in which case Parametry_Load leaves both grids empty.
        /// </summary>
        public Parametry(string sConStr, Boolean isConnected = false)
        {
            InitializeComponent();
            this.sConStr = sConStr;
            isConn = isConnected;
            ZasilKontrolki();
        }

        private void ZasilKontrolki()
        {
            radCBAutoStart.Checked = Properties.Settings.Default.AutoStart;
            // Opening and immediately disposing the connection makes a bad connection string or
            // unreachable server throw from the constructor, before the form is shown.
            using (SqlConnection conn = new SqlConnection(sConStr))
            {
                conn.Open();
            }

            string pb = Properties.Settings.Default.ParametryPaczki;
            if (!string.IsNullOrEmpty(pb))
            {
                try
                {
                    // An InvalidOperationException while reading the stored XML is caught and
                    // ignored, so unreadable saved data does not stop the dialog from opening.
                    ParametryPrzesyłki.FromXml(pb);
                }
                catch (System.InvalidOperationException)
                {
                }
            }
        }
       

        private void radZapisz_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.AutoStart = radCBAutoStart.Checked;
            Properties.Settings.Default.Save();
            this.Close();
        }


        private void radButtonUstawieniaUPS_Click(object sender, EventArgs e)
        {
            // The using block disposes the settings form once its modal dialog closes.
            using (UstawieniaUPS frmUstawUPS = new UstawieniaUPS())
                frmUstawUPS.ShowDialog();
        }

        private void Parametry_Load(object sender, EventArgs e)
        {
            if (isConn)
            {
                // Each control gets the connection string before its grid is filled.
                ctrUzytkownicyUPS1.UstawConnectionString = sConStr;
                ctrUzytkownicyUPS1.ZasilGrida();
                ctrUslugiUPS1.UstawConnectionString = sConStr;
                ctrUslugiUPS1.ZasilGrida();
            }
        }

        private void radPageView2_SelectedPageChanged(object sender, EventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
