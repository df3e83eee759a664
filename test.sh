#!/usr/bin/env bash
# Builds the site, serves a copy of it with a new database at http://127.0.0.1:8090/ as start.sh does,
# runs the tests against it, then stops it.
set -e
cd "$(dirname "$0")"
dotnet build src --nologo -v quiet
copy=$(mktemp -d)
cp -r src "$copy/app"
rm -f "$copy/app/App_Data/Blog.db"
APP_DIR="$copy/app" PORT=8090 ./start.sh &
site=$!
trap 'kill $site; wait $site; rm -rf "$copy"' EXIT
for i in $(seq 90); do curl -sf -o /dev/null http://127.0.0.1:8090/ && break; sleep 2; done
SITE_URL=http://127.0.0.1:8090/ SITE_DB="$copy/app/App_Data/Blog.db" dotnet test tests --nologo
