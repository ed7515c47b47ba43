#!/bin/bash
# Checks the site's jobs with curl, on a fresh database.
cd "$(dirname "$0")/.."
DB=$(find src -name App_Data)/AuditionBuilder.db
T=$(mktemp -d)
rm -f $DB
./start.sh &
trap 'kill $!; nginx -s stop 2>/dev/null; rm -rf $T' EXIT
for i in {1..60}; do P=$(curl -sfLio $T/p -w %{url_effective} localhost:8080/Talents/Default.aspx) && break; sleep 1; done
pass=0 fail=0
check() { if grep -q "$1" $T/p; then ((++pass)); else ((++fail)); echo "FAIL: $1"; fi; }
post() { P=$(curl -sLb $T/c -c $T/c $P $(sed -n 's/.*id="\(__[A-Z]*\)" value="\([^"]\+\)".*/--data-urlencode \1=\2/p' $T/p) -d "$1" -o $T/p -w %{url_effective}); }
check "Location: /Visitor/auditionbuilder.aspx"
sqlite3 $DB "$(printf "insert into experience values (1, 'Production %s', '', '', '');" {2..11})"
post "txtEmail=ann@example.com&btnLogin=1"
check "Ann Lee"
check Hamlet
check Singing
post '__EVENTTARGET=GridView1$ctl02$ctl00'
check 'src="/media/hamlet.mov"'
post '__EVENTTARGET=GridView2$ctl02$ctl01'
check 'src="/media/song.mp3"'
post '__EVENTTARGET=GridView1&__EVENTARGUMENT=Page$2'
check "Production 11"
rm $T/c
post '__EVENTTARGET=GridView1&__EVENTARGUMENT=Page$1'
post "txtEmail=bob@example.com&btnLogin=1"
check "Unknown email."
echo "$pass passed, $fail failed"
[ $fail = 0 ]
