#!/usr/bin/env bash
# Stops what scripts/start.sh started: nginx, fastcgi-mono-server4 and the PostgreSQL cluster.
#   bash scripts/stop.sh              all three
#   bash scripts/stop.sh --web-only   nginx and fastcgi-mono-server4 only
set -uo pipefail

ROOT=$(cd "$(dirname "$0")/.." && pwd)
RUN="$ROOT/.run"

# Ends the process in a pid file if it is still the program named (a stale pid file is ignored).
stop_pid() {
  local file=$1 name=$2 pid
  [ -s "$file" ] || return 0
  pid=$(cat "$file")
  if kill -0 "$pid" 2>/dev/null && tr '\0' ' ' <"/proc/$pid/cmdline" 2>/dev/null | grep -q "$name"; then
    kill "$pid"
    for _ in $(seq 1 40); do kill -0 "$pid" 2>/dev/null || break; sleep 0.25; done
    kill -0 "$pid" 2>/dev/null && kill -9 "$pid"
    echo "stop.sh: stopped $name (pid $pid)"
  fi
  rm -f "$file"
}

stop_pid "$RUN/nginx.pid" nginx
stop_pid "$RUN/fastcgi.pid" fastcgi-mono-server4

if [ "${1:-}" != --web-only ]; then
  bash "$ROOT/scripts/db.sh" stop
fi
