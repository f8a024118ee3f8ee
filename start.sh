#!/bin/bash
# Serves the web app with nginx + fastcgi-mono-server4 on 127.0.0.1:${PORT:-8080}.
# Creates the SQLite database (schema, lookup data, first account) when it does not exist yet.
# Usage: ./start.sh            (stop with ./start.sh stop)
set -e
ROOT=$(cd "$(dirname "$0")" && pwd)
WEB=${WEB_ROOT:-$ROOT/002_SellaVikWebCAT/src}
RUN=${RUN_DIR:-$ROOT/run}
PORT=${PORT:-8080}
FCGI_PORT=${FCGI_PORT:-9080}
DB=$WEB/App_Data/CAT_DB.sqlite
if [ "$1" = stop ]; then
    [ -f "$RUN/nginx.pid" ] && kill "$(cat "$RUN/nginx.pid")" 2>/dev/null || true
    [ -f "$RUN/fastcgi.pid" ] && kill "$(cat "$RUN/fastcgi.pid")" 2>/dev/null || true
    exit 0
fi
mkdir -p "$RUN/tmp" "$WEB/App_Data"
if [ ! -f "$DB" ]; then
    cat "$ROOT"/003_SellaVikWebCATModel/src/Database/CAT_DB.sql "$ROOT"/003_SellaVikWebCATModel/src/Database/CAT_DB.seed.sql | sqlite3 "$DB"
fi
cat > "$RUN/nginx.conf" <<CONF
daemon on;
user $(id -un) $(id -gn);
pid $RUN/nginx.pid;
error_log $RUN/error.log;
events {}
http {
  access_log off;
  client_max_body_size 20m;
  client_body_temp_path $RUN/tmp; fastcgi_temp_path $RUN/tmp; proxy_temp_path $RUN/tmp; uwsgi_temp_path $RUN/tmp; scgi_temp_path $RUN/tmp;
  include /etc/nginx/mime.types;
  server {
    listen 127.0.0.1:$PORT;
    root $WEB;
    location /Scripts/jquery/ { alias /usr/share/javascript/jquery/; }
    location /Scripts/rgraph/ { alias $ROOT/stubs/RGraph/; }
    location /Content/ { }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$FCGI_PORT;
    }
  }
}
CONF
cd "$WEB"
HOME=$RUN TMPDIR=$RUN/tmp nohup fastcgi-mono-server4 /applications=/:"$WEB" /socket=tcp:127.0.0.1:$FCGI_PORT > "$RUN/fastcgi.log" 2>&1 &
echo $! > "$RUN/fastcgi.pid"
nginx -c "$RUN/nginx.conf" -p "$RUN"
echo "Serving http://127.0.0.1:$PORT/"
