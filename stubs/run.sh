#!/bin/bash
# Starts E150 against the module stand-in (no module or serial port exists here): socat joins two
# pseudo-terminals as the cable, the stand-in answers on one end, and the program's end is linked
# at /dev/ttyUSB0 (or the path given) so that the port box lists it.
# Usage: bash stubs/run.sh [port path]   (under xvfb-run -a where there is no display)
set -e
cd "$(dirname "$0")/.."
port=${1:-/dev/ttyUSB0}
[ -f stubs/ptyshim.so ] || gcc -shared -fPIC -o stubs/ptyshim.so stubs/ptyshim.c -ldl
[ -f src/bin/Debug/net48/E150.exe ] || dotnet build src/E150.csproj
[ -f stubs/E150Device/bin/Debug/net48/E150Device.exe ] || dotnet build stubs/E150Device/E150Device.csproj
device_end=$(mktemp -u /tmp/e150-module.XXXXXX)
socat pty,raw,echo=0,link="$port" pty,raw,echo=0,link="$device_end" &
socat_pid=$!
trap 'kill $module_pid $socat_pid 2>/dev/null' EXIT
while [ ! -e "$port" ] || [ ! -e "$device_end" ]; do sleep 0.1; done
export LD_PRELOAD=$PWD/stubs/ptyshim.so
mono stubs/E150Device/bin/Debug/net48/E150Device.exe "$device_end" &
module_pid=$!
echo "choose port $port, 9600, 8N1"
mono src/bin/Debug/net48/E150.exe
