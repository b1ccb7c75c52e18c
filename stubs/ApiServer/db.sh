#!/bin/bash
# Starts PostgreSQL 15 on loopback with a fresh SelvaRa database and the ApiServer stand-in (the client's web API).
# Usage: stubs/ApiServer/db.sh [start|stop]   (state, logs and the cluster live in $SELVARA_DB_DIR, default /tmp/selvara-db)
set -e
here="$(cd "$(dirname "$0")" && pwd)"
root="$(cd "$here/../.." && pwd)"
dir="${SELVARA_DB_DIR:-/tmp/selvara-db}"
pgbin=/usr/lib/postgresql/15/bin
port=$(sed -n 's/.*key="port" value="\([0-9]*\)".*/\1/p' "$here/App.config")
pgport=$(sed -n 's/.*Port=\([0-9]*\);.*/\1/p' "$here/App.config")
as_pg() { if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi; }

stop() {
    if [ -f "$dir/server.pid" ]; then kill "$(cat "$dir/server.pid")" 2>/dev/null || true; rm -f "$dir/server.pid"; fi
    if [ -f "$dir/pg.started" ]; then as_pg "$pgbin/pg_ctl" -D "$dir/data" -m fast -w stop >/dev/null || true; rm -f "$dir/pg.started"; fi
}

case "${1:-start}" in
    stop) stop; exit 0 ;;
    start) ;;
    *) echo "usage: $0 [start|stop]" >&2; exit 2 ;;
esac

if [ ! -x "$pgbin/postgres" ]; then
    apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq postgresql-15 >/dev/null
fi
command -v mono >/dev/null || { apt-get update -qq && DEBIAN_FRONTEND=noninteractive apt-get install -y -qq mono-complete >/dev/null; }

mkdir -p "$dir"
[ "$(id -u)" = 0 ] && chown postgres "$dir"
if [ ! -f "$dir/data/PG_VERSION" ]; then
    as_pg "$pgbin/initdb" -D "$dir/data" -U postgres --auth=trust -E UTF8 --locale=C.UTF-8 >/dev/null
fi
if ! as_pg "$pgbin/pg_ctl" -D "$dir/data" status >/dev/null 2>&1; then
    as_pg "$pgbin/pg_ctl" -D "$dir/data" -o "-c listen_addresses=127.0.0.1 -p $pgport -k $dir" -l "$dir/pg.log" -w start >/dev/null
    touch "$dir/pg.started"
fi

if [ -f "$dir/server.pid" ]; then kill "$(cat "$dir/server.pid")" 2>/dev/null || true; rm -f "$dir/server.pid"; fi
export PGOPTIONS="-c client_min_messages=warning"
psql=("$pgbin/psql" -h 127.0.0.1 -p "$pgport" -U postgres -v ON_ERROR_STOP=1 -q)
"${psql[@]}" -d postgres -c "drop database if exists selvara with (force)" -c "create database selvara"
"${psql[@]}" -d selvara -f "$root/db/schema.sql" -f "$here/compat.sql" >/dev/null

dotnet build "$here/ApiServer.csproj" -nologo -v q >"$dir/build.log" 2>&1 || { cat "$dir/build.log"; exit 1; }
nohup mono "$here/bin/ApiServer.exe" >"$dir/server.log" 2>&1 &
echo $! >"$dir/server.pid"
for _ in $(seq 60); do
    if (exec 3<>"/dev/tcp/127.0.0.1/$port" && printf 'GET /api/servertime HTTP/1.0\r\nHost: 127.0.0.1\r\n\r\n' >&3 && read -r l <&3 && [[ $l == *" 200"* ]]) 2>/dev/null; then echo "ApiServer on http://127.0.0.1:$port (PostgreSQL on 127.0.0.1:$pgport)"; exit 0; fi
    sleep 1
done
cat "$dir/server.log"; exit 1
