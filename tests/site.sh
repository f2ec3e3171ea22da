#!/usr/bin/env bash
# Starts the site through ./start and checks each page's job with curl.
cd "$(dirname "$0")/.."
url=http://127.0.0.1:8080
tmp=$(mktemp -d)
passed=0 failed=0

start_site() {  # the environment given passes on to ./start
    "$@" ./start >> "$tmp/start.log" 2>&1 &
    site=$!
    for i in $(seq 180); do
        curl -sf -o /dev/null "$url/" && return
        kill -0 $site 2>/dev/null || break
        sleep 1
    done
    cat "$tmp/start.log"; echo "the site did not start"; exit 1
}
stop_site() { kill $site; wait $site; }
trap 'kill $site 2>/dev/null; wait; rm -rf "$tmp"' EXIT

fetch() {  # curl's arguments; sets code and body
    code=$(curl -s -o "$tmp/body" -w '%{http_code}' "$@")
    body=$(cat "$tmp/body")
}
field() { sed -n "s/.*id=\"$1\" value=\"\([^\"]*\)\".*/\1/p" <<< "$body"; }
post_health() {  # posts the health page's form back with the value chosen
    fetch "$url/default.aspx" --data-urlencode "__VIEWSTATE=$(field __VIEWSTATE)" \
        --data-urlencode "__EVENTVALIDATION=$(field __EVENTVALIDATION)" \
        --data-urlencode "DropDownList1=$1" --data-urlencode "Button1=Submit Unit Health"
}
image_answers() {  # the image that the page in body names answers 200
    local src=$(sed -n 's/.*<img id="Image1" src="\([^"]*\)".*/\1/p' <<< "$body")
    [ -n "$src" ] && [ "$(curl -s -o /dev/null -w '%{http_code}' "$url/$src")" = 200 ]
}
has() { grep -qF -- "$1" <<< "$body"; }

check() {  # name, then a command that must succeed
    local name=$1; shift
    if "$@"; then passed=$((passed + 1)); echo "ok   $name"
    else failed=$((failed + 1)); echo "FAIL $name"; echo "$code $body" | head -40; fi
}

health_page() {
    fetch "$url/"
    [ "$code" = 200 ] && has 'bgcolor="#CCFFCC"' && has '<option selected="selected" value="200">Healthy' &&
        has 'This Web App is running in eu-west-1' && image_answers
}
setting_health() {
    fetch "$url/"
    post_health 500
    [ "$code" = 500 ] && has 'bgcolor="#FFCCCC"' || return 1
    fetch "$url/"
    [ "$code" = 500 ] && has '<option selected="selected" value="500">Unhealthy' || return 1
    post_health 200
    [ "$code" = 200 ] && has 'bgcolor="#CCFFCC"'
}
region_page() {
    fetch "$url/Default.2.aspx"
    [ "$code" = 200 ] && has 'This Web App is running in eu-west-1' && has 'AWS_Logo_Morgan.jpg' && image_answers
}
region_unknown() {
    fetch "$url/"
    has 'The region for this Web App is not known' || return 1
    fetch "$url/Default.2.aspx"
    has 'The region for this Web App is not known'
}

start_site env REGION_NAME=eu-west-1
check "health page answers 200, green, Healthy, with the region" health_page
check "setting the health to 500 and back" setting_health
check "region page shows the region and the logo" region_page
stop_site
start_site env -u REGION_NAME
check "REGION_NAME unset: the region is not known" region_unknown
stop_site

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
