#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080/ until Ctrl-C.
# APP_DIR (default src/) is the folder served, PORT (default 8080) its port; APP_DIR/App_Data/Blog.db is made
# from src/App_Data/Blog.sql when it is missing.
set -e
cd "$(dirname "$0")"
dotnet build src --nologo -v quiet
app=$(realpath "${APP_DIR:-src}")
port=${PORT:-8080}
run=$(mktemp -d)
[ -f "$app/App_Data/Blog.db" ] || sqlite3 "$app/App_Data/Blog.db" < src/App_Data/Blog.sql
sed "s|RUN|$run|; s|APP|$app|; s|FASTCGI_PORT|$((port + 1000))|; s|PORT|$port|" nginx.conf > "$run/nginx.conf"
fastcgi-mono-server4 /applications=/:"$app" /socket=tcp:127.0.0.1:$((port + 1000)) > "$run/fastcgi.log" 2>&1 &
fastcgi=$!
nginx -c "$run/nginx.conf" &
nginx=$!
trap 'kill $fastcgi $nginx 2>/dev/null; rm -rf "$run"' EXIT
trap "exit 0" INT TERM
echo "Serving $app at http://127.0.0.1:$port/"
wait $nginx
