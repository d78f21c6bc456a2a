#!/usr/bin/env bash
# Builds person.dll and starts the site: the SQL Server stand-in (stubs/SqlServer) on a database file,
# fastcgi-mono-server4 with web/ as the application, and nginx in front of it on 127.0.0.1:$PORT.
#   ./start.sh          build and start (again), print the site's address
#   ./start.sh stop     stop what a start left running
# Settings (environment): PORT (8080), FCGI_PORT (9000), DB_PORT (14330, as in web/web.config),
# DB_FILE (./person.db; a missing file is created from db/person.sql), RUN_DIR (/tmp/person-site).
set -euo pipefail
cd "$(dirname "$0")"
HERE=$PWD
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9000}
DB_PORT=${DB_PORT:-14330}
DB_FILE=${DB_FILE:-$HERE/person.db}
RUN=${RUN_DIR:-/tmp/person-site}

stop() {
    for f in "$RUN"/*.pid; do
        [ -e "$f" ] || continue
        pid=$(cat "$f")
        kill "$pid" 2>/dev/null || true
        for _ in $(seq 1 50); do kill -0 "$pid" 2>/dev/null || break; sleep 0.1; done
        rm -f "$f"
    done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi

need=()
for p in mono-devel mono-fastcgi-server4 nginx-light libgdiplus curl; do
    dpkg -s "$p" >/dev/null 2>&1 || need+=("$p")
done
if [ ${#need[@]} -gt 0 ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq --no-install-recommends "${need[@]}" >/dev/null
fi

dotnet build person.csproj -nologo -v q -c Release
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -c Release -o "$HERE/stubs/SqlServer/bin/out"

stop
mkdir -p "$RUN"
setsid nohup dotnet stubs/SqlServer/bin/out/SqlServer.dll --port "$DB_PORT" --db "$DB_FILE" --schema "$HERE/db/person.sql" \
    >"$RUN/db.log" 2>&1 < /dev/null & echo $! >"$RUN/db.pid"
setsid nohup fastcgi-mono-server4 /applications=/:"$HERE/web" /socket=tcp:127.0.0.1:"$FCGI_PORT" \
    >"$RUN/fastcgi.log" 2>&1 < /dev/null & echo $! >"$RUN/fastcgi.pid"
sed -e "s|@RUN@|$RUN|g" -e "s|@PORT@|$PORT|g" -e "s|@WEB@|$HERE/web|g" -e "s|@FCGI_PORT@|$FCGI_PORT|g" nginx.conf >"$RUN/nginx.conf"
setsid nohup nginx -c "$RUN/nginx.conf" -g "daemon off;" >"$RUN/nginx.log" 2>&1 < /dev/null &

for _ in $(seq 1 120); do
    if curl -sf -o /dev/null "http://127.0.0.1:$PORT/Admin/main.aspx"; then
        echo "http://127.0.0.1:$PORT/"
        exit 0
    fi
    sleep 1
done
echo "the site did not answer; see $RUN/*.log" >&2
exit 1
