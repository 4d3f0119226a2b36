#!/usr/bin/env bash
# Builds the program and starts it beside the radar sensor stand-in (stubs/radar_sensor.py),
# whose line is /dev/ttyUSB0. Run as root, since the stand-in links its line under /dev.
set -e
cd "$(dirname "$0")"
dotnet build UserInterfaceLayer/UserInterfaceLayer.csproj -nologo -v q
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
python3 stubs/radar_sensor.py /dev/ttyUSB0 &
trap "kill $!" EXIT
LD_PRELOAD="$PWD/stubs/ptyioctl.so" mono UserInterfaceLayer/bin/Debug/net48/UserInterfaceLayer.exe
