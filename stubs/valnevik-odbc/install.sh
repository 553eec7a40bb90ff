#!/bin/sh
# Installs the stand-in for the VALNEVIK ODBC driver: builds the shim over Debian's SQLite ODBC
# driver, registers it under both driver names, makes the uninstall keys that the dashboard
# looks for (Mono's registry folders) and builds the sample company file.
# Usage: install.sh [company file]   (default: sample/Clearwater.db beside this script)
set -e
HERE=$(cd "$(dirname "$0")" && pwd)
SQLITE_ODBC=$(dpkg -L libsqliteodbc | grep '/libsqlite3odbc\.so$' | head -n 1)
mkdir -p "$HERE/build"
gcc -shared -fPIC -O2 -o "$HERE/build/libvalnevikodbc.so" "$HERE/valnevik_odbc.c" \
    -DSQLITE_ODBC_LIBRARY="\"$SQLITE_ODBC\"" -Wl,--no-as-needed,-rpath,"$(dirname "$SQLITE_ODBC")" "$SQLITE_ODBC" -ldl
for NAME in MYOAU1001 MYONZ0901; do
    printf '[%s]\nDescription=VALNEVIK ODBC stand-in\nDriver=%s\n' "$NAME" "$HERE/build/libvalnevikodbc.so" > "$HERE/build/$NAME.ini"
    odbcinst -i -d -f "$HERE/build/$NAME.ini" > /dev/null
done
UNINSTALL=/etc/mono/registry/LocalMachine/software/microsoft/windows/currentversion/uninstall
mkdir -p "$UNINSTALL/installshield_{55d5a77e-faaa-4358-b3e5-6565e024f78b}" "$UNINSTALL/{fa6ea8c2-2921-4acc-9aa6-c1858d03f4cf}"
DB=${1:-$HERE/sample/Clearwater.db}
mkdir -p "$(dirname "$DB")"
rm -f "$DB"
sqlite3 "$DB" < "$HERE/company.sql"
echo "$DB"
