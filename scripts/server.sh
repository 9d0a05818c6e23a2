#!/bin/bash
# Starts and stops the stand-in of the application server and the publishing server (stubs/NucleusServer):
# fastcgi-mono-server4 (Debian mono-fastcgi-server4) behind nginx (Debian nginx-light) on http://127.0.0.1:8085/.
#   scripts/server.sh start [RUN_DIR] [DB_NAME]   (defaults: <repo>/.run, velvatro)
#   scripts/server.sh stop  [RUN_DIR]
# Call log: RUN_DIR/server/calls.log; mailbox read by Mail.FetchMail: RUN_DIR/mailbox/<mail account>/*.eml.
set -e
REPO="$(cd "$(dirname "$0")/.." && pwd)"
ACTION="${1:-start}"
RUN="${2:-$REPO/.run}"
DB="${3:-velvatro}"
mkdir -p "$RUN/server" "$RUN/mailbox"
RUN="$(cd "$RUN" && pwd)"
SRV="$RUN/server"
WEB="$REPO/stubs/NucleusServer"
URL="http://127.0.0.1:8085"

stop_pid() {
    local PID
    [ -f "$1" ] || return 0
    PID="$(cat "$1")"
    kill "$PID" 2>/dev/null || true
    for i in $(seq 50); do kill -0 "$PID" 2>/dev/null || break; sleep 0.2; done
    rm -f "$1"
}

stop() {
    stop_pid "$SRV/nginx.pid"
    stop_pid "$SRV/fastcgi.pid"
    rm -f "$SRV/fastcgi.sock"
}

start() {
    stop
    # Npgsql and its dependencies, as the Shared stand-in's build resolved them.
    NPGSQL="$(ls -t "$REPO"/stubs/Shared/bin/*/net48/Npgsql.dll 2>/dev/null | head -1)"
    if [ -z "$NPGSQL" ]; then
        dotnet build "$REPO/stubs/Shared/Shared.csproj" -nologo -v q >/dev/null
        NPGSQL="$(ls -t "$REPO"/stubs/Shared/bin/*/net48/Npgsql.dll | head -1)"
    fi
    mkdir -p "$WEB/bin"
    for DLL in "$(dirname "$NPGSQL")"/*.dll; do
        [ "$(basename "$DLL")" = "Shared.dll" ] || cp -u "$DLL" "$WEB/bin/"
    done

    mkdir -p "$SRV/nginx-temp"
    cat > "$SRV/nginx.conf" <<EOF
$( [ "$(id -u)" = "0" ] && echo "user root;" )
worker_processes 1;
pid $SRV/nginx.pid;
error_log $SRV/nginx-error.log;
events { worker_connections 64; }
http {
    access_log off;
    client_body_temp_path $SRV/nginx-temp/body;
    fastcgi_temp_path $SRV/nginx-temp/fastcgi;
    proxy_temp_path $SRV/nginx-temp/proxy;
    uwsgi_temp_path $SRV/nginx-temp/uwsgi;
    scgi_temp_path $SRV/nginx-temp/scgi;
    client_max_body_size 100m;
    server {
        listen 127.0.0.1:8085;
        root $WEB;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_param PATH_INFO "";
            fastcgi_read_timeout 600s;
            fastcgi_pass unix:$SRV/fastcgi.sock;
        }
    }
}
EOF

    VELVATRO_RUN="$RUN" VELVATRO_DB="Host=127.0.0.1;Port=5432;Database=$DB;Username=postgres;Password=postgres" \
        nohup fastcgi-mono-server4 --applications=/:"$WEB" --socket=unix:"$SRV/fastcgi.sock" \
        --logfile="$SRV/fastcgi.log" --loglevels=Standard > "$SRV/fastcgi.out" 2>&1 < /dev/null &
    echo $! > "$SRV/fastcgi.pid"
    if ! nginx -p "$SRV/" -c "$SRV/nginx.conf"; then
        echo "nginx did not start (is 127.0.0.1:8085 taken by another run dir's stand-in?)" >&2
        stop
        return 1
    fi

    # The first request compiles App_Code; wait until the Mail page answers.
    for i in $(seq 120); do
        if [ "$(curl -s -o /dev/null -w '%{http_code}' "$URL/Mail.asmx")" = "200" ]; then
            echo "Server stand-in on $URL (call log $SRV/calls.log, mailbox $RUN/mailbox)"
            return 0
        fi
        sleep 1
    done
    echo "Server stand-in did not answer on $URL/Mail.asmx; see $SRV/fastcgi.log and $SRV/nginx-error.log" >&2
    stop
    return 1
}

case "$ACTION" in
    start) start ;;
    stop) stop ;;
    *) echo "usage: $0 start [RUN_DIR] [DB_NAME] | stop [RUN_DIR]" >&2; exit 2 ;;
esac
