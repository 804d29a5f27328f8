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

# 标准输入页面中各 id 的 value，一行一个
boxes() {
	local page box
	page=$(cat)
	for box; do
		value $box <<< "$page"
	done
}

# 文字 $2 的 $1 摘要（md5sum 或 sha1sum），大写
digest() {
	printf %s "$2" | "$1" | cut -d' ' -f1 | tr a-f A-F
}

# 文字 $1 的 MD5 大写、小写、16 位大写、16 位小写，一行一个
md5s() {
	local md5 lower
	md5=$(digest md5sum "$1")
	lower=${md5,,}
	printf '%s\n' $md5 $lower ${md5:8:16} ${lower:8:16}
}

# 两个页面共用的 MD5 结果框
md5boxes="md5randomtb md5randomtblower md516randomtb md516randomtblower"

# login.aspx：表单
check "login.aspx form1" 1 "$(curl -s -f $site/login.aspx | grep -c '<form[^>]*id="form1"')"

# index.aspx 生成：所选长度的密码，及其 MD5（32 位、16 位，大小写）与 SHA1
page=$(post index.aspx cipherlengthddl=16 ciphertypeddl=4 randombtn=x)
password=$(value randomtb <<< "$page")
check "生成 长度" 16 "${#password}"
check "生成 摘要" "$(md5s "$password"; digest sha1sum "$password")" "$(boxes $md5boxes sha1randomtb <<< "$page")"

# 类型 1 到 5 只含各自字符集的字符
sets=('0-9' 'A-Za-z' '0-9A-Za-z' '0-9A-Za-z~*()!@#$^&+-' '0-9A-Za-z~()!@#$^&+-')
for type in 1 2 3 4 5; do
	password=$(post index.aspx cipherlengthddl=32 ciphertypeddl=$type randombtn=x | value randomtb)
	check "类型 $type 字符集" 32 "$(tr -cd "${sets[type - 1]}" <<< "$password" | wc -c)"
done
# 两人同时生成不同类型：十轮，每轮同时回发四十次类型 1 与四十次类型 2，每个密码只含本类型的字符
page=$(curl -s $site/index.aspx)
state=(--data-urlencode "__VIEWSTATE=$(value __VIEWSTATE <<< "$page")" --data-urlencode "__EVENTVALIDATION=$(value __EVENTVALIDATION <<< "$page")")
count=$(for round in $(seq 10); do
	for i in $(seq 40); do
		for type in 1 2; do
			curl -s $site/index.aspx "${state[@]}" -d cipherlengthddl=32 -d ciphertypeddl=$type -d randombtn=x | value randomtb | grep -x "[${sets[type - 1]}]\{32\}" &
		done
	done
	wait
done | wc -l)
check "同时生成类型 1 与 2" 800 "$count"
# 类型 5 不含 *：生成二十次，* 漏网的机会约万分之二
password=$(for i in $(seq 20); do post index.aspx cipherlengthddl=32 ciphertypeddl=5 randombtn=x | value randomtb; done)
check "类型 5 不含 *" "" "$(tr -cd '*' <<< "$password")"

# index.aspx 加密：去掉首尾空白后的 MD5（16 位）与 SHA1
check "加密 MD516" "$(md5s 'hello world' | sed -n 3p)" "$(post index.aspx 'oldciphertb= hello world ' md5typeddl=MD516 md5btn=x | value md5ciphertb)"
check "加密 SHA1" "$(digest sha1sum 'hello world')" "$(post index.aspx 'oldciphertb= hello world ' md5typeddl=SHA1 md5btn=x | value md5ciphertb)"

# index.aspx 大小写转换
check "转大写" "HELLO WORLD" "$(post index.aspx 'originalstringtb= Hello World ' toupperbtn=x | value convertstringtb)"
check "转小写" "hello world" "$(post index.aspx 'originalstringtb= Hello World ' tolowerbtn=x | value convertstringtb)"

# md5/index.aspx：去掉首尾空白后的 MD5；空白原文不给结果
check "md5 页" "$(md5s 'hello world')" "$(post md5/index.aspx 'randomtb= hello world ' randombtn=x | boxes $md5boxes)"
check "md5 页空白原文" "" "$(post md5/index.aspx 'randomtb=   ' randombtn=x | boxes $md5boxes)"

echo "$passed passed, $failed failed"
[ "$failed" = 0 ]
