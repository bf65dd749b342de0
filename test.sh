#!/bin/sh
# Builds VBP_WebUI, serves it on a free local port, runs the tests against it, then stops the site.
set -e
cd "$(dirname "$0")"
export PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
export VBP_URL=http://127.0.0.1:$PORT
LOG=$(mktemp)
./run.sh > "$LOG" 2>&1 &
SITE_PID=$!
trap 'kill $SITE_PID 2>/dev/null; rm -f "$LOG"' EXIT
for i in $(seq 180); do
    curl -sf -o /dev/null "$VBP_URL/resources/language" && break
    kill -0 $SITE_PID 2>/dev/null || { cat "$LOG"; exit 1; }
    sleep 1
done
dotnet test tests/VBP_WebUI.Tests -nologo
