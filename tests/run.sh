#!/usr/bin/env bash
# Builds the program and its tests, then runs every test under Xvfb (WinForms under Mono needs a display).
set -euo pipefail
cd "$(dirname "$0")/.."
dotnet build tests/Radio_Program_Software.Tests.csproj
gcc -shared -fPIC -o stubs/ptyioctl.so stubs/ptyioctl.c -ldl
timeout 600 xvfb-run -a env LD_PRELOAD="$PWD/stubs/ptyioctl.so" mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" \
    tests/bin/Debug/net48/Radio_Program_Software.Tests.dll --noresult
