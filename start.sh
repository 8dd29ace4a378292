#!/usr/bin/env bash
# Builds SolmeTia and starts it on 127.0.0.1: the PPTWCF service, then the site, each under
# fastcgi-mono-server4 behind nginx. Settings (environment variables), with their defaults:
#   SERVICE_PORT=8081  the service's address is http://127.0.0.1:SERVICE_PORT/InfoService.svc
#   SITE_PORT=8080     the site's address is http://127.0.0.1:SITE_PORT/
# The FastCGI ports are these plus 1000. Ctrl-C stops everything, and so does "./start.sh stop".
set -eu
cd "$(dirname "$0")"
SERVICE_PORT=${SERVICE_PORT:-8081}
SITE_PORT=${SITE_PORT:-8080}
run=$PWD/.run
service=$PWD/PPTWCF
site=$PWD/SolmeTia

stop() {
    for pid in "$run"/*.pid; do
        [ -f "$pid" ] && kill "$(cat "$pid")" 2>/dev/null || true
        rm -f "$pid"
    done
}
if [ "${1:-}" = stop ]; then stop; exit 0; fi

dotnet build "$service/PPTWCF.csproj" -nologo -v q
dotnet build "$site/SolmeTia.csproj" -nologo -v q

# The databases, made from the shipped schemas when they are missing.
mkdir -p "$run" "$service/App_Data" "$site/App_Data"
[ -f "$service/App_Data/TELROMEX.db" ] || sqlite3 "$service/App_Data/TELROMEX.db" < "$service/TELROMEX.sql"
[ -f "$site/App_Data/Users.db" ] || sqlite3 "$site/App_Data/Users.db" < "$site/Users.sql"

# The site's client endpoints, pointing at the service.
cat > "$site/client.config" <<XML
<client>
  <endpoint address="http://127.0.0.1:$SERVICE_PORT/InfoService.svc" binding="basicHttpBinding" contract="TELROMEXServiceReference1.IInfoService" />
  <endpoint address="http://127.0.0.1:$SERVICE_PORT/TestInfoService.svc" binding="basicHttpBinding" contract="TestPTTWCF.TestInfoService" />
</client>
XML

server() { # port, application folder
    cat <<CONF
  server {
    listen 127.0.0.1:$1;
    root $2;
    location / {
      include /etc/nginx/fastcgi_params;
      fastcgi_param PATH_INFO "";
      fastcgi_param SCRIPT_FILENAME \$document_root\$fastcgi_script_name;
      fastcgi_pass 127.0.0.1:$(($1 + 1000));
    }
  }
CONF
}
cat > "$run/nginx.conf" <<CONF
daemon off;
pid $run/nginx.pid.tmp;
error_log $run/nginx.log;
events {}
http {
  access_log off;
  client_body_temp_path $run/tmp; fastcgi_temp_path $run/tmp; proxy_temp_path $run/tmp;
  uwsgi_temp_path $run/tmp; scgi_temp_path $run/tmp;
$(server "$SERVICE_PORT" "$service")
$(server "$SITE_PORT" "$site")
}
CONF

trap 'stop; exit 0' INT TERM
fastcgi-mono-server4 /applications=/:"$service" /socket=tcp:127.0.0.1:$((SERVICE_PORT + 1000)) > "$run/service.log" 2>&1 &
echo $! > "$run/service.pid"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((SITE_PORT + 1000)) > "$run/site.log" 2>&1 &
echo $! > "$run/site.pid"
nginx -c "$run/nginx.conf" &
echo $! > "$run/nginx.pid"

echo "PPTWCF service: http://127.0.0.1:$SERVICE_PORT/InfoService.svc and /TestInfoService.svc"
echo "SolmeTia site:  http://127.0.0.1:$SITE_PORT/"
echo "Ctrl-C (or ./start.sh stop) stops them."
wait
