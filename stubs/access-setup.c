/* Stand-in for the setup part of the Microsoft Access ODBC driver, which cannot be had here:
 * the ConfigDSN that unixODBC's SQLConfigDataSource calls for the driver
 * "Microsoft Access Driver (*.mdb, *.accdb)" (its "Setup" library in odbcinst.ini).
 * It writes or removes the data source through unixODBC's installer calls and does nothing else.
 * Build: gcc -shared -fPIC -o stubs/access-setup.so stubs/access-setup.c -lodbcinst */
#include <stdio.h>
#include <string.h>
#include <strings.h>
#include <odbcinst.h>

BOOL INSTAPI ConfigDSN(HWND hwndParent, WORD fRequest, LPCSTR lpszDriver, LPCSTR lpszAttributes)
{
    const char *attribute, *value, *dsn = NULL;
    char key[256];

    for (attribute = lpszAttributes; *attribute; attribute += strlen(attribute) + 1)
        if (strncasecmp(attribute, "DSN=", 4) == 0)
            dsn = attribute + 4;
    if (!dsn)
        return SQL_FALSE;
    if (fRequest == ODBC_REMOVE_DSN)
        return SQLRemoveDSNFromIni(dsn);
    /* a data source that is configured but missing is created, as an added one */
    if (!(fRequest == ODBC_ADD_DSN ? SQLWriteDSNToIni(dsn, lpszDriver)
                                   : SQLWritePrivateProfileString(dsn, "Driver", lpszDriver, "ODBC.INI")))
        return SQL_FALSE;
    for (attribute = lpszAttributes; *attribute; attribute += strlen(attribute) + 1)
    {
        value = strchr(attribute, '=');
        if (!value || strncasecmp(attribute, "DSN=", 4) == 0)
            continue;
        snprintf(key, sizeof key, "%.*s", (int)(value - attribute), attribute);
        if (!SQLWritePrivateProfileString(dsn, key, value + 1, "ODBC.INI"))
            return SQL_FALSE;
    }
    return SQL_TRUE;
}
