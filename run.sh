#!/bin/bash
# Builds the site and serves Web/ (or the folder given) on http://127.0.0.1:$PORT (default 8080), in the foreground.
set -e
cd "$(dirname "$0")"
dotnet build Web.csproj -nologo -v q
site=$(realpath "${1:-Web}")
port=${PORT:-8080}
tmp=$(mktemp -d)
sed "s|@PORT@|$port|; s|@FCGI@|$((port + 1))|; s|@ROOT@|$site|; s|@TMP@|$tmp|" nginx.conf > "$tmp/nginx.conf"
fastcgi-mono-server4 /applications=/:"$site" /socket=tcp:127.0.0.1:$((port + 1)) &
trap 'kill $!; rm -rf "$tmp"' EXIT
nginx -c "$tmp/nginx.conf" -e "$tmp/error.log"
