#!/usr/bin/env bash
# Starts the DHL24 WebAPI stand-in (stubs/dhl/Program.cs, standing in for DHL's SOAP service) in the
# background on 127.0.0.1, unless something already listens on its port; waits until the port answers.
#   stubs/dhl/start.sh            port 8024, login BRALEFEN, password dhl24
#   DHL_PORT=.. DHL_LOGIN=.. DHL_PASSWORD=.. DHL_VERSION=.. stubs/dhl/start.sh
# Log and pid file: $STUBS_STATE (default stubs/.run)/dhl.log and dhl.pid, as stubs/start.sh keeps them.
# The program's URL setting adresUslugiDHL24 (src/App.config) points at http://127.0.0.1:8024/...
set -euo pipefail
here="$(cd "$(dirname "$0")" && pwd)"
port="${DHL_PORT:-8024}"
state="${STUBS_STATE:-$(cd "$here/.." && pwd)/.run}"
mkdir -p "$state"
listens() { (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; }
exec 9>"$state/dhl.lock"
flock 9
if listens; then echo "DHL stand-in already listens on 127.0.0.1:$port"; exit 0; fi
dotnet build "$here/DhlStandIn.csproj" -c Release -nologo -v q -o "$here/bin/out" >"$state/dhl-build.log" 2>&1 ||
  { cat "$state/dhl-build.log" >&2; exit 1; }
setsid nohup dotnet "$here/bin/out/DhlStandIn.dll" --port "$port" --login "${DHL_LOGIN:-BRALEFEN}" \
  --password "${DHL_PASSWORD:-dhl24}" ${DHL_VERSION:+--version "$DHL_VERSION"} >>"$state/dhl.log" 2>&1 </dev/null 9>&- &
echo $! >"$state/dhl.pid"
for _ in $(seq 1 100); do
  if listens; then echo "DHL stand-in listens on 127.0.0.1:$port (log $state/dhl.log)"; exit 0; fi
  sleep 0.2
done
echo "DHL stand-in did not start; log:" >&2; cat "$state/dhl.log" >&2; exit 1
