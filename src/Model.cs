using System;
using System.Windows.Forms;
using System.Text;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace Trymole{
    public static class Model{
        /// <summary>
        /// Both buffers are sized from these constants, and their Capacity is passed as the input
        /// length to SQLDataSources.
        /// </summary>
        public const int MAX_LENGTH_SERVER_NAME = 2024;
        public const int MAX_LENGTH_DRIVER_NAME = 2024;
        /// <summary>
        /// These statics receive the returned name lengths on every enumeration call and are
        /// overwritten on each step.
        /// </summary>
        public static int ServerNameLength;
        public static int DriverNameLength;
        /// <summary>
        /// The values match the ODBC fetch directions: FETCH_FIRST_SYSTEM starts with system data
        /// sources, and FETCH_NEXT continues from the last one returned.
        /// </summary>
        private const int SQL_FETCH_NEXT = 1;
        private const int SQL_FETCH_FIRST_SYSTEM = 32;
        public const string AccessDriver ="Microsoft Access Driver (*.mdb, *.accdb)";
        public static class ODBCRequests
        {
            /// <summary>
            /// These codes are passed as fRequest to SQLConfigDataSource; the methods below use
            /// only the system-DSN variants 4, 5 and 6.
            /// </summary>
            public static int ODBC_ADD_DSN = 1; // Add data source
            public static int ODBC_CONFIG_DSN = 2; // Configure (edit) data source
            public static int ODBC_REMOVE_DSN = 3; // Remove data source
            public static int ODBC_ADD_SYS_DSN = 4; // Add system data source
            public static int ODBC_CONFIG_SYS_DSN = 5; // Configure system data source
            public static int ODBC_REMOVE_SYS_DSN = 6; // Remove system data source
        }
        #region server side
        [DllImport("ODBCCP32.dll", EntryPoint = "SQLConfigDataSourceW", CharSet = CharSet.Unicode)]//appel de la dll système pour ODBC
        private static extern bool SQLConfigDataSource(IntPtr hwndParent,int fRequest,string lpszDriver, string lpszAttributes);
        [DllImport("odbc32.dll")]//appel de la dll système pour ODBC
        public static extern int SQLDataSources(IntPtr EnvHandle, int Direction,StringBuilder ServerName, int ServerNameBufferLenIn,
                                                 ref int ServerNameBufferLenOut,StringBuilder Driver, int DriverBufferLenIn,
                                                ref int DriverBufferLenOut);
        [DllImport("odbc32.dll")]//appel de la dll système pour ODBC
        public static extern int SQLAllocEnv(ref IntPtr EnvHandle);
        [DllImport("odbc32.dll")]//appel de la dll système pour ODBC
        public static extern int SQLFreeEnv(IntPtr EnvHandle);

        #endregion
        #region client side methods
        /// <summary>
        /// configure la source ODBC
        /// </summary>
        /// <param name="Dsn">nom symbolique de la source de données ODBC</param>
        /// <param name="DBPath">chemin vers la base de données</param>
        /// <param name="Driver">driver ODBC de la base de données</param>
        /// <returns>vrai/faux</returns>
        public static bool ConfigDataSource(string Dsn, string DBPath, string Driver = AccessDriver)
        {
            // The attribute string is a list of key=value pairs, each ended by a null, with an
            // extra null closing the list. For example, "DSN=pos\0DBQ=C:\a.mdb\0\0".
            return SQLConfigDataSource(IntPtr.Zero, ODBCRequests.ODBC_CONFIG_SYS_DSN, Driver, "DSN=" + Dsn + "\0DBQ=" + DBPath + "\0\0");
        }

        /// <summary>
        /// ajoute une source ODBC à la source des liste des sources sur le poste
        /// </summary>
        /// <param name="Dsn">nom symbolique de la source de données</param>
        /// <param name="DBPath">chemin vers la base de données</param>
        /// <param name="Driver">driver ODBC de la base de données</param>
        /// <returns>vrai/faux</returns>
        public static bool AddDataSource(string Dsn, string DBPath,string Driver= AccessDriver)
        {
            return SQLConfigDataSource(IntPtr.Zero, ODBCRequests.ODBC_ADD_SYS_DSN, Driver, "DSN=" + Dsn + "\0DBQ=" + DBPath + "\0\0");
        }

        /// <summary>
        /// supprime la source ODBC de la liste
        /// </summary>
        /// <param name="Dsn">nom symbolique de la source de données</param>
        /// <param name="Driver">driver de la base de données access</param>
        /// <returns>vrai/faux</returns>
        public static bool DeleteDataSource(string Dsn, string Driver = AccessDriver)
        {
            // Removal needs only the DSN name, so DBQ is left out of the attributes.
            return SQLConfigDataSource(IntPtr.Zero, ODBCRequests.ODBC_REMOVE_SYS_DSN, Driver, "DSN=" + Dsn + "\0\0");
        }
        /// <summary>
        /// renvoi la liste des sources ODBC sur la poste client
        /// </summary>
        /// <returns></returns>
        public static IDictionary<string,string> getAllODBCsources()
        {
            IDictionary<string, string> liste = null;   
            IntPtr envHandle=IntPtr.Zero;
            // allocate an environment handle             
            if (SQLAllocEnv(ref envHandle) != -1)//si réussi
            {
                liste = new Dictionary<string, string>();
                int lastRequest;// used to test Enumeration between iterations
                StringBuilder serverName = new StringBuilder(MAX_LENGTH_SERVER_NAME);//init du buffer de char du nom de la source ODBC
                StringBuilder driverName = new StringBuilder(MAX_LENGTH_DRIVER_NAME);//init du buffer de char du nom du driver ODBC
                lastRequest = SQLDataSources(envHandle, SQL_FETCH_FIRST_SYSTEM, serverName, serverName.Capacity,ref ServerNameLength
                                             ,driverName,driverName.Capacity,ref DriverNameLength);//premiere récup des noms de sources

                // check SQL return value
                while (lastRequest == 0)
                {
                    // The same name can be returned more than once, and Dictionary.Add would throw
                    // on a repeated key, so only the first driver seen for a name is kept.
                    if(!liste.ContainsKey(serverName.ToString()))//si le dictionnaire ne contient pas déjà l'élément
                        liste.Add(serverName.ToString(), driverName.ToString());//on les ajoute dans un tuple
                    lastRequest = SQLDataSources(envHandle, SQL_FETCH_NEXT, serverName, serverName.Capacity,ref ServerNameLength
                                                ,driverName,driverName.Capacity,ref DriverNameLength);//récup de la source suivante
                }
                SQLFreeEnv(envHandle);//libère le handle d'environnement
            }
            return liste;//retourne la liste de tuple <nom sources,driver>
        }
        #endregion
    }

    
}
