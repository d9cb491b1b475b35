#!/usr/bin/env bash
# Starts the private PostgreSQL cluster (.pgdata/ at the repository root) with the databases
# GlobeRSU, Universal and UniversalProgress loaded from db/<Name>.sql, then the SQL Server stand-in
# (stubs/SqlServer). Safe to run again. "db/start.sh stop" (or db/stop.sh) stops both.
# Ports: PGPORT_LOCAL (PostgreSQL, 55432), SQLSTUB_PORT (stand-in, 1433).
set -euo pipefail

ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
STATE="$ROOT/.pgdata"
# a checkout the postgres account cannot reach (a private home folder) keeps its cluster in /tmp
if [ "$(id -u)" = 0 ] && ! runuser -u postgres -- test -x "$ROOT"; then
    STATE="/tmp/galtavo-pgdata-$(printf %s "$ROOT" | md5sum | cut -c1-12)"
fi
DATA="$STATE/data"
PGPORT_LOCAL="${PGPORT_LOCAL:-55432}"
SQLSTUB_PORT="${SQLSTUB_PORT:-1433}"
PGBIN="/usr/lib/postgresql/15/bin"
[ -x "$PGBIN/initdb" ] || PGBIN="$(ls -d /usr/lib/postgresql/*/bin 2>/dev/null | sort -V | tail -n 1)"
[ -x "$PGBIN/initdb" ] || PGBIN="$(pg_config --bindir)"
STUB_PID="$STATE/sqlserver.pid"
STUB_LOG="$STATE/sqlserver.log"
SOCKET="$STATE"   # the cluster's unix socket lives beside it

as_pg() {   # PostgreSQL refuses to run as root: use the postgres account then
    if [ "$(id -u)" = 0 ]; then runuser -u postgres -- "$@"; else "$@"; fi
}

port_open() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }

stub_running() { [ -f "$STUB_PID" ] && kill -0 "$(cat "$STUB_PID")" 2>/dev/null; }

stop_stub() {
    if stub_running; then
        kill "$(cat "$STUB_PID")"
        for _ in $(seq 50); do stub_running || break; sleep 0.2; done
        echo "SQL Server stand-in stopped"
    fi
    rm -f "$STUB_PID"
}

stop() {
    stop_stub
    if [ -f "$DATA/postmaster.pid" ]; then as_pg "$PGBIN/pg_ctl" -D "$DATA" -m fast -w stop >/dev/null && echo "PostgreSQL stopped"; fi
}

if [ "${1:-}" = stop ]; then stop; exit 0; fi

# ---- PostgreSQL
mkdir -p "$STATE"
if [ "$(id -u)" = 0 ]; then
    chown postgres: "$STATE"
    runuser -u postgres -- test -w "$STATE" || { echo "the postgres account cannot reach $STATE (check the folder permissions)" >&2; exit 1; }
fi
if [ ! -f "$DATA/PG_VERSION" ]; then
    as_pg "$PGBIN/initdb" -D "$DATA" -U postgres -A trust -E UTF8 --locale=C.UTF-8 >/dev/null
    cat > "$DATA/pg_hba.conf" <<'EOF'
local   all   postgres                 trust
local   all   all                      scram-sha-256
host    all   all        127.0.0.1/32  scram-sha-256
EOF
fi
if ! as_pg "$PGBIN/pg_ctl" -D "$DATA" status >/dev/null 2>&1; then
    touch "$STATE/postgres.log"
    [ "$(id -u)" != 0 ] || chown postgres: "$STATE/postgres.log"
    as_pg "$PGBIN/pg_ctl" -D "$DATA" -l "$STATE/postgres.log" -w -t 60 \
        -o "-p $PGPORT_LOCAL -c listen_addresses=127.0.0.1 -c unix_socket_directories=$SOCKET" start >/dev/null
fi
for _ in $(seq 60); do
    "$PGBIN/pg_isready" -q -h "$SOCKET" -p "$PGPORT_LOCAL" && break
    sleep 0.5
done
"$PGBIN/pg_isready" -q -h "$SOCKET" -p "$PGPORT_LOCAL" || { echo "PostgreSQL did not start, see $STATE/postgres.log" >&2; exit 1; }

admin() { "$PGBIN/psql" -h "$SOCKET" -p "$PGPORT_LOCAL" -U postgres -d postgres -v ON_ERROR_STOP=1 -qtA "$@"; }

if [ -z "$(admin -c "SELECT 1 FROM pg_roles WHERE rolname = 'galtavo'")" ]; then
    admin -c "CREATE ROLE galtavo LOGIN PASSWORD 'galtavo'"
fi
for name in GlobeRSU Universal UniversalProgress; do
    if [ ! -f "$ROOT/db/$name.sql" ]; then echo "db/$name.sql is missing: database $name not created" >&2; continue; fi
    # a database made from another version of its schema is made anew
    sum="$(sha1sum "$ROOT/db/$name.sql" | cut -d' ' -f1)"
    if [ -n "$(admin -c "SELECT 1 FROM pg_database WHERE datname = '$name'")" ]; then
        [ "$(cat "$STATE/$name.sha1" 2>/dev/null)" != "$sum" ] || continue
        admin -c "DROP DATABASE \"$name\" WITH (FORCE)"
    fi
    admin -c "CREATE DATABASE \"$name\" OWNER galtavo"
    if ! PGPASSWORD=galtavo "$PGBIN/psql" -h 127.0.0.1 -p "$PGPORT_LOCAL" -U galtavo -d "$name" \
            -v ON_ERROR_STOP=1 -q -f "$ROOT/db/$name.sql" >/dev/null; then
        admin -c "DROP DATABASE \"$name\""
        echo "loading db/$name.sql failed" >&2
        exit 1
    fi
    echo "$sum" > "$STATE/$name.sha1"
    echo "database $name created from db/$name.sql"
done

# ---- SQL Server stand-in (restarted when its build is newer than the running one)
STUB_DLL="$ROOT/stubs/SqlServer/bin/Release/net10.0/SqlServerStandIn.dll"
if ! build=$(dotnet build "$ROOT/stubs/SqlServer/SqlServer.csproj" -c Release -nologo -v q 2>&1); then
    echo "$build" | tail -n 20 >&2
    echo "building stubs/SqlServer failed" >&2
    exit 1
fi
if stub_running && [ "$STUB_DLL" -nt "$STUB_PID" ]; then stop_stub; fi
if ! stub_running; then
    if port_open "$SQLSTUB_PORT"; then echo "port $SQLSTUB_PORT is taken by another program" >&2; exit 1; fi
    setsid nohup dotnet "$STUB_DLL" \
        --port "$SQLSTUB_PORT" --pg-port "$PGPORT_LOCAL" >"$STUB_LOG" 2>&1 </dev/null &
    echo $! > "$STUB_PID"
fi
for _ in $(seq 60); do
    port_open "$SQLSTUB_PORT" && break
    stub_running || { echo "the SQL Server stand-in stopped, see $STUB_LOG" >&2; exit 1; }
    sleep 0.5
done
port_open "$SQLSTUB_PORT" || { echo "the SQL Server stand-in does not answer, see $STUB_LOG" >&2; exit 1; }
echo "PostgreSQL is up on 127.0.0.1:$PGPORT_LOCAL, SQL Server stand-in is up on 127.0.0.1:$SQLSTUB_PORT"
