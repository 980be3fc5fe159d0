#!/bin/bash
# 在本机启动程序与测试所需的外部服务（代替车间里的数据库服务器等），可重复执行。
set -e
shopt -s nullglob
ROOT="$(cd "$(dirname "$0")/.." && pwd)"

#region 数据库：本机 MariaDB（127.0.0.1:3306，root 无密码），并按 db/*.sql 建缺少的库
DBDIR="$ROOT/run/mariadb"
SQL="mariadb -h 127.0.0.1 -P 3306 -u root"
if ! command -v mariadbd >/dev/null; then
    apt-get update -qq && apt-get install -y -qq mariadb-server >/dev/null
fi
if ! $SQL -e 'select 1' >/dev/null 2>&1; then
    if [ ! -d "$DBDIR/mysql" ]; then
        mkdir -p "$DBDIR"
        mariadb-install-db --user=root --datadir="$DBDIR" --auth-root-authentication-method=normal >"$DBDIR/install.log" 2>&1
    fi
    setsid mariadbd --user=root --datadir="$DBDIR" --socket="$DBDIR/sock" --port=3306 --bind-address=127.0.0.1 >"$DBDIR/mariadbd.log" 2>&1 < /dev/null &
    for i in $(seq 60); do
        $SQL -e 'select 1' >/dev/null 2>&1 && break
        sleep 1
    done
    $SQL -e 'select 1' >/dev/null || { echo "MariaDB 未能启动，见 $DBDIR/mariadbd.log" >&2; exit 1; }
fi
for f in "$ROOT"/db/*.sql; do
    name="$(basename "$f" .sql)"
    if ! $SQL -e "use \`$name\`" >/dev/null 2>&1; then
        { echo "create database \`$name\` character set utf8mb4; use \`$name\`;"; cat "$f"; } | $SQL \
            || { $SQL -e "drop database if exists \`$name\`"; exit 1; }
    fi
done
#endregion
