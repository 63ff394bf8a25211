#!/bin/bash
# Builds everything, starts the database and the server stand-in, runs the tests under Xvfb and prints
# the totals as the closing line "N passed, N failed". Usage: scripts/test.sh [xunit.console options]
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build MIVETRO.slnx -nologo -v q
scripts/db.sh
scripts/server.sh --restart
# The runner goes beside the program's assemblies, so screens find their files (StaticImages, template.xlsx) as in the program.
cp ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/* bin/
mkdir -p tests/out
set +e
xvfb-run -a -n $((100 + RANDOM % 800)) -s "-screen 0 1280x1024x24" mono bin/xunit.console.exe bin/MIVETRO.Tests.dll -noshadow -parallel none -xml tests/out/result.xml "$@"
code=$?
set -e
python3 - tests/out/result.xml <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print(f"{a.get('passed')} passed, {int(a.get('failed')) + int(a.get('errors', 0))} failed")
PY
exit $code
