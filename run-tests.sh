#!/bin/bash
# Installs what is missing (Debian packages), builds the solution, makes the database anew and runs the tests.
# Prints the closing line "N passed, N failed"; exits non-zero when a step or a test fails.
set -e
cd "$(dirname "$0")"
PKGS="mono-complete mono-4.0-service firebird3.0-server firebird3.0-utils xvfb imagemagick python3-pyftpdlib python3-aiosmtpd gcc libc6-dev slapd ldap-utils"
MISSING=$(for p in $PKGS; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$MISSING" ]; then
    apt-get update
    DEBIAN_FRONTEND=noninteractive apt-get install -y $MISSING
fi
dotnet build ScaleExpert.sln
gcc -shared -fPIC -O2 -o stubs/iomap/iomap.so stubs/iomap/iomap.c -ldl
bash db/setup.sh create
RUNNER=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe
rm -f /tmp/scale-expert-tests.xml
rm -rf "$HOME/.local/share/Mono development team/ScaleExpert.Tests_"*   # settings a former run saved
set +e
# The client's forms need a display: a virtual one for the run.
Xvfb :97 -screen 0 1280x1024x24 >/dev/null 2>&1 &
XVFB=$!
export DISPLAY=:97
LD_PRELOAD="$PWD/stubs/iomap/iomap.so" mono "$RUNNER" tests/bin/Debug/ScaleExpert.Tests.dll -parallel none -xml /tmp/scale-expert-tests.xml
RC=$?
kill $XVFB
set -e
python3 - <<'PY'
import os, xml.etree.ElementTree as ET
if not os.path.exists('/tmp/scale-expert-tests.xml'):
    print("0 passed, 1 failed (the test runner ended without a result)"); raise SystemExit
a = ET.parse('/tmp/scale-expert-tests.xml').getroot().find('assembly')
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', '0'))} failed, {a.get('skipped')} skipped")
PY
exit $RC
