#!/usr/bin/env bash
# Builds the site and serves it on http://127.0.0.1:8080/ through nginx and fastcgi-mono-server4,
# both on loopback; when either ends, or on Ctrl-C, both stop.
set -e
cd "$(dirname "$0")"
dotnet build src
run=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$run"' EXIT
trap 'exit 130' INT TERM
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -p "$run" -c "$PWD/nginx.conf" -g 'daemon off;' &
wait -n
