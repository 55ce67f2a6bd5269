/*
 * Stand-in for the Microsoft Access ODBC driver, which does not exist on Linux. It exports
 * SQLDriverConnect alone: the connection string's Dbq= key becomes the SQLite ODBC driver's
 * Database= key, and the call goes on to that driver's own SQLDriverConnect. Every other ODBC
 * function resolves to the SQLite driver through the link, so an .mdb file here is a SQLite file.
 */
#define _GNU_SOURCE
#include <dlfcn.h>
#include <stdlib.h>
#include <string.h>
#include <strings.h>
#include <sql.h>
#include <sqlext.h>

typedef SQLRETURN (*driver_connect_fn)(SQLHDBC, SQLHWND, SQLCHAR *, SQLSMALLINT, SQLCHAR *,
                                       SQLSMALLINT, SQLSMALLINT *, SQLUSMALLINT);

SQLRETURN SQL_API SQLDriverConnect(SQLHDBC hdbc, SQLHWND hwnd, SQLCHAR *in, SQLSMALLINT in_len,
                                   SQLCHAR *out, SQLSMALLINT out_max, SQLSMALLINT *out_len,
                                   SQLUSMALLINT completion)
{
    driver_connect_fn next = (driver_connect_fn)dlsym(RTLD_NEXT, "SQLDriverConnect");
    size_t len = in_len == SQL_NTS ? strlen((char *)in) : (size_t)in_len;
    char *conn = malloc(len * 3 + 1), *w = conn;
    const char *r = (const char *)in, *end = r + len;
    int at_key = 1;
    while (r < end) {
        if (at_key && end - r >= 4 && strncasecmp(r, "Dbq=", 4) == 0) {
            memcpy(w, "Database=", 9);
            w += 9;
            r += 4;
            at_key = 0;
        } else {
            at_key = *r == ';';
            *w++ = *r++;
        }
    }
    *w = '\0';
    SQLRETURN rc = next(hdbc, hwnd, (SQLCHAR *)conn, SQL_NTS, out, out_max, out_len, completion);
    free(conn);
    return rc;
}
