#!/bin/bash
# Builds everything and runs the tests under Mono, windows under Xvfb.
# Ends with a line "N passed, N failed".
set -u
cd "$(dirname "$0")"
ROOT=$(pwd)
# logs of this run (runs may go side by side, each in ../shared/iso.sh); extra arguments go to
# the xunit runner, e.g. ./test.sh -class ToolManager.Tests.PluginTests
LOGS=$(mktemp -d /tmp/toolmanager-test.XXXX)
export MONO_IOMAP=all
dotnet build ToolManager.sln -nologo -v q -clp:ErrorsOnly || { echo "0 passed, 1 failed"; exit 1; }
# run-time files the programs read at start
bash setup/layout.sh --force

# the SQL Server stand-in, on the port that setup/FendaVo.INI names, with a fresh data folder
SQLDATA=$(mktemp -d /tmp/toolmanager-sqldata.XXXX)
dotnet stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll 14330 "$SQLDATA" > $LOGS/sqlserver.log 2>&1 &
SQLSERVER=$!
for i in $(seq 1 50); do grep -q listening $LOGS/sqlserver.log && break; sleep 0.2; done

# the licence server stand-in (always refuses) on the port the program asks (11000; the INI's
# LicenseServer names only the address and stays empty unless a test sets it), and the OpenAI
# chat stand-in on the port of the INI's OpenAIUrl
dotnet stubs/LicenseServer/bin/Debug/net10.0/LicenseServer.dll 11000 > $LOGS/licenseserver.log 2>&1 &
LICENSESERVER=$!
OPENAIPORT=$(sed -n 's#^OpenAIUrl=http://127.0.0.1:\([0-9]*\)/.*#\1#p' setup/FendaVo.INI | tr -d '\r')
dotnet stubs/OpenAI/bin/Debug/net10.0/OpenAIStandIn.dll ${OPENAIPORT:-11080} > $LOGS/openai.log 2>&1 &
OPENAI=$!
for i in $(seq 1 50); do grep -q "stand-in on" $LOGS/licenseserver.log && grep -q "stand-in on" $LOGS/openai.log && break; sleep 0.2; done

DISP=:${TEST_DISPLAY:-77}
Xvfb $DISP -screen 0 1280x1024x24 -nolisten tcp >/dev/null 2>&1 &
XVFB=$!
export DISPLAY=$DISP
trap 'kill $XVFB $SQLSERVER $LICENSESERVER $OPENAI 2>/dev/null' EXIT
sleep 1

RUNNER=$(ls ${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
OUT=tests/ToolManager.Tests/bin/Debug/net48
timeout 1800 mono "$RUNNER" "$OUT/ToolManager.Tests.dll" -noappdomain -parallel none -xml $LOGS/tests.xml "$@" 2>&1 | tee $LOGS/tests.log
python3 - "$LOGS/tests.xml" <<'PY'
import xml.etree.ElementTree as ET, sys
try:
    a = ET.parse(sys.argv[1]).getroot().find('assembly')
    total, failed = int(a.get('total')), int(a.get('failed')) + int(a.get('errors'))
    skipped = int(a.get('skipped'))
except Exception:
    total, failed, skipped = 0, 1, 0
print(f"{total - failed - skipped} passed, {failed} failed")
sys.exit(1 if failed or total == 0 else 0)
PY
