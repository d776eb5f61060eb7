#!/usr/bin/env bash
# Starts what the program needs from stubs/ (the vendor-service and web stand-in, the PDF
# printer, the browser), then the program under the display (Xvfb where there is none):
# bash stubs/start.sh MEMBER PASSWORD
set -eu
cd "$(dirname "$0")/.."
dotnet build stubs/SVipServer -nologo -v q >/dev/null
dotnet build stubs/update -nologo -v q >/dev/null
app=src/BusinessAssistant/bin/Debug/net48
cp stubs/update/bin/Debug/net48/update.exe "$app/"
bash stubs/printer.sh
mono stubs/SVipServer/bin/Debug/net48/SVipServer.exe &
server=$!
trap 'kill $server' EXIT
until (exec 3<>/dev/tcp/127.0.0.1/8733) 2>/dev/null; do sleep 0.5; done
# The web browser's stand-in, found on PATH under the addresses the program opens.
export PATH="$PWD/stubs/browser:$PATH"
cd "$app"
export MONO_IOMAP=all http_proxy=http://127.0.0.1:8734
if [ -n "${DISPLAY:-}" ]; then
  mono BusinessAssistant.exe "$@"
else
  xvfb-run -a mono BusinessAssistant.exe "$@"
fi
