/*
 * Drives FormTryMole through reflection on its private control fields and checks how the DSN list
 * and path entry rewrite odbc.ini. Each test first builds an OdbcFolder to reset the shared
 * ODBCSYSINI folder, then creates the form. The path goes in through Type, then Enter or the
 * validation button applies it, and the result label's colour reports the outcome.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Trymole;
using Xunit;

namespace Garrotix.Tests
{
    /// <summary>
    /// Sharing this collection with ModelTests keeps tests on the single ODBCSYSINI folder from
    /// running in parallel.
    /// </summary>
    [Collection("ODBCSYSINI")]
    public class FormTryMoleTests
    {
        private static T Control<T>(Form form, string name)
        {
            // A misspelled field name makes GetField return null and this call throw.
            return (T)typeof(FormTryMole).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// la saisie commence par une touche (qui efface le message d'aide), puis le chemin arrive
        /// </summary>
        private static TextBox Type(Form form, string path)
        {
            TextBox box = Control<TextBox>(form, "textboxPath");
            // OnKeyDown is protected on Control, hence the reflective call.
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(Keys.D) });
            box.Text = path;
            return box;
        }

        [Fact]
        public void TheListShowsTheSystemSourcesAndConnectionPos()
        {
            new OdbcFolder();
            using (FormTryMole form = new FormTryMole())
            {
                // connectionPos is not in odbc.ini, yet it must come first, ahead of the two
                // sources, in exactly this order.
                Assert.Equal(new[] { "connectionPos", "stock", "ventes" }, Control<ComboBox>(form, "comboBoxDSN").Items.Cast<string>());
            }
        }

        [Fact]
        public void TypingAPathAndEnterChangesTheDbqOfAKnownSource()
        {
            OdbcFolder odbc = new OdbcFolder();
            using (FormTryMole form = new FormTryMole())
            {
                // Showing the form gives the controls their handles, which the Enter message
                // needs.
                form.Show();
                Control<ComboBox>(form, "comboBoxDSN").Text = "ventes";
                TextBox box = Type(form, "/data/ventes2.accdb");
                // Entrée suit le routage des touches de WinForms jusqu'au bouton d'acceptation
                Message enter = Message.Create(box.Handle, 0x100, (IntPtr)Keys.Enter, IntPtr.Zero);
                box.PreProcessMessage(ref enter);
                Assert.Equal("/data/ventes2.accdb", odbc.Dbq("ventes"));
                // Blue marks a successful change, after which the button is disabled.
                Assert.Equal(Color.Blue, Control<Label>(form, "labelResult").ForeColor);
                Assert.False(Control<Button>(form, "buttonValide").Enabled);
            }
        }

        [Fact]
        public void ValiderWithAnEmptyDsnSetsConnectionPos()
        {
            OdbcFolder odbc = new OdbcFolder();
            using (FormTryMole form = new FormTryMole())
            {
                form.Show();
                Type(form, "/data/pos.accdb");
                // With no DSN chosen, validation targets connectionPos.
                Control<Button>(form, "buttonValide").PerformClick();
                Assert.Equal("/data/pos.accdb", odbc.Dbq("connectionPos"));
            }
        }

        [Fact]
        public void ValiderOnADriverNotRegisteredShowsRedAndChangesNothing()
        {
            OdbcFolder odbc = new OdbcFolder();
            // This snapshot lets the test prove that a failed validation leaves odbc.ini byte for
            // byte unchanged.
            string before = System.IO.File.ReadAllText(odbc.OdbcIni);
            using (FormTryMole form = new FormTryMole())
            {
                form.Show();
                Control<ComboBox>(form, "comboBoxDSN").Text = "stock";
                Type(form, "/data/stock2.mdb");
                Control<Button>(form, "buttonValide").PerformClick();
                Assert.Equal(Color.Red, Control<Label>(form, "labelResult").ForeColor);
                Assert.Equal(before, System.IO.File.ReadAllText(odbc.OdbcIni));
            }
        }
    }
}
