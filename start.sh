#!/usr/bin/env bash
# Serves src/ at http://127.0.0.1:8080/ with Mono's FastCGI ASP.NET server behind nginx.
cd "$(dirname "$0")"
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
exec nginx -p "$PWD" -c nginx.conf
