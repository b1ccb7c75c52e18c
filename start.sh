#!/bin/bash
# Starts the program: builds it, starts PostgreSQL and the API server stand-in when they are not
# running, then the client (under xvfb-run when there is no display).
set -e
cd "$(dirname "$0")"
dotnet build SelvaRa.sln -nologo -v q
curl -s -o /dev/null http://127.0.0.1:5080/api/servertime || bash stubs/ApiServer/db.sh start
run=(mono bin/SelvaRa.exe "$@")
[ -n "$DISPLAY" ] || run=(xvfb-run -a "${run[@]}")
MONO_IOMAP=all exec "${run[@]}"
