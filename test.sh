#!/usr/bin/env bash
# 以 start.sh 启动站点（含构建），等它应答后用 curl 检查各页面，最后停止它所启动的一切
cd "$(dirname "$0")"
site=http://127.0.0.1:8080
passed=0
failed=0

setsid ./start.sh > start.log 2>&1 &
pid=$!
trap 'kill -- -$pid 2>/dev/null' EXIT
for i in $(seq 300); do
	[ "$(curl -s -o /dev/null -w '%{http_code}' $site/login.aspx)" = 200 ] && break
	sleep 1
done

# 检查：check 名称 期望值 实际值
check() {
	if [ "$2" = "$3" ]; then
		passed=$((passed + 1))
	else
		failed=$((failed + 1))
		echo "FAIL $1: expected [$2], got [$3]"
	fi
}

# 从标准输入的页面中取出 id 为 $1 的 input 的 value，还原 HTML 实体
value() {
	grep -o "<input[^>]*id=\"$1\"[^>]*>" | grep -o 'value="[^"]*"' | sed 's/^value="//; s/"$//; s/&lt;/</g; s/&gt;/>/g; s/&quot;/"/g; s/&#39;/'"'"'/g; s/&amp;/\&/g'
}

# 像浏览器一样回发：GET 页面 $1，带上 __VIEWSTATE、__EVENTVALIDATION 和其余字段（名称=值）POST 回去，输出回答
post() {
	local url=$site/$1 page args=()
	shift
	page=$(curl -s "$url")
	for field in "__VIEWSTATE=$(value __VIEWSTATE <<< "$page")" "__EVENTVALIDATION=$(value __EVENTVALIDATION <<< "$page")" "$@"; do
		args+=(--data-urlencode "$field")
	done
	curl -s "$url" "${args[@]}"
}

# login.aspx：表单
check "login.aspx form1" 1 "$(curl -s -f $site/login.aspx | grep -c '<form[^>]*id="form1"')"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
