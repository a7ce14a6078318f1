#!/usr/bin/env bash
# Compila e roda todos os testes; o site (start.sh) fica no ar enquanto os testes rodam.
set -e
cd "$(dirname "$0")"
dotnet build tests -nologo -v q
bash start.sh & site=$!
trap 'kill $site; wait $site' EXIT
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/Default.aspx && break; sleep 1; done
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/nunit.consolerunner/3.16.3/tools/nunit3-console.exe" tests/bin/WebApplication2.Tests.dll --noresult
