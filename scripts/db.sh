#!/usr/bin/env bash
# The project's private PostgreSQL cluster (Debian's postgresql server binaries).
#   bash scripts/db.sh          start the cluster if it is not running, create database perda if
#                               missing, drop and recreate table Perda from db/perda.sql (tests)
#   bash scripts/db.sh --keep   the same, but keep table Perda and its rows when it exists (start.sh)
#   bash scripts/db.sh stop     stop the cluster
# Data folder: .pgdata/ in the checkout (ignored by git). Listens on 127.0.0.1 only, port
# $PGPORT_PERDA (default 55432), no Unix socket, trust authentication, superuser "postgres".
# As root the cluster runs as the OS user "postgres" (initdb refuses root), which owns .pgdata/.
set -euo pipefail

ROOT=$(cd "$(dirname "$0")/.." && pwd)
PORT=${PGPORT_PERDA:-55432}
DB=perda
DBUSER=postgres
PGBIN=$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)
if [ -z "$PGBIN" ] || [ ! -x "$PGBIN/pg_ctl" ]; then
  echo "db.sh: no PostgreSQL server under /usr/lib/postgresql (sudo apt-get install -y postgresql)" >&2
  exit 1
fi

if [ "$(id -u)" = 0 ]; then
  RUNAS=(runuser -u postgres --)
else
  RUNAS=()
fi
# Runs a server command as the cluster's owner, from / so that a private working folder is no
# obstacle.
as_owner() { (cd / && "${RUNAS[@]}" "$@"); }

PGDATA="$ROOT/.pgdata"
if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$ROOT"; then
  # The checkout is not reachable by the postgres user (e.g. under /root): keep the data elsewhere.
  PGDATA="/var/tmp/perda-pgdata-$(printf %s "$ROOT" | md5sum | cut -c1-8)"
  echo "db.sh: $ROOT is not reachable by user postgres; data folder is $PGDATA"
fi

running() { as_owner "$PGBIN/pg_ctl" -D "$PGDATA" status >/dev/null 2>&1; }

if [ "${1:-}" = stop ]; then
  if [ -d "$PGDATA" ] && running; then
    as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop
  else
    echo "db.sh: cluster in $PGDATA is not running"
  fi
  exit 0
fi
KEEP=0
[ "${1:-}" = --keep ] && KEEP=1

# 1. Create the cluster once.
if [ ! -s "$PGDATA/PG_VERSION" ]; then
  mkdir -p "$PGDATA"
  chmod 700 "$PGDATA"
  [ "$(id -u)" = 0 ] && chown postgres:postgres "$PGDATA"
  LOCALE=--no-locale
  locale -a 2>/dev/null | grep -qix 'c\.utf-\?8' && LOCALE=--locale=C.UTF-8
  as_owner "$PGBIN/initdb" -D "$PGDATA" -U "$DBUSER" -E UTF8 "$LOCALE" --auth=trust >/dev/null
  cat >> "$PGDATA/postgresql.conf" <<'EOF'
# scripts/db.sh: loopback TCP only, no Unix socket.
listen_addresses = '127.0.0.1'
unix_socket_directories = ''
EOF
  echo "host all all 127.0.0.1/32 trust" > "$PGDATA/pg_hba.conf"
  echo "db.sh: created cluster in $PGDATA"
fi

# 2. Start it unless it runs already (on another port: restart on the requested one).
if running; then
  CUR=$(sed -n 4p "$PGDATA/postmaster.pid" 2>/dev/null || true)
  if [ "$CUR" != "$PORT" ]; then
    echo "db.sh: cluster runs on port $CUR; restarting on $PORT"
    as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -m fast -w stop >/dev/null
  fi
fi
if running; then
  echo "db.sh: cluster already running"
else
  as_owner "$PGBIN/pg_ctl" -D "$PGDATA" -l "$PGDATA/server.log" -o "-p $PORT" -w -t 60 start >/dev/null
  echo "db.sh: cluster started (log: $PGDATA/server.log)"
fi

# 3. Database and schema.
PSQL=("$PGBIN/psql" -X -q -v ON_ERROR_STOP=1 -h 127.0.0.1 -p "$PORT" -U "$DBUSER")
if [ -z "$("${PSQL[@]}" -d postgres -tAc "SELECT 1 FROM pg_database WHERE datname = '$DB'")" ]; then
  "${PSQL[@]}" -d postgres -c "CREATE DATABASE $DB ENCODING 'UTF8' TEMPLATE template0"
  echo "db.sh: created database $DB"
fi
if [ "$KEEP" = 1 ] && [ -n "$("${PSQL[@]}" -d "$DB" -tAc "SELECT to_regclass('perda')")" ]; then
  echo "db.sh: table Perda kept"
else
  { echo "SET client_min_messages = warning; DROP TABLE IF EXISTS Perda;"; cat "$ROOT/db/perda.sql"; } | "${PSQL[@]}" -d "$DB" -1 -f -
  echo "db.sh: loaded db/perda.sql (table Perda, empty)"
fi

echo "db.sh: PostgreSQL $("$PGBIN/postgres" -V | awk '{print $3}') on 127.0.0.1:$PORT, database $DB, user $DBUSER (trust, no password)"
echo "db.sh: Connection-Default = Host=127.0.0.1;Port=$PORT;Database=$DB;Username=$DBUSER"
