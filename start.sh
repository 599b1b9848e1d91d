#!/bin/bash
# Starts CytaTra against the board stand-in (see stubs/up.sh) over a pseudo-terminal pair.
set -e
cd "$(dirname "$0")"
dotnet build src/CytaTra.csproj -nologo -v q
. stubs/up.sh
# The program runs under a copy of the Mono runtime named CytaTra, so that its process carries
# that name for Program.Main's second-instance check, as on Windows.
MONO=$(readlink -f "$(command -v mono)")
cmp -s "$MONO" src/bin/Debug/net48/CytaTra || cp --remove-destination "$MONO" src/bin/Debug/net48/CytaTra
echo "Port to type in the main window: $BOARD_PORT"
if [ -n "$DISPLAY" ]; then
    src/bin/Debug/net48/CytaTra src/bin/Debug/net48/CytaTra.exe
else
    xvfb-run -a src/bin/Debug/net48/CytaTra src/bin/Debug/net48/CytaTra.exe
fi
