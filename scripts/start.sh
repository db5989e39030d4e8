#!/usr/bin/env bash
# Starts the program: the private PostgreSQL cluster (scripts/db.sh --keep), a Release build into
# web/bin, fastcgi-mono-server4 serving web/ on 127.0.0.1:$PERDA_FCGI_PORT (default 55433) and nginx
# on 127.0.0.1:$PERDA_PORT (default 8080). Logs, pid files and nginx's config are in .run/.
# Stop everything with: bash scripts/stop.sh
set -euo pipefail

ROOT=$(cd "$(dirname "$0")/.." && pwd)
WEB="$ROOT/web"
RUN="$ROOT/.run"
PORT=${PERDA_PORT:-8080}
FCGI_PORT=${PERDA_FCGI_PORT:-55433}
export MONO_IOMAP=all DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1

for tool in dotnet mono fastcgi-mono-server4 nginx; do
  command -v "$tool" >/dev/null || { echo "start.sh: $tool not found (see README.md)" >&2; exit 1; }
done
if [ "${PGPORT_PERDA:-55432}" != 55432 ]; then
  echo "start.sh: note: web/web.config connects to port 55432, not PGPORT_PERDA=$PGPORT_PERDA" >&2
fi

# A second start restarts the web parts (the cluster and its data stay).
bash "$ROOT/scripts/stop.sh" --web-only >/dev/null

bash "$ROOT/scripts/db.sh" --keep

echo "start.sh: building src/Perda.csproj (Release) into web/bin"
dotnet build "$ROOT/src/Perda.csproj" -c Release -o "$WEB/bin" -nologo -v quiet

mkdir -p "$RUN/nginx-tmp"

# ASP.NET on Mono, over FastCGI.
( cd "$WEB" && exec setsid fastcgi-mono-server4 "/applications=/:$WEB" "/socket=tcp:127.0.0.1:$FCGI_PORT" \
    >"$RUN/fastcgi.log" 2>&1 </dev/null ) &
echo $! >"$RUN/fastcgi.pid"
for _ in $(seq 1 60); do
  (exec 3<>"/dev/tcp/127.0.0.1/$FCGI_PORT") 2>/dev/null && break
  if ! kill -0 "$(cat "$RUN/fastcgi.pid")" 2>/dev/null; then
    echo "start.sh: fastcgi-mono-server4 exited; see $RUN/fastcgi.log:" >&2
    tail -n 20 "$RUN/fastcgi.log" >&2
    exit 1
  fi
  sleep 0.5
done

# nginx: .aspx to FastCGI, other files from web/.
USER_LINE=""
[ "$(id -u)" = 0 ] && USER_LINE="user root;"   # workers read web/ and write .run/ as the caller
sed -e "s|@RUN@|$RUN|g" -e "s|@WEB@|$WEB|g" -e "s|@PORT@|$PORT|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" \
    -e "s|@USER_LINE@|$USER_LINE|" "$WEB/nginx.conf" >"$RUN/nginx.conf"
if ! nginx -q -p "$RUN" -e "$RUN/nginx-error.log" -c "$RUN/nginx.conf"; then
  echo "start.sh: nginx did not start; see $RUN/nginx-error.log" >&2
  bash "$ROOT/scripts/stop.sh" --web-only >/dev/null
  exit 1
fi

echo "start.sh: running (logs in $RUN/). Open:"
echo "  http://127.0.0.1:$PORT/login.aspx?usuario=NAME"
echo "Stop with: bash scripts/stop.sh"
