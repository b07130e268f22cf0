#!/usr/bin/env bash
# Starts the site, checks each job with curl as a browser would, and stops the site.
cd "$(dirname "$0")/.."
setsid ./start.sh > start.log 2>&1 &
site=$!
trap 'kill -- -$site; wait' EXIT
site_url=http://127.0.0.1:8080
for i in $(seq 150); do
  curl -s -o /dev/null "$site_url/" -w '%{http_code}' | grep -qv '000\|502' && break
  kill -0 $site 2>/dev/null || { cat start.log; exit 1; }
  sleep 2
done

pass=0 fail=0
# check NAME PATTERN PATH [CURL ARGS]: the answer, headers and body, matches PATTERN.
check() {
  if curl -s -i "$site_url$3" "${@:4}" | tr -d '\r\n' | grep -q "$2"; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}
# form NAME PATH ACTION FIELD...: the page at PATH has a form posting each FIELD to ACTION.
form() {
  local f=$(curl -s "$site_url$2" | tr -d '\n' | sed 's#</form>#\n#g' | grep "action=\"$3\"")
  for field in "${@:4}"; do [[ $f == *"name=\"$field\""* ]] || f=; done
  if [ -n "$f" ]; then pass=$((pass + 1)); else fail=$((fail + 1)); echo "FAIL: $1"; fi
}

check "home redirects to sign in" "Location: /Home/signin" /

name=user$$$(date +%s)
check "sign up" "Location: /Home/Index" /Home/Save -d "Name=$name&Pwd=old"
check "name check: taken" "true$" "/Home/CheckUsername?Name=$name"
check "name check: free" "false$" "/Home/CheckUsername?Name=x$name"
[ "$(sqlite3 src/App_Data/Database1.db "SELECT Pwd FROM Users WHERE Name = '$name'")" != old ] && pass=$((pass + 1)) || { fail=$((fail + 1)); echo "FAIL: password stored hashed"; }
check "sign in" "Location: /Home/hom" /User/valid -d "Name=$name&Pwd=old"
check "sign in: wrong password" "Location: /Home/signup" /User/valid -d "Name=$name&Pwd=wrong"
check "sign in: unknown name" "Location: /Home/signup" /User/valid -d "Name=x$name&Pwd=old"
check "change password: wrong password" "Location: /Home/signup" /User/Edit -d "Name=$name&OldPwd=wrong&Pwd=new"
check "change password" "Location: /Home/signin" /User/Edit -d "Name=$name&OldPwd=old&Pwd=new"
check "sign in: new password" "Location: /Home/hom" /User/valid -d "Name=$name&Pwd=new"
check "sign in: old password" "Location: /Home/signup" /User/valid -d "Name=$name&Pwd=old"
check "change password: unknown name" "Location: /Home/signup" /User/Edit -d "Name=x$name&Pwd=new"
check "search" '\[{"Name":"Pro ASP.NET MVC 3"}\]$' /Books/Search -d search=MVC
check "search: none" '\[\]$' /Books/Search -d search=$name

while IFS='|' read -r path heading; do
  check "page $path" "200 OK.*<h1>$heading</h1>" "$path"
done <<'PAGES'
/Home/hom|Home
/Home/blog|Blog
/Home/leadership|Leadership
/Home/news|News
/Home/our_works|Our works
/Home/patnerships|Partnerships
/Home/post|Post
/Home/service|Service
/Home/signin|Sign in
/Home/signup|Sign up
/Admin/Index|Admin
/Admin/contact_us|Contact us
/Admin/events|Events
/Admin/faq|FAQ
/Books/search|Search books
/Books/product1|Product 1
/Books/all_products|All products
PAGES
form "sign in form" /Home/signin /User/valid Name Pwd
form "change password form" /Home/signin /User/Edit Name OldPwd Pwd
form "sign up form" /Home/signup /Home/Save Name Pwd
form "search form" /Books/search /Books/Search search

echo "$pass passed, $fail failed"
[ $fail = 0 ]
