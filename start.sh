#!/bin/bash
# Starts CytaTra against the board stand-in (see stubs/up.sh) over a pseudo-terminal pair.
set -e
cd "$(dirname "$0")"
dotnet build src/CytaTra.csproj -nologo -v q
. stubs/up.sh
echo "Port to type in the main window: $BOARD_PORT"
if [ -n "$DISPLAY" ]; then
    mono src/bin/Debug/net48/CytaTra.exe
else
    xvfb-run -a mono src/bin/Debug/net48/CytaTra.exe
fi
