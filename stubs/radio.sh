#!/usr/bin/env bash
# Starts the stand-in radio in the background: a serial line made by socat (a pty pair linked at
# /tmp/radio-port for the program and /tmp/radio-dev for the radio) and RadioStandIn.exe on its
# device end, keeping the tuning block in the .ltdat file given (default stubs/radio.ltdat).
# Builds ptyioctl.so, which the program must run with (LD_PRELOAD), and prints the port to pick.
set -euo pipefail
stubs="$(cd "$(dirname "$0")" && pwd)"
file="$(realpath "${1:-$stubs/radio.ltdat}")"
pkill -f "RadioStandIn.exe /tmp/radio-dev" || true
pkill -f "link=/tmp/radio-dev" || true
gcc -shared -fPIC -o "$stubs/ptyioctl.so" "$stubs/ptyioctl.c" -ldl
dotnet build "$stubs/RadioStandIn.csproj" -nologo -v q
socat pty,raw,echo=0,link=/tmp/radio-dev pty,raw,echo=0,link=/tmp/radio-port &
for i in $(seq 50); do [ -e /tmp/radio-port ] && break; sleep 0.1; done
LD_PRELOAD="$stubs/ptyioctl.so" mono "$stubs/bin/Debug/net48/RadioStandIn.exe" /tmp/radio-dev "$file" &
echo "stand-in radio running; pick this port in the main window: /tmp/radio-port"
