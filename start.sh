#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:PORT/ with fastcgi-mono-server4 behind nginx,
# until this script is stopped. The site folder is MANUAL_DIR/IbvManagement; the reader's files
# live in the manual directory MANUAL_DIR (default: ./manual, made when missing).
# Usage: bash start.sh PORT [MANUAL_DIR]
set -euo pipefail
port=${1:?usage: bash start.sh PORT [MANUAL_DIR]}
here=$(cd "$(dirname "$0")" && pwd)
mkdir -p "${2:-$here/manual}"
manual=$(cd "${2:-$here/manual}" && pwd)
site=$manual/IbvManagement

dotnet build "$here/src/IbvManagement.csproj" -c Release -nologo -v q >&2
mkdir -p "$site/bin"
cp "$here/src/bin/IbvManagement.dll" "$site/bin/"
cp -r "$here/src/web.config" "$here/src/index.html" "$here/src/default" "$site/"

run=$(mktemp -d)
cat > "$run/nginx.conf" <<CONF
$([ "$(id -u)" = 0 ] && echo "user root;")
worker_processes 1;
pid $run/nginx.pid;
error_log $run/error.log;
events {}
http {
    access_log off;
    charset utf-8;
    client_max_body_size 200m;
    client_body_temp_path $run/body;
    fastcgi_temp_path $run/fastcgi;
    proxy_temp_path $run/proxy;
    uwsgi_temp_path $run/uwsgi;
    scgi_temp_path $run/scgi;
    server {
        listen 127.0.0.1:$port;
        root "$site";
        location = / {
            return 302 /index.html;
        }
        location / {
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
            fastcgi_pass unix:$run/fastcgi.sock;
        }
    }
}
CONF

fastcgi-mono-server4 /applications=/:"$site" /socket=unix:"$run/fastcgi.sock" &
mono=$!
nginx -c "$run/nginx.conf" -g 'daemon off;' &
web=$!
trap 'exit' INT TERM
trap 'kill $mono $web 2>/dev/null; rm -rf "$run"' EXIT
echo "IbvManagement: http://127.0.0.1:$port/ (manual directory $manual)" >&2
wait
