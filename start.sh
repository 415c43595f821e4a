#!/bin/bash
# Builds and starts the container tracking popup on 127.0.0.1: MariaDB, the SQL Server stand-in,
# fastcgi-mono-server4 with the web root and nginx in front. Stop it with ./stop.sh.
set -e
cd "$(dirname "$0")"
ROOT=$PWD RUN=$PWD/.run WEB_ROOT=$PWD/src/tm_order/tm_order/Info_Web_Module/Info_Web_Module2
WEB_PORT=${WEB_PORT:-8080} FASTCGI_PORT=${FASTCGI_PORT:-9000} TDS_PORT=${TDS_PORT:-14330} DB_PORT=${DB_PORT:-3307}
mkdir -p "$RUN"
[ -f "$RUN/pids" ] && ./stop.sh
dotnet build src/ZalvoNia.csproj -nologo -v q
dotnet build stubs/SignIn/SignIn.csproj -nologo -v q
dotnet build stubs/SqlServer/SqlServer.csproj -nologo -v q -o "$RUN/sqlserver"
wait_port() { for i in $(seq 1 120); do (exec 3<>/dev/tcp/127.0.0.1/$1) 2>/dev/null && return 0; sleep 0.5; done; echo "port $1 did not open" >&2; return 1; }

if [ ! -d "$RUN/mariadb" ]; then
  mariadb-install-db --datadir="$RUN/mariadb" --user=root --auth-root-authentication-method=normal > "$RUN/mariadb-install.log" 2>&1
fi
mariadbd --datadir="$RUN/mariadb" --user=root --port=$DB_PORT --bind-address=127.0.0.1 --socket="$RUN/mariadb.sock" \
  --skip-name-resolve --log-error="$RUN/mariadb.log" > /dev/null 2>&1 & echo $! >> "$RUN/pids"
wait_port $DB_PORT
DB="mariadb --protocol=tcp -h 127.0.0.1 -P $DB_PORT -u root"
$DB -e "DROP DATABASE IF EXISTS solbeto; CREATE DATABASE solbeto CHARACTER SET utf8mb4;"
$DB solbeto < db/schema.sql
$DB solbeto < db/seed.sql

dotnet "$RUN/sqlserver/SqlServer.dll" --port $TDS_PORT --db-port $DB_PORT > "$RUN/sqlserver.log" 2>&1 & echo $! >> "$RUN/pids"
wait_port $TDS_PORT

fastcgi-mono-server4 /applications=/:"$WEB_ROOT" /socket=tcp:127.0.0.1:$FASTCGI_PORT > "$RUN/fastcgi.log" 2>&1 & echo $! >> "$RUN/pids"
sed -e "s#@RUN@#$RUN#g" -e "s#@WEB_ROOT@#$WEB_ROOT#g" -e "s#@WEB_PORT@#$WEB_PORT#g" -e "s#@FASTCGI_PORT@#$FASTCGI_PORT#g" conf/nginx.conf > "$RUN/nginx.conf"
nginx -c "$RUN/nginx.conf" -p "$RUN" > "$RUN/nginx.log" 2>&1 & echo $! >> "$RUN/pids"
wait_port $FASTCGI_PORT
wait_port $WEB_PORT
URL="http://127.0.0.1:$WEB_PORT/tm_order/container_tracking_popup.aspx?container_d_id=1"
echo "Sign in and open the seeded container:"
echo "http://127.0.0.1:$WEB_PORT/signin.axd?username=admin&group_id=ADMIN&date_format_desc=dd/MM/yyyy&ReturnUrl=$(python3 -c 'import sys,urllib.parse;print(urllib.parse.quote(sys.argv[1],safe=""))' "${URL#http://127.0.0.1:$WEB_PORT}")"
echo "The page: $URL"
