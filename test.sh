#!/usr/bin/env bash
# Builds, starts the app with start.sh and checks that each page shows the text its action sets.
cd "$(dirname "$0")"
dotnet build src || exit 1
setsid ./start.sh & trap 'kill -- -$!' EXIT
url=http://127.0.0.1:8080
for i in $(seq 60); do curl -sf -o /dev/null $url/Home/About && break; sleep 1; done
passed=0 failed=0
check() {
    if curl -s "$url$1" | grep -q "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $1 lacks $2"; fi
}
check / 'href="/Home/About"'
check /Home/About 'Your application description page.'
check /Home/Contact 'Your contact page.'
check /Home/Payment 'Your payment confirmation page.'
check '/Payment/Payment?token=t&digiSign=d&customer_account_reference=c' 'confirmation Number : [0-9]'
check '/Payment/Payment?token=t&digiSign=d&customer_account_reference=c2' 'confirmation Number : [0-9]'
check '/Payment/Payment?digiSign=d&customer_account_reference=c' 'not succesfull.*token is missing'
echo "$passed passed, $failed failed"
[ $failed = 0 ]
