#!/usr/bin/env bash
# 对已启动的站点 (./start.sh) 做 HTTP 测试；测试用的卡号以 TEST- 开头，每次运行都重写它们的数据
B=http://127.0.0.1:8080
pass=0 fail=0
check() { # 名称 响应 期望包含的文本…
  local name=$1 body=$2; shift 2
  for want; do
    [[ $body == *"$want"* ]] || { echo "FAIL $name: no $want"; fail=$((fail+1)); return; }
  done
  echo "ok $name"; pass=$((pass+1))
}
PGPASSWORD=clothes psql -h localhost -U clothes -d clothes -q -v ON_ERROR_STOP=1 -c "
DELETE FROM sale WHERE vipno LIKE 'TEST-%'; DELETE FROM exchange WHERE vipno LIKE 'TEST-%'; DELETE FROM vipcard WHERE vipno LIKE 'TEST-%';
INSERT INTO vipcard VALUES ('TEST-1','张三','13800000000',120.5);
INSERT INTO sale VALUES ('TEST-1','衬衫','2026-01-02',2,199.5), ('TEST-1','裤子','2026-01-03',1,100);
INSERT INTO exchange VALUES ('TEST-1','袜子','2026-02-01',30), ('TEST-1','帽子','2026-02-03',12.5);" || exit 1

check "ConsumerDetails: rows and footer sums" "$(curl -s "$B/WEB/ConsumerDetails.aspx?UserVIPNO=TEST-1")" \
  '<td>衬衫</td><td>2026-01-02</td><td>2.00</td><td>199.50</td>' '<td>裤子</td><td>2026-01-03</td><td>1.00</td><td>100.00</td>' \
  'Label_Qty">3<' 'Label_Total">299.5<'
check "ConsumerDetails: card with none" "$(curl -s "$B/WEB/ConsumerDetails.aspx?UserVIPNO=TEST-0")" "<script>sAlert('您的消费明细记录为空！')</script>"
check "CreditsExchange: rows and footer sum" "$(curl -s "$B/WEB/CreditsExchange.aspx?UserVIPNO=TEST-1")" \
  '<td>袜子</td><td>2026-02-01</td><td>30.00</td>' '<td>帽子</td><td>2026-02-03</td><td>12.50</td>' 'Label_pqty">42.5<'
check "CreditsExchange: card with none" "$(curl -s "$B/WEB/CreditsExchange.aspx?UserVIPNO=TEST-0")" "<script>sAlert('您的积分兑换记录为空！')</script>"

# 两张卡的并发请求各得自己的记录 (页面字段曾为 static，被各请求共用)
race() { seq 1500 | xargs -P 128 -I{} sh -c "c=\$(({}%2)); curl -s '$B/WEB/$1.aspx?UserVIPNO=TEST-'\$c | grep -c $2 | grep -qx \$c || echo mixed"; }
check "ConsumerDetails, CreditsExchange: concurrent cards" "[$(race ConsumerDetails 衬衫; race CreditsExchange 袜子)]" '[]'

A=$B/TableServer/TableCSVS_API.asmx
check "HelloWorld" "$(curl -s -X POST $A/HelloWorld)" '>Hello World</string>'
check "ExitOrNot: matching card" "$(curl -s --data-urlencode UserName=张三 -d UserPhone=13800000000 -d UserVIPNO=TEST-1 $A/ExitOrNot_Point_User_Clothes)" '>true</boolean>'
check "ExitOrNot: other phone" "$(curl -s --data-urlencode UserName=张三 -d UserPhone=13800000001 -d UserVIPNO=TEST-1 $A/ExitOrNot_Point_User_Clothes)" '>false</boolean>'
check "Balance of a card" "$(curl -s -d UserVIPNO=TEST-1 $A/Balance)" '<string xmlns="http://tempuri.org/">120.50</string>'
check "Balance of no card" "$(curl -s -d UserVIPNO=TEST-0 $A/Balance)" '<string xmlns="http://tempuri.org/" />'

echo "$pass passed, $fail failed"
[ $fail -eq 0 ]
