#!/usr/bin/env bash
# Starts the monitoring back-end stand-in (stubs/MonitoringServer) on 127.0.0.1:PORT unless something answers
# there already, then the program under mono. The program's settings point at http://127.0.0.1:8731/telrilix.b2b/api.asmx.
# Usage: ./start.sh [program arguments]; PORT=8731 by default. Needs a display (or run it under xvfb-run -a).
set -u
cd "$(dirname "$0")"
port="${PORT:-8731}"
server=stubs/MonitoringServer/bin/Debug/net48/MonitoringServer.exe
program=Renvolix.TELRILIX.Monitoring/bin/Debug/net48/Renvolix.TELRILIX.Monitoring.exe
export MONO_IOMAP=all

if [ ! -f "$program" ]; then
  echo "$program is missing: build it first (./build-and-test.sh or dotnet build Monitoring.sln)." >&2
  exit 1
fi
if ! curl -s -o /dev/null "http://127.0.0.1:$port/"; then
  [ -f "$server" ] || dotnet build stubs/MonitoringServer/MonitoringServer.csproj -nologo -v q -clp:NoSummary || exit 1
  log="${TMPDIR:-/tmp}/monitoring-server-$port.log"
  mono "$server" "$port" >"$log" 2>&1 &
  server_pid=$!
  trap 'kill $server_pid 2>/dev/null' EXIT
  for _ in $(seq 100); do curl -s -o /dev/null "http://127.0.0.1:$port/" && break; sleep 0.2; done
  echo "server stand-in on http://127.0.0.1:$port/telrilix.b2b/api.asmx (log: $log); demo login demo01/demo01"
fi
mono "$program" "$@"
