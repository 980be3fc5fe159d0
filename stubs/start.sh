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

#region 串口：socat 伪终端对与设备替身（stubs/devices/devices.py），可重复执行
# 程序一端是运行目录 run/ 下的 COM1、COM2（程序与测试都在 run/ 中按端口名打开），设备一端在 run/dev/ 下。
# 已在运行的不再启动；socat 重启过时设备替身随之重启。
SERIAL_DEV="$ROOT/run/dev"
mkdir -p "$SERIAL_DEV"
# 活着（不是已退出未回收的僵尸）才算在运行
serial_alive() { [ -f "$SERIAL_DEV/$1.pid" ] && ps -o stat= -p "$(cat "$SERIAL_DEV/$1.pid")" | grep -qv '^Z'; }
serial_new=0
for p in COM1 COM2; do
    if ! serial_alive "socat-$p"; then
        setsid socat -d -d pty,raw,echo=0,link="$ROOT/run/$p" pty,raw,echo=0,link="$SERIAL_DEV/$p" \
            >"$SERIAL_DEV/socat-$p.log" 2>&1 < /dev/null &
        echo $! >"$SERIAL_DEV/socat-$p.pid"
        serial_new=1
    fi
done
for i in $(seq 50); do
    [ -e "$ROOT/run/COM1" ] && [ -e "$ROOT/run/COM2" ] && [ -e "$SERIAL_DEV/COM1" ] && [ -e "$SERIAL_DEV/COM2" ] && break
    sleep 0.1
done
if [ "$serial_new" = 1 ] && serial_alive devices; then
    kill "$(cat "$SERIAL_DEV/devices.pid")"
fi
if [ "$serial_new" = 1 ] || ! serial_alive devices; then
    setsid python3 "$ROOT/stubs/devices/devices.py" "$SERIAL_DEV/COM1" "$SERIAL_DEV/COM2" "$ROOT/run/COM2" \
        >"$SERIAL_DEV/devices.log" 2>&1 < /dev/null &
    echo $! >"$SERIAL_DEV/devices.pid"
fi
for i in $(seq 50); do
    grep -q ready "$SERIAL_DEV/devices.log" && break
    sleep 0.1
done
#endregion
