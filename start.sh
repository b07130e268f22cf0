#!/usr/bin/env bash
# Builds the site and serves it at http://127.0.0.1:8080 until stopped.
set -e
cd "$(dirname "$0")"
dotnet build src
[ -f src/App_Data/Database1.db ] || sqlite3 src/App_Data/Database1.db < src/App_Data/Database1.sql
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 --applications=/:src --socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf &
wait
