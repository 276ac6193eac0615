#!/bin/bash
# Builds src/ and serves it on http://127.0.0.1:8080: nginx in front of Mono's FastCGI server.
set -e
cd "$(dirname "$0")"
export CENSUS_DATA="${CENSUS_DATA:-$PWD/stubs}"
dotnet build src -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -c nginx.conf -e stderr -g 'daemon off;'
