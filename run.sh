#!/usr/bin/env bash
# Builds the site and the stand-in APIs (stubs/), then starts on 127.0.0.1 the stand-in APIs (:5080),
# fastcgi-mono-server4 (:9080) and nginx (site on http://127.0.0.1:8080/); generated files go to .run/.
#   ./run.sh        stays in the foreground until Ctrl-C
#   ./run.sh test   runs the tests against them and ends with "N passed, N failed"
# Either way it stops what it started when it ends.
set -eu
cd "$(dirname "$0")"
sitio=src/CodigoCSharp/Page_NortaTia
dotnet build $sitio/PageNortaTia.csproj -v q -nologo
dotnet build stubs/ApiStub.csproj -v q -nologo
rm -rf .run && mkdir -p .run/tmp
pids=()
trap 'kill "${pids[@]}" 2>/dev/null; wait' EXIT
trap 'exit 130' INT TERM
dotnet stubs/bin/Debug/net10.0/ApiStub.dll http://127.0.0.1:5080/ .run/api & pids+=($!)
fastcgi-mono-server4 --applications=/:$sitio --socket=tcp:127.0.0.1:9080 --logfile=.run/fastcgi.log & pids+=($!)
nginx -p "$PWD/.run/" -c "$PWD/host/nginx.conf" & pids+=($!)
for i in $(seq 60); do curl -sf -o /dev/null http://127.0.0.1:8080/ && break; sleep 1; done
if [ "${1:-}" = test ]; then
    NORTATIA_RAIZ=$PWD dotnet test tests/PageNortaTia.Tests -nologo | tee .run/test.log
    resumen=$(grep -E 'Failed: +[0-9]+, Passed: +[0-9]+' .run/test.log | tail -1)
    fallidas=$(sed -nE 's/.*Failed: +([0-9]+),.*/\1/p' <<<"$resumen"); pasadas=$(sed -nE 's/.*Passed: +([0-9]+),.*/\1/p' <<<"$resumen")
    echo "${pasadas:-0} passed, ${fallidas:-1} failed"
    [ "${pasadas:-0}" -gt 0 ] && [ "${fallidas:-1}" -eq 0 ]
else
    echo "Site on http://127.0.0.1:8080/ (Ctrl-C stops it)"
    wait
fi
