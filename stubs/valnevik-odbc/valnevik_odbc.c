/*
 * Stand-in for the VALNEVIK ODBC driver ({MYOAU1001} and {MYONZ0901}): a shim in front of
 * Debian's SQLite ODBC driver (libsqlite3odbc.so), which does the work. Only the calls whose
 * text must change are defined here; every other call comes from the SQLite driver.
 *  - SQLDriverConnect adds NoCreat=1, so a company file that does not exist fails to connect.
 *  - SQLExecDirect and SQLPrepare turn "Select Top n ..." into "Select ... LIMIT n" and pad
 *    date literals such as '2026-3-1' to '2026-03-01'.
 */
#include <ctype.h>
#include <dlfcn.h>
#include <stdio.h>
#include <stdlib.h>
#include <string.h>
#include <sql.h>
#include <sqlext.h>

#ifndef SQLITE_ODBC_LIBRARY
#define SQLITE_ODBC_LIBRARY "libsqlite3odbc.so"
#endif

static void *real(const char *name)
{
    static void *handle;
    if (!handle)
        handle = dlopen(SQLITE_ODBC_LIBRARY, RTLD_LAZY);
    return handle ? dlsym(handle, name) : NULL;
}

static char *copy_text(const SQLCHAR *text, SQLINTEGER len)
{
    size_t n = (len == SQL_NTS) ? strlen((const char *)text) : (size_t)len;
    char *s = malloc(n + 1);
    memcpy(s, text, n);
    s[n] = '\0';
    return s;
}

/* Rewrites the statement into a new string that the caller frees. */
static char *rewrite(const SQLCHAR *text, SQLINTEGER len)
{
    char *in = copy_text(text, len);
    size_t n = strlen(in);
    char *out = malloc(n + 64);
    char *o = out;
    const char *p = in;
    long top = -1;

    /* "Select Top n" at the start */
    while (isspace((unsigned char)*p))
        p++;
    if (strncasecmp(p, "select", 6) == 0 && isspace((unsigned char)p[6])) {
        const char *q = p + 6;
        while (isspace((unsigned char)*q))
            q++;
        if (strncasecmp(q, "top", 3) == 0 && isspace((unsigned char)q[3])) {
            char *end;
            q += 3;
            top = strtol(q, &end, 10);
            if (end != q) {
                o += sprintf(o, "Select");
                p = end;
            } else {
                top = -1;
            }
        }
    }

    /* copy, padding quoted dates written as Y-M-D with one-digit parts */
    while (*p) {
        int y, m, d, used = 0;
        if (*p == '\'' && sscanf(p, "'%4d-%2d-%2d'%n", &y, &m, &d, &used) == 3 && used > 0) {
            o += sprintf(o, "'%04d-%02d-%02d'", y, m, d);
            p += used;
        } else {
            *o++ = *p++;
        }
    }
    *o = '\0';
    if (top >= 0)
        sprintf(o, " LIMIT %ld", top);
    free(in);
    return out;
}

/* Hands the rewritten statement to the SQLite driver's call of that name. */
static SQLRETURN with_rewritten(const char *name, SQLHSTMT stmt, SQLCHAR *text, SQLINTEGER len)
{
    SQLRETURN (*next)(SQLHSTMT, SQLCHAR *, SQLINTEGER) = real(name);
    char *sql = rewrite(text, len);
    SQLRETURN ret = next(stmt, (SQLCHAR *)sql, SQL_NTS);
    free(sql);
    return ret;
}

SQLRETURN SQL_API SQLExecDirect(SQLHSTMT stmt, SQLCHAR *text, SQLINTEGER len)
{
    return with_rewritten("SQLExecDirect", stmt, text, len);
}

SQLRETURN SQL_API SQLPrepare(SQLHSTMT stmt, SQLCHAR *text, SQLINTEGER len)
{
    return with_rewritten("SQLPrepare", stmt, text, len);
}

SQLRETURN SQL_API SQLDriverConnect(SQLHDBC dbc, SQLHWND hwnd, SQLCHAR *connIn, SQLSMALLINT connInLen,
                                   SQLCHAR *connOut, SQLSMALLINT connOutMax, SQLSMALLINT *connOutLen,
                                   SQLUSMALLINT completion)
{
    SQLRETURN (*next)(SQLHDBC, SQLHWND, SQLCHAR *, SQLSMALLINT, SQLCHAR *, SQLSMALLINT, SQLSMALLINT *,
                      SQLUSMALLINT) = real("SQLDriverConnect");
    char *in = copy_text(connIn, connInLen == SQL_NTS ? SQL_NTS : (SQLINTEGER)connInLen);
    char *conn = malloc(strlen(in) + 16);
    size_t n = strlen(in);
    strcpy(conn, in);
    if (n > 0 && conn[n - 1] != ';')
        strcat(conn, ";");
    strcat(conn, "NoCreat=1;");
    SQLRETURN ret = next(dbc, hwnd, (SQLCHAR *)conn, SQL_NTS, connOut, connOutMax, connOutLen, completion);
    free(in);
    free(conn);
    return ret;
}
