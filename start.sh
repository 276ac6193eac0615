#!/bin/bash
set -e
cd "$(dirname "$0")"
export CENSUS_DATA="${CENSUS_DATA:-$PWD/stubs}"
dotnet build src -nologo -v q
fastcgi-mono-server4 /applications=/:"$PWD/src" /socket=tcp:127.0.0.1:9000 &
trap "kill $!" EXIT
nginx -p "$PWD" -c nginx.conf -e stderr -g 'daemon off;'
