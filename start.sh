#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:${PORT:-8080}/ : Debian's mono-fastcgi-server4
# behind Debian's nginx. Stop it with: bash start.sh stop
set -eu
top=$(cd "$(dirname "$0")" && pwd)
port=${PORT:-8080}
fcgi=${FCGI_PORT:-9000}
run=/tmp/welririx-site-$port
if [ "${1:-}" = stop ]; then
  [ -f "$run/nginx.pid" ] && kill "$(cat "$run/nginx.pid")" 2>/dev/null || true
  [ -f "$run/fcgi.pid" ] && kill "$(cat "$run/fcgi.pid")" 2>/dev/null || true
  exit 0
fi
dotnet build "$top/Enterprise.csproj" -nologo -v q
mkdir -p "$run" "$top/web/App_Data"
cat > "$run/nginx.conf" <<CONF
pid $run/nginx.pid;
error_log $run/nginx-error.log;
events {}
http {
  access_log $run/nginx-access.log;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$port;
    root $top/web;
    index Default.aspx;
    location / {
      fastcgi_pass 127.0.0.1:$fcgi;
      include /etc/nginx/fastcgi_params;
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_param PATH_INFO "";
      fastcgi_index Default.aspx;
    }
    location ~* \.(css|png|js)\$ { }
  }
}
CONF
MONO_IOMAP=all nohup fastcgi-mono-server4 /applications=/:"$top/web" /socket=tcp:127.0.0.1:$fcgi > "$run/fcgi.log" 2>&1 &
echo $! > "$run/fcgi.pid"
nginx -c "$run/nginx.conf"
for i in $(seq 1 60); do
  curl -sf -o /dev/null "http://127.0.0.1:$port/Default.aspx" && break
  sleep 1
done
echo "Serving http://127.0.0.1:$port/Default.aspx"
