#!/bin/bash
# Sestaví web a spustí ho na http://127.0.0.1:$PORT/ (Mono ASP.NET za nginx); Ctrl+C zastaví obojí.
set -e
cd "$(dirname "$0")"
PORT=${PORT:-8080}
FCGI=$((PORT + 1))
dotnet build src
mkdir -p .run
sed "s/@PORT@/$PORT/; s/@FCGI@/$FCGI/" nginx.conf > .run/nginx.conf
fastcgi-mono-server4 /applications=/:"$PWD/src/" /socket=tcp:127.0.0.1:$FCGI &
trap 'kill $!' EXIT
nginx -p "$PWD/" -e .run/error.log -c .run/nginx.conf -g 'daemon off;'
