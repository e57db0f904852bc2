/*
 * Calls Model's static data-source functions directly against the reset ODBCSYSINI folder and
 * reads odbc.ini back through OdbcFolder.Dbq. Each returns a bool for success, and a driver not
 * registered in odbcinst.ini makes the call fail without touching the file.
 */
using System.Collections.Generic;
using Trymole;
using Xunit;

namespace Garrotix.Tests
{
    [Collection("ODBCSYSINI")]
    public class ModelTests
    {
        [Fact]
        public void AddThenConfigLeaveTheNewPathInOdbcIni()
        {
            OdbcFolder odbc = new OdbcFolder();
            Assert.True(Model.AddDataSource("compta", "/data/compta.accdb"));
            Assert.Equal("/data/compta.accdb", odbc.Dbq("compta"));
            Assert.True(Model.ConfigDataSource("compta", "/data/compta 2024.accdb"));
            Assert.Equal("/data/compta 2024.accdb", odbc.Dbq("compta"));
            // Changing compta must leave the other sources' DBQ untouched.
            Assert.Equal("/data/ventes.accdb", odbc.Dbq("ventes"));
        }

        [Fact]
        public void DeleteTakesTheSourceOutOfTheList()
        {
            new OdbcFolder();
            Assert.True(Model.DeleteDataSource("ventes"));
            IDictionary<string, string> sources = Model.getAllODBCsources();
            Assert.False(sources.ContainsKey("ventes"));
            // Sources map names to driver names, so stock reports its unregistered driver.
            Assert.Equal("Pilote absent", sources["stock"]);
        }

        [Fact]
        public void ConfigWithADriverNotRegisteredFails()
        {
            OdbcFolder odbc = new OdbcFolder();
            Assert.False(Model.ConfigDataSource("stock", "/data/autre.mdb", "Pilote absent"));
            Assert.Equal("/data/stock.mdb", odbc.Dbq("stock"));
        }
    }
}
