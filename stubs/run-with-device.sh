#!/usr/bin/env bash
# Runs a command with the simulated J2534 device installed: builds the simulated device and the
# Windows loader stand-in (stubs/j2534sim), registers the device as a J2534 installer would, and
# runs the command with the loader stand-in preloaded. Usage: stubs/run-with-device.sh CMD ARGS...
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
out="$here/j2534sim/build"
mkdir -p "$out"
gcc -shared -fPIC -O2 -Wall -o "$out/libj2534sim.so" "$here/j2534sim/j2534sim.c" -lpthread
gcc -shared -fPIC -O2 -Wall -o "$out/libwinloader.so" "$here/j2534sim/winloader.c" -ldl
mcs -nologo -out:"$out/register.exe" "$here/j2534sim/register.cs"
mono "$out/register.exe" "${J2534SIM_NAME:-J2534 Simulator}" "$out/libj2534sim.so"
export LD_PRELOAD="$out/libwinloader.so${LD_PRELOAD:+:$LD_PRELOAD}"
exec "$@"
