#!/bin/bash
# Test command: builds everything and runs all tests under Mono and Xvfb. The tests that talk to
# the unit open a socat pty pair, so the test host preloads stubs/ptyioctl.so (see README).
set -e
cd "$(dirname "$0")/.."
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
LD_PRELOAD=$PWD/stubs/ptyioctl.so MONO_IOMAP=all xvfb-run -a dotnet test TaltaRix.sln
