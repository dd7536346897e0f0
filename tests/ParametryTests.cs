/*
 * Runs the parameters window against a local SQL Server. It checks the rows loaded into both
 * grids, opens and closes the UPS settings dialog, and verifies that saving closes the form and
 * persists the cleared AutoStart flag.
 */
using System.Reflection;
using System.Windows.Forms;
using i_KurierUPS_GT;
using i_KurierUPS_GT.Properties;
using Xunit;

public class ParametryTests
{
    /// <summary>
    /// Reads a private instance field of the form by name through reflection.
    /// </summary>
    static T Pole<T>(Parametry f, string nazwa) =>
        (T)typeof(Parametry).GetField(nazwa, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

    [Fact]
    public void OknoParametrow()
    {
        Settings.Default.AutoStart = true;
        Settings.Default["ParametryPaczki"] = "<";
        Settings.Default.Save();
        Parametry f = new Parametry("Data Source=127.0.0.1", true);
        f.Show();
        Assert.Equal("jan", Pole<DataGridView>(f, "ctrUzytkownicyUPS1")[0, 1].Value);
        Assert.Equal("65", Pole<DataGridView>(f, "ctrUslugiUPS1")[0, 2].Value);
        Form d = null;
        // Queued on the UI thread so it runs once the dialog opened by the click pumps messages,
        // capturing and closing that second open form.
        f.BeginInvoke((MethodInvoker)(() => (d = Application.OpenForms[1]).Close()));
        Pole<Button>(f, "radButtonUstawieniaUPS").PerformClick();
        Assert.Equal("Ustawienia UPS", d.Text);
        CheckBox cb = Pole<CheckBox>(f, "radCBAutoStart");
        Assert.True(cb.Checked);
        cb.Checked = false;
        Pole<Button>(f, "radZapisz").PerformClick();
        Assert.True(f.IsDisposed);
        Settings.Default.Reload();
        Assert.False(Settings.Default.AutoStart);
    }
}
