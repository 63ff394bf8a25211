#!/bin/bash
# Builds, starts the database and the server stand-in, then the program (under Xvfb when there is no display).
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
[ -f bin/MIVETRO.exe ] || dotnet build MIVETRO.slnx -nologo -v q
scripts/db.sh
scripts/server.sh
if [ -n "$DISPLAY" ]; then exec mono bin/MIVETRO.exe; else exec xvfb-run -a -s "-screen 0 1280x1024x24" mono bin/MIVETRO.exe; fi
