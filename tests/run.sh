#!/bin/bash
# Installs what the tests need (Debian packages), builds both programs and the stand-ins, sets
# up the ODBC stand-in with its sample company file and runs the tests under Xvfb.
set -e
cd "$(dirname "$0")/.."
PACKAGES="mono-devel xvfb xauth unixodbc unixodbc-dev libsqliteodbc sqlite3 gcc xdg-utils"
if ! dpkg -s $PACKAGES > /dev/null 2>&1; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $PACKAGES > /dev/null
fi
stubs/valnevik-odbc/install.sh > /dev/null
dotnet build tests/Tests.csproj -nologo -v quiet
if [ -z "$DISPLAY" ]; then
    Xvfb :97 -screen 0 1280x1024x24 > /dev/null 2>&1 &
    trap "kill $! 2> /dev/null" EXIT
    export DISPLAY=:97
    sleep 2
fi
PACKAGES_DIR=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
MONO_IOMAP=all mono "$PACKAGES_DIR/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/bin/Debug/net48/Tests.dll -noshadow -parallel none "$@"
