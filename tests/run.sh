#!/bin/bash
cd "$(dirname "$0")/.."
export CENSUS_DATA=$(mktemp -d)
cp stubs/Demo.json $CENSUS_DATA
setsid ./start.sh > $CENSUS_DATA/log 2>&1 &
pid=$!
url=http://127.0.0.1:8080
for i in $(seq 120); do curl -sfo /dev/null $url/ && break; sleep 1; done
passed=0
failed=0
check()
{
    if [[ "$2" == $3 ]]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL $1: $2"; fi
}
post()
{
    curl -s -H 'Content-Type: application/json' -d "{\"UserName\":\"ana\",\"ProjectName\":\"$1\",\"Location\":\"$2\"}" $url/Resources/FindRecordsByLocation
}
check "GET /" "$(curl -sD - $url/ | tr -d '\r')" "HTTP/1.1 302*Location: /connect/logon.asp*"
echo [] > $CENSUS_DATA/Empty.json
found=$(for i in {1..30}; do post Empty x > /dev/null & post Demo 'North Ward'; echo; wait; done | sort -u)
audited=$(python3 -c 'import json,sys; print([r["Id"] for r in json.load(sys.stdin) if "LastAudit" in r])' < $CENSUS_DATA/Demo.json)
check "find, LastAudit" "$found $audited" '{"Result":true,"ErrorCodes":null,"Data":{"IdCollection":\[1,3\]}} \[1, 3\]'
check "empty Location" "$(post Demo '')" '{"Result":false,"ErrorCodes":"ErrorValidation: Location is required."*'
check "unknown project" "$(post Nope 'North Ward')" '{"Result":false,"ErrorCodes":"ErrorValidation: Project Nope does not exist."*'
kill -- -$pid
echo "$passed passed, $failed failed"
[ $failed = 0 ]
