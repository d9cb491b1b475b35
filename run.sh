#!/usr/bin/env bash
# The one start command: PostgreSQL and the SQL Server stand-in (db/start.sh), then the service
# under fastcgi-mono-server4 behind nginx on 127.0.0.1. Prints the service's URL and runs until
# stopped (Ctrl-C or TERM), which stops everything it started.
set -euo pipefail
cd "$(dirname "$0")"
ROOT="$(pwd)"
PORT="${GALTAVO_PORT:-8080}"
FCGI_PORT="${GALTAVO_FCGI_PORT:-9000}"
RUN="$ROOT/.run"
mkdir -p "$RUN/tmp"

bash db/start.sh
dotnet build src/WSGaltavoReports.csproj -nologo -v q

stop() {
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
    [ -n "${FCGI_PID:-}" ] && kill "$FCGI_PID" 2>/dev/null || true
    bash db/stop.sh || true
}
trap stop EXIT
trap 'exit 0' INT TERM

cat > "$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 64; }
http {
    access_log $RUN/nginx-access.log;
    client_body_temp_path $RUN/tmp;
    fastcgi_temp_path $RUN/tmp;
    server {
        listen 127.0.0.1:$PORT;
        root $ROOT/src;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF

MONO_IOMAP=all fastcgi-mono-server4 /applications=/:"$ROOT/src/" /socket=tcp:127.0.0.1:"$FCGI_PORT" > "$RUN/fastcgi.log" 2>&1 &
FCGI_PID=$!
nginx -c "$RUN/nginx.conf" -p "$RUN" > "$RUN/nginx.log" 2>&1 &

URL="http://127.0.0.1:$PORT/WSGaltavoReports.asmx"
for i in $(seq 1 120); do
    curl -sf "$URL?wsdl" > /dev/null && break
    sleep 1
done
curl -sf "$URL?wsdl" > /dev/null || { echo "the service did not start; see .run/fastcgi.log" >&2; exit 1; }
echo "WSGaltavoReports is up: $URL (WSDL: $URL?wsdl)"
wait
