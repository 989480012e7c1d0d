#!/usr/bin/env bash
# 启动站点：Mono 的 fastcgi-mono-server4 (127.0.0.1:9000) 与其前面的 nginx (http://127.0.0.1:8080)
cd "$(dirname "$0")"
pg_isready -q || { rm -f /var/run/postgresql/.s.PGSQL.5432.lock; pg_ctlcluster 15 main start; }  # 上次被强行结束时留下的锁文件
trap 'kill $(jobs -p) 2>/dev/null' EXIT
trap exit INT TERM
fastcgi-mono-server4 /applications=/WEB:src/Senparc/Weixin/MP/Sample/WebForms/WEB,/TableServer:src/TableServer /socket=tcp:127.0.0.1:9000 &
nginx -p "$PWD" -c nginx.conf -e stderr &
wait -n
