#!/usr/bin/env bash
# Starts the payment-server stand-in and the program (on the current display, or under Xvfb),
# with the program's settings kept in ./run. Build first with ./test.sh.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
mkdir -p run
mono stubs/PayServer/bin/Debug/net48/PayServer.exe &
server=$!
trap 'kill $server' EXIT
cd run
if [ -n "${DISPLAY:-}" ]; then
  mono ../PayConfig/bin/Debug/net48/PayConfig.exe
else
  xvfb-run -a mono ../PayConfig/bin/Debug/net48/PayConfig.exe
fi
