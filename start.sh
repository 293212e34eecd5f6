#!/usr/bin/env bash
# Starts the panel on 127.0.0.1:$PANEL_PORT (default 8080): nginx passes every request to
# fastcgi-mono-server4, which runs the site folder ($PANEL_SITE, default Web/ beside this script).
# Build first (dotnet build Web). Runs until stopped (Ctrl-C or SIGTERM), then stops both processes.
set -u
here=$(cd "$(dirname "$0")" && pwd)
site=$(cd "${PANEL_SITE:-$here/Web}" && pwd)
port=${PANEL_PORT:-8080}
fcgi=${PANEL_FCGI_PORT:-$((port + 1000))}
scratch=${PANEL_SCRATCH:-/tmp/panel-$port}
mkdir -p "$scratch"
cat > "$scratch/nginx.conf" <<CONF
worker_processes 1;
daemon off;
pid $scratch/nginx.pid;
error_log $scratch/nginx-error.log;
events { worker_connections 256; }
http {
    access_log off;
    client_body_temp_path $scratch/client_temp;
    proxy_temp_path $scratch/proxy_temp;
    fastcgi_temp_path $scratch/fastcgi_temp;
    uwsgi_temp_path $scratch/uwsgi_temp;
    scgi_temp_path $scratch/scgi_temp;
    client_max_body_size 50m;
    server {
        listen 127.0.0.1:$port;
        root $site;
        location / {
            fastcgi_pass 127.0.0.1:$fcgi;
            fastcgi_read_timeout 600s;
            include /etc/nginx/fastcgi_params;
            fastcgi_param PATH_INFO "";
            fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
        }
    }
}
CONF
export MONO_IOMAP=all
# Each panel compiles its pages in its own temporary folder.
export TMPDIR="$scratch/tmp"
mkdir -p "$TMPDIR"
fastcgi-mono-server4 /applications=/:"$site"/ /socket=tcp:127.0.0.1:$fcgi > "$scratch/fastcgi.log" 2>&1 &
mono_pid=$!
nginx -c "$scratch/nginx.conf" &
nginx_pid=$!
trap 'kill $nginx_pid $mono_pid 2>/dev/null; wait; exit 0' INT TERM EXIT
echo "panel: http://127.0.0.1:$port/ (logs in $scratch)"
wait
