#!/bin/bash
cd "$(dirname "$0")/.."
bash start.sh || exit 1
rows=$(for i in $(seq 12); do printf "(%d,'C%02d','Level %02d')," $i $i $i; done)
mysql pos -e "DELETE FROM ProductLevel; INSERT INTO ProductLevel VALUES ${rows%,}"
url=http://127.0.0.1:8080/menucommentsetting.aspx
page1=$(curl -sf --retry 60 --retry-delay 2 --retry-connrefused $url)
page2=$(curl -sf "$url?page=2")
passed=0
failed=0
# name, 0 if the page must hold the text, else 1; text; page
check() {
    grep -qF "$3" <<< "$4"
    if [ $? = $2 ]; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
check "Label1 holds the title" 0 '<span id="Label1">Menu Comment Setting</span>' "$page1"
check "the captions head the table" 0 '<table><tr><th>No.</th><th>Code</th><th>Name</th></tr>' "$page1"
check "page 1 lists the first row" 0 '<tr><td>1</td><td>C01</td><td>Level 01</td></tr>' "$page1"
check "page 1 leaves out the eleventh" 1 'C11' "$page1"
check "page 2 lists the eleventh as 11" 0 '<tr><td>11</td><td>C11</td><td>Level 11</td></tr>' "$page2"
check "each request hands its connection back" 0 1 "$(mysql -Ne "SELECT COUNT(*)=1 FROM information_schema.PROCESSLIST WHERE USER='pos'")"
nginx -p "$PWD" -c nginx.conf -s stop
pkill -f fastcgi-mono-server4
service mariadb stop > /dev/null
echo "$passed passed, $failed failed"
[ $failed = 0 ]
