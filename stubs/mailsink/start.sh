#!/usr/bin/env bash
# Starts the mail sink (mailsink.py here, standing in for the SMTP server) in the background on
# 127.0.0.1:$MAILSINK_PORT (2525), unless something already answers there. Each message it
# receives becomes a file in $MAILSINK_DIR (/tmp/mailsink); its log and pid file go to
# $STUBS_STATE (stubs/.run), as stubs/start.sh keeps those of the other stand-ins.
set -euo pipefail

HERE="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
STATE="${STUBS_STATE:-$HERE/../.run}"
PORT="${MAILSINK_PORT:-2525}"
DIR="${MAILSINK_DIR:-/tmp/mailsink}"

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$PORT") 2>/dev/null; }

if port_open; then
    echo "mailsink: already answers on 127.0.0.1:$PORT"
    exit 0
fi
mkdir -p "$STATE" "$DIR"
nohup setsid python3 "$HERE/mailsink.py" --port "$PORT" --dir "$DIR" >>"$STATE/mailsink.log" 2>&1 </dev/null &
echo $! >"$STATE/mailsink.pid"
for ((i = 0; i < 40; i++)); do
    port_open && { echo "mailsink: ready on 127.0.0.1:$PORT, messages in $DIR"; exit 0; }
    sleep 0.25
done
echo "mailsink: did not start (log: $STATE/mailsink.log)" >&2
exit 1
