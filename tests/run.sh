#!/bin/bash
# Starts the site on its own ports with a fresh WA.db and checks each job with curl.
cd "$(dirname "$0")/.."
rm -f src/post/UserControls/App_Data/WA.db
export PORT=8181 FCGI=9191 RUN=run/test
./start.sh
trap 'kill $(cat $RUN/mono.pid $RUN/nginx.pid)' EXIT
B=http://127.0.0.1:$PORT/Discover/FCategory.aspx
S=http://127.0.0.1:$PORT/SignIn.aspx?UserID=
pass=0
fail=0
get() { page=$(curl -s -i -b $RUN/jar -c $RUN/jar "$@" | tr -d '\r' | tr '\n' ' '); }
t() { # t NAME PATTERN [ABSENT]: the page matches PATTERN and not ABSENT
    if grep -Eq "$2" <<<"$page" && ! grep -Eq "${3:-^$}" <<<"$page"; then pass=$((pass+1)); else fail=$((fail+1)); echo "FAIL: $1"; fi
}
for i in $(seq 30); do get $B; grep -q '^HTTP/1.1 502' <<<"$page" || break; sleep 1; done
t "the start page answers 200" '^HTTP/1.1 200'
t "cities by project count" '北京\(3\).*广州\(2\).*上海\(1\)'
t "updates newest first, a public one's summary and links" '录音开始.*支持者专享.*P20144100140x105.jpg.*ProjectID=1">智能水杯.*>硬件<.*>北京<.*ProjectID=1&amp;tab=update">样品完成.*>进展a{248}\.\.\.<.*>阅读更多'
t "a backers-only update signed out" '仅对支持者可见，<a [^>]*href="../Project/BackProject.aspx\?ProjectID=1">开始' '量产日期'
t "each company's logo" 'src="logo1.png".*src="logo2.png"'
form=$(grep -Eo '__(VIEWSTATE|EVENTVALIDATION)" value="[^"]*' <<<"$page" | sed 's/" value="/=/; s/^/--data-urlencode /')
search() { get $B $form --data-urlencode "searchPanel\$txtSearchProjectName=$1"; }
search '  cup '
t "search redirects with the trimmed name" 'Location: /Discover/DiscoverSearchByProjectName.aspx\?MainTab=Discover&KeyWord=cup '
search ''
t "an empty search box posts back" '^HTTP/1.1 200' 'Location:'
get "$B?CategoryID="
t "an empty CategoryID: top categories only" '_self">科技<.*_self">设计<.*_self">音乐<' '>(硬件|软件|插画)</a>|cursor'
get "$B?CategoryID=2"
t "a top category opened" 'cursor[^>]*_self">设计<.*margin-left[^>]*>插画<.*>音乐<' '>硬件</a>'
get "$B?CategoryID=5"
t "a son: its father opened, it marked" '_self">科技<.*"class_a_bg" [^>]*margin-left[^>]*>硬件<.*cursor[^>]*margin-left[^>]*>软件<.*_self">设计<.*_self">音乐<' '>插画</a>'
get -L "${S}200"
t "a Backed backer reads it" '量产日期' '仅对支持者'
get -L "${S}201"
t "a back of another status does not" '仅对支持者' '量产日期'
get -L "${S}100"
t "the owner reads it" '量产日期' '仅对支持者'
echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
