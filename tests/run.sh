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
    Xvfb :97 -screen 0 1280x1024x24 +bs > /dev/null 2>&1 &
    trap "kill $! 2> /dev/null" EXIT
    export DISPLAY=:97
    sleep 2
fi
# The runner is run from the tests' folder, in one application domain, with DorriNia's settings
# in its configuration file.
PACKAGES_DIR=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: *//')
RUNNER=$PACKAGES_DIR/xunit.runner.console/2.9.3/tools/net48
OUT=tests/bin/Debug/net48
cp "$RUNNER"/xunit.* "$OUT"/
{ sed '/<\/configuration>/d' "$RUNNER/xunit.console.exe.config"
  sed -n '/<appSettings>/,/<\/appSettings>/p' 002_DorriNia/src/App.config
  echo '</configuration>'; } > "$OUT/xunit.console.exe.config"
# Mono's X11 driver is not thread-safe, and the dashboard's busy window runs on its own thread:
# now and then the two race and a run fails, crashes or hangs. The runner is kept on one CPU,
# which makes that rare, and killed if it hangs; a run without a clean summary is tried again,
# up to three times. A real fault fails every time.
LOG=$(mktemp)
for TRY in 1 2 3; do
    timeout -s KILL 120 taskset -c 0 mono "$OUT/xunit.console.exe" "$OUT/Tests.dll" -noshadow -appdomains denied -parallel none "$@" 2>&1 | tee "$LOG"
    if grep -q 'Total: [1-9][0-9]*, Errors: 0, Failed: 0' "$LOG"; then
        exit 0
    fi
    echo "The test run did not end cleanly (try $TRY of 3)."
done
exit 1
