#!/usr/bin/env bash
# ==== 串口：socat 伪终端对与设备替身（stubs/devices/devices.py） ====
# 程序一端是运行目录 run/ 下的 COM1、COM2（程序与测试都在 run/ 中按端口名打开），
# 设备一端在 run/dev/ 下。已在运行的不再启动；socat 重启过时设备替身随之重启。
SERIAL_ROOT="$(cd "$(dirname "${BASH_SOURCE[0]}")/.." && pwd)"
SERIAL_DEV="$SERIAL_ROOT/run/dev"
mkdir -p "$SERIAL_DEV"
serial_alive() { [ -f "$SERIAL_DEV/$1.pid" ] && kill -0 "$(cat "$SERIAL_DEV/$1.pid")" 2>/dev/null; }
serial_new=0
for p in COM1 COM2; do
  if ! serial_alive "socat-$p"; then
    socat -d -d pty,raw,echo=0,link="$SERIAL_ROOT/run/$p" pty,raw,echo=0,link="$SERIAL_DEV/$p" \
      </dev/null >"$SERIAL_DEV/socat-$p.log" 2>&1 &
    echo $! >"$SERIAL_DEV/socat-$p.pid"
    serial_new=1
  fi
done
for i in $(seq 50); do
  [ -e "$SERIAL_ROOT/run/COM1" ] && [ -e "$SERIAL_ROOT/run/COM2" ] && [ -e "$SERIAL_DEV/COM1" ] && [ -e "$SERIAL_DEV/COM2" ] && break
  sleep 0.1
done
if [ "$serial_new" = 1 ] && serial_alive devices; then
  kill "$(cat "$SERIAL_DEV/devices.pid")"
fi
if [ "$serial_new" = 1 ] || ! serial_alive devices; then
  python3 "$SERIAL_ROOT/stubs/devices/devices.py" "$SERIAL_DEV/COM1" "$SERIAL_DEV/COM2" "$SERIAL_ROOT/run/COM2" \
    </dev/null >"$SERIAL_DEV/devices.log" 2>&1 &
  echo $! >"$SERIAL_DEV/devices.pid"
fi
# ==== 串口部分结束 ====
