#!/bin/bash
# Serves the built web application (this folder, with bin/ from `dotnet build WebApp/WebApp.csproj`)
# with fastcgi-mono-server4 behind nginx on 127.0.0.1.
#   bash WebApp/serve.sh start|stop
# Ports: HH_WEB_PORT (http, default 8080), HH_FASTCGI_PORT (default 9000).
# Run files (nginx.conf, pids, logs) go to HH_WEB_RUN (default /tmp/hh-web-<port>).
APP_DIR=$(cd "$(dirname "$0")" && pwd)
PORT=${HH_WEB_PORT:-8080}
FCGI_PORT=${HH_FASTCGI_PORT:-9000}
RUN=${HH_WEB_RUN:-/tmp/hh-web-$PORT}

stop() {
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null
    rm -f "$RUN/nginx.pid" "$RUN/fastcgi.pid"
    return 0
}

start() {
    [ -f "$APP_DIR/bin/GalbeniaWeb.dll" ] || { echo "serve.sh: $APP_DIR/bin is not built" >&2; exit 1; }
    stop
    mkdir -p "$RUN"
    cat > "$RUN/nginx.conf" <<CONF
user root;
worker_processes 1;
daemon on;
pid $RUN/nginx.pid;
error_log $RUN/nginx-error.log;
events { worker_connections 256; }
http {
    access_log off;
    client_body_temp_path $RUN/body;
    fastcgi_temp_path $RUN/fastcgi;
    proxy_temp_path $RUN/proxy;
    uwsgi_temp_path $RUN/uwsgi;
    scgi_temp_path $RUN/scgi;
    client_max_body_size 64m;
    server {
        listen 127.0.0.1:$PORT;
        root $APP_DIR;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_read_timeout 300;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
    setsid fastcgi-mono-server4 /applications=/:"$APP_DIR" /socket=tcp:127.0.0.1:$FCGI_PORT \
        > "$RUN/fastcgi.log" 2>&1 < /dev/null &
    echo $! > "$RUN/fastcgi.pid"
    nginx -c "$RUN/nginx.conf" || exit 1
    # The application starts with the first request (a few seconds); wait for its answer.
    for i in $(seq 1 120); do
        code=$(curl -s -o /dev/null -w "%{http_code}" -X POST "http://127.0.0.1:$PORT/Start.ajax/Ping")
        if [ "$code" != "000" ] && [ "$code" != "502" ] && [ "$code" != "504" ]; then
            echo "serve.sh: http://127.0.0.1:$PORT/ up (fastcgi 127.0.0.1:$FCGI_PORT)"
            exit 0
        fi
        sleep 1
    done
    echo "serve.sh: no answer on port $PORT; see $RUN/fastcgi.log" >&2
    exit 1
}

case "$1" in
    start) start ;;
    stop) stop ;;
    *) echo "usage: $0 start|stop" >&2; exit 2 ;;
esac
