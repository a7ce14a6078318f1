#!/usr/bin/env bash
# Compila o site e o serve em http://127.0.0.1:8080/Default.aspx (nginx e fastcgi-mono-server4),
# com o substituto do SQL Server (stubs/sqlserver.py) na porta 1433. Ctrl-C ou SIGTERM para tudo.
set -e
cd "$(dirname "$0")"
dotnet build src -nologo -v q
tmp=$(mktemp -d)
trap 'kill $(jobs -p) 2>/dev/null; wait; rm -rf "$tmp"' EXIT
trap 'exit 0' INT TERM
python3 stubs/sqlserver.py 1433 src/App_Data/usuario.db &
fastcgi-mono-server4 --applications=/:"$PWD/src" --socket=tcp:127.0.0.1:9000 &
nginx -p "$tmp" -c "$PWD/nginx.conf" &
wait
