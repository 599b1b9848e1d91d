# Brings up the board stand-in (see BmsBoard/Program.cs) for start.sh and tests/run.sh, which
# source this file: builds the pseudo-terminal shim and the board, makes the pair with socat,
# starts the board on its end, and stops both when the sourcing script exits.
# Sets BOARD_PORT (the program's end of the pair) and exports LD_PRELOAD (the shim).
STUBS=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)
gcc -shared -fPIC -o "$STUBS/ptyshim.so" "$STUBS/ptyshim.c" -ldl
dotnet build "$STUBS/BmsBoard/BmsBoard.csproj" -nologo -v q
PTY_DIR=$(mktemp -d)
socat pty,raw,echo=0,link="$PTY_DIR/app" pty,raw,echo=0,link="$PTY_DIR/board" &
SOCAT_PID=$!
while [ ! -e "$PTY_DIR/app" ] || [ ! -e "$PTY_DIR/board" ]; do sleep 0.1; done
export LD_PRELOAD="$STUBS/ptyshim.so"
mono "$STUBS/BmsBoard/bin/Debug/net48/BmsBoard.exe" "$PTY_DIR/board" "${BOARD_DATA:-$STUBS/board.txt}" &
BOARD_PID=$!
trap 'kill $BOARD_PID $SOCAT_PID 2>/dev/null; rm -rf "$PTY_DIR"' EXIT
BOARD_PORT="$PTY_DIR/app"
