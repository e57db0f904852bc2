using System;
using System.IO;
using System.Text.RegularExpressions;
using Trymole;

namespace Garrotix.Tests
{
    /// <summary>
    /// Le dossier ODBCSYSINI des tests, remis à neuf à chaque création : odbcinst.ini y enregistre
    /// le stand-in du pilote Access, odbc.ini y tient "ventes" (pilote Access) et "stock" (pilote absent).
    /// unixODBC ne lit ODBCSYSINI qu'une fois par processus : tous les tests partagent ce dossier.
    /// </summary>
    public class OdbcFolder
    {
        private static readonly string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "odbc");

        public OdbcFolder()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "odbcinst.ini"),
                              "[" + Model.AccessDriver + "]\nSetup = " + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "access-setup.so") + "\n");
            File.WriteAllText(OdbcIni, "[ventes]\nDriver = " + Model.AccessDriver + "\nDBQ = /data/ventes.accdb\n\n"
                                     + "[stock]\nDriver = Pilote absent\nDBQ = /data/stock.mdb\n");
            Environment.SetEnvironmentVariable("ODBCSYSINI", folder);
        }

        public string OdbcIni { get { return Path.Combine(folder, "odbc.ini"); } }

        /// <summary>
        /// le DBQ de la source dans odbc.ini, null si elle n'en a pas
        /// </summary>
        public string Dbq(string dsn)
        {
            Match match = Regex.Match(File.ReadAllText(OdbcIni), @"^\[" + Regex.Escape(dsn) + @"\][^\[]*?^DBQ\s*=\s*(.*?)\s*$",
                                      RegexOptions.Multiline | RegexOptions.Singleline);
            return match.Success ? match.Groups[1].Value : null;
        }
    }
}
