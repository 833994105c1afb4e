#!/bin/bash
# Builds the projects, assembles the site folder, serves it, or runs the tests:
#   bash site.sh build    build every project (Model, DAL, BLL, the front, FreeTextBox, tests)
#   bash site.sh start    build, then serve
#   bash site.sh serve    assemble the site folder and serve it (nginx and fastcgi-mono-server4)
#   bash site.sh test     build, then run all tests
# PORT: the HTTP port on 127.0.0.1 (8080); SITE: the site folder (./site).
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
SITE=${SITE:-$PWD/site}

build() {
  dotnet build tests/Tests.csproj -nologo -v q
}

assemble() {
  mkdir -p "$SITE/bin" "$SITE/App_Data" "$SITE/CP" "$SITE/admin"
  cp Front/*.aspx Front/*.master Front/web.config "$SITE/"
  cp build/Front/*.dll "$SITE/bin/"
  cp Front/App_Data/School.sql "$SITE/App_Data/"
  [ -f "$SITE/App_Data/School.db" ] || sqlite3 "$SITE/App_Data/School.db" < Front/App_Data/School.sql
  cp admin/* "$SITE/admin/"
}

serve() {
  assemble
  local fcgi=$((PORT + 1))
  mkdir -p "$SITE/nginx"
  cat > "$SITE/nginx/nginx.conf" <<CONF
pid $SITE/nginx/nginx.pid;
error_log $SITE/nginx/error.log;
events { worker_connections 64; }
http {
  access_log off;
  client_max_body_size 10m;
  charset utf-8;
  server {
    listen 127.0.0.1:$PORT;
    rewrite ^/\$ /Default.aspx;
    location ^~ /App_Data/ { return 403; }
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME $SITE\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$fcgi;
    }
  }
}
CONF
  fastcgi-mono-server4 /applications=/:"$SITE" /socket=tcp:127.0.0.1:$fcgi /loglevels=Error &
  local servers=$!
  nginx -p "$SITE/nginx" -c "$SITE/nginx/nginx.conf" -g 'daemon off;' &
  servers="$servers $!"
  trap "kill $servers 2>/dev/null; exit" EXIT TERM INT
  echo "Serving http://127.0.0.1:$PORT/ (admin area: http://127.0.0.1:$PORT/admin/Login.aspx)"
  wait
}

case "$1" in
  build) build ;;
  start) build; serve ;;
  serve) serve ;;
  test) build; mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" build/Tests/Tests.dll ;;
  *) echo "usage: bash site.sh build|start|serve|test"; exit 2 ;;
esac
