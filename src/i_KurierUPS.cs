/*
 * Grid controls that load a whole database table into themselves, plus a settings dialog and a
 * shipment-parameters type read from XML. Each grid subclass only sets its table name in its
 * constructor. The caller sets the connection string first, then calls ZasilGrida, which queries
 * the table and binds the rows.
 */
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Serialization;
using Telerik.WinControls.UI;

namespace i_KurierUPS
{
    public class ctrGridUPS : RadGridView
    {
        protected string sTabela;

        public string UstawConnectionString { private get; set; }

        public void ZasilGrida()
        {
            DataTable dt = new DataTable();
            // Fill opens and closes the connection itself.
            new SqlDataAdapter("SELECT * FROM " + sTabela, UstawConnectionString).Fill(dt);
            DataSource = dt;
        }
    }

    public class ctrUzytkownicyUPS : ctrGridUPS
    {
        public ctrUzytkownicyUPS() { sTabela = "UPS_Uzytkownicy"; }
    }

    public class ctrUslugiUPS : ctrGridUPS
    {
        public ctrUslugiUPS() { sTabela = "UPS_Uslugi"; }
    }

    public class UstawieniaUPS : RadForm
    {
        public UstawieniaUPS() { Text = "Ustawienia UPS"; }
    }

    public class ParametryPrzesyłki
    {
        public static ParametryPrzesyłki FromXml(string xml) =>
            (ParametryPrzesyłki)new XmlSerializer(typeof(ParametryPrzesyłki)).Deserialize(new StringReader(xml));
    }
}
