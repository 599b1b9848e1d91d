#!/bin/bash
# Builds and runs the tests under Mono and Xvfb, against the board stand-in (see stubs/up.sh).
set -e
cd "$(dirname "$0")/.."
dotnet build tests/CytaTra.Tests/CytaTra.Tests.csproj -nologo -v q
BOARD_DATA=tests/CytaTra.Tests/board.txt
. stubs/up.sh
export BOARD_PORT
PACKAGES=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
xvfb-run -a mono "$PACKAGES/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/CytaTra.Tests/bin/Debug/net48/CytaTra.Tests.dll
