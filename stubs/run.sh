#!/bin/bash
# Start command: the program under Mono, talking to the unit's stand-in over a pty pair.
# Usage: bash stubs/run.sh [DET_DL1 .. DET_UL4 in mV]   (the received firmware image goes to
# /tmp/taltarix-image.bin; without a display: xvfb-run -a bash stubs/run.sh)
set -e
cd "$(dirname "$0")/.."
APP=/tmp/taltarix-app
UNIT=/tmp/taltarix-unit
IMAGE=/tmp/taltarix-image.bin
DET=${*:-1234 1000 2000 3000 500 1500 2500 3500}

dotnet build -v q -nologo TaltaRix.sln
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
export LD_PRELOAD=$PWD/stubs/ptyioctl.so MONO_IOMAP=all

socat pty,raw,echo=0,link=$APP pty,raw,echo=0,link=$UNIT &
SOCAT=$!
trap 'kill $UNIT_PID $SOCAT 2>/dev/null' EXIT
while [ ! -e $APP ] || [ ! -e $UNIT ]; do sleep 0.1; done

mono stubs/Unit/bin/Debug/net48/Unit.exe $UNIT $IMAGE $DET &
UNIT_PID=$!
echo "Type this port into the port box and press Open: $APP"
echo "The unit's stand-in answers DET values $DET (mV) and writes a received image to $IMAGE"
mono src/bin/Debug/net48/TaltaRix.exe
