#!/bin/bash
# Builds, serves a copy of Web/ on 127.0.0.1:8090 through run.sh, runs the tests against it and stops the site.
set -e
cd "$(dirname "$0")"
dotnet build Web.csproj -nologo -v q
site=$(mktemp -d)
cp -r Web/. "$site"
PORT=8090 setsid ./run.sh "$site" > "$site.log" 2>&1 &
trap "kill -- -$! ; rm -rf '$site' '$site.log'" EXIT
export SITE_URL=http://127.0.0.1:8090
for i in $(seq 60); do curl -sf -o /dev/null "$SITE_URL/Errors/Error.aspx" && break; sleep 1; done
dotnet test tests/Tests.csproj -nologo
