# download.aspx sends User/Report.zip as an attachment, then deletes User
d=src/User
mkdir -p $d && head -c 9999 /dev/urandom > $d/Report.zip && cp $d/Report.zip /tmp/want
setsid make run >/dev/null 2>&1 &
p=$!
for i in $(seq 60); do curl -sf -D /tmp/head -o /tmp/got http://127.0.0.1:8080/download.aspx && break; sleep 1; done
kill -- -$p
if cmp -s /tmp/want /tmp/got && grep -q 'filename=Report.zip' /tmp/head && [ ! -e $d ]; then
  echo '1 passed, 0 failed'
else
  echo '0 passed, 1 failed'; exit 1
fi
