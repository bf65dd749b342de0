#!/bin/sh
# Builds VBP_WebUI and serves it at http://127.0.0.1:$PORT (8080 unless set): Mono's FastCGI server behind nginx.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
WEB=$(pwd)/src/VBP_WebUI
RUN=$(mktemp -d)
FCGI_PORT=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
dotnet build "$WEB/VBP_WebUI.csproj" -nologo -v q
(cd "$WEB" && npm install --no-audit --no-fund --silent)
cat > "$RUN/nginx.conf" <<CONF
daemon off;
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
    access_log off;
    server {
        listen 127.0.0.1:$PORT;
        root $WEB;
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass 127.0.0.1:$FCGI_PORT;
        }
    }
}
CONF
fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI_PORT &
MONO_PID=$!
nginx -c "$RUN/nginx.conf" &
NGINX_PID=$!
trap 'kill $MONO_PID $NGINX_PID 2>/dev/null; rm -rf "$RUN"' EXIT INT TERM
echo "VBP_WebUI at http://127.0.0.1:$PORT"
wait
