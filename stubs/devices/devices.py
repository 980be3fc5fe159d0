#!/usr/bin/env python3
"""替身：串口另一端的设备（工厂现场的看板、温湿度计与湿度调节机、传感器采集器）。

用法: devices.py COM1设备端 COM2设备端 COM2程序端
  两个端口都是 socat 建立的伪终端对的设备一端；第三个参数只用来查看程序一端是否还有未读的帧。

COM1 总线（4800 8N1；程序发一条命令、等回复）上有:
  看板（任意地址，首次访问时 18 个数字字段全为 0）:
    <addr> AA 35 01 30 CC DD           读 -> 35 AA <addr> 01 30 <18 个字段 00-09> CC DD
    <addr> AA 35 07 32 <6 字节> CC DD   写机种（前 6 个字段）       -> 35 AA <addr> 07 32 CC DD
    <addr> AA 35 13 33|31 <18 字节> CC DD 写机种6/计划4/生产4/不良4 -> 35 AA <addr> 13 33|31 CC DD
    汇总看板在地址 73，收的同样是 13 31 命令。
  湿度计与湿度调节机（类 Modbus RTU，命令 8 字节，末两字节 CRC-16/Modbus 低字节在前）:
    湿度计地址 a，配对的调节机地址 a+0x10（如 01 与 11）。
    <a>  03 00 00 00 03 CRC  读湿度计 3 个寄存器 -> <a> 03 06 湿度×100(2) 温度K×100(2) 读数次数(2) CRC
    <a+10> 03 00 10 00 02 CRC 读调节机 2 个寄存器 -> <a+10> 03 04 00 指示灯 状态 00 CRC（状态 01 运行、03 停止）
    <a+10> 05 00 00 FF 00 CRC 初始化按键板  -> <a+10> 05 00
    <a+10> 05 00 01 FF 00 CRC 按启停按钮（运行/停止互换） -> <a+10> 05 01
    <a+10> 05 00 02 FF 00 CRC 指示灯按运行状态点亮 -> <a+10> 05 02
    湿度停止时每秒升 0.02%，运行（除湿）时每秒降 0.03%，在 30%-90% 之间；温度随时间缓慢起伏。
COM2（传感器采集器）: 每秒一帧 54 字节: AA AA 30，24 个读数（高字节在前，0-1023 内随时间变化），
  字节 0-50 的 CRC-16/Modbus（高字节在 51、低字节在 52），帧序号 1 字节。
  程序一端还有未读的帧时不再发（如同无人接收的线路丢失数据）。
"""
import fcntl, math, os, select, struct, sys, termios, threading, time


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return crc


def modbus(frame):
    crc = crc16(frame)
    return bytes(frame) + bytes([crc & 0xFF, crc >> 8])


boards = {}      # 看板地址 -> 18 个数字字段
machines = {}    # 湿度计地址 -> 湿度、运行、指示灯、读数次数、上次计算时刻


def machine(addr):
    m = machines.setdefault(addr, {"wet": 55.0 + addr, "on": False, "led": 0, "count": 0, "t": time.time()})
    now = time.time()
    m["wet"] = min(90.0, max(30.0, m["wet"] + (now - m["t"]) * (-0.03 if m["on"] else 0.02)))
    m["t"] = now
    return m


def board_reply(buf):
    addr, cmd = buf[0], bytes(buf[3:5])
    fields = boards.setdefault(addr, [0] * 18)
    if cmd == b"\x01\x30":
        return bytes([0x35, 0xAA, addr, 0x01, 0x30] + fields + [0xCC, 0xDD])
    data = list(buf[5:-2])[:18]
    fields[:len(data)] = data
    return bytes([0x35, 0xAA, addr]) + cmd + b"\xCC\xDD"


def modbus_reply(buf):
    addr, func, reg = buf[0], buf[1], buf[2] << 8 | buf[3]
    if func == 3 and reg == 0x00:
        m = machine(addr)
        m["count"] = (m["count"] + 1) & 0xFFFF
        kelvin = round((24.0 + 2.0 * math.sin(time.time() / 900) + 273.15) * 100)
        return modbus(bytes([addr, 3, 6]) + struct.pack(">HHH", round(m["wet"] * 100), kelvin, m["count"]))
    m = machine(addr - 0x10)
    if func == 3 and reg == 0x10:
        return modbus(bytes([addr, 3, 4, 0, m["led"], 1 if m["on"] else 3, 0]))
    if func == 5 and reg in (0, 1, 2):
        if reg == 1:
            m["on"] = not m["on"]
        if reg == 2:
            m["led"] = 1 if m["on"] else 0
        return bytes([addr, 5, reg])
    return None


def serve_com1(fd):
    buf = bytearray()
    while True:
        if not select.select([fd], [], [], 0.3)[0]:
            buf.clear()                      # 不完整的命令超时作废
            continue
        buf += os.read(fd, 256)
        while len(buf) >= 5:
            if buf[1:3] == b"\xAA\x35":
                end = buf.find(b"\xCC\xDD", 3)
                if end < 0:
                    break
                reply = board_reply(buf[:end + 2])
                del buf[:end + 2]
            elif len(buf) >= 8 and crc16(buf[:6]) == buf[6] | buf[7] << 8:
                reply = modbus_reply(buf[:8])
                del buf[:8]
            elif len(buf) >= 8:
                del buf[0]                   # 不是命令开头，丢一个字节重新找
                continue
            else:
                break
            if reply:
                os.write(fd, reply)


def serve_com2(fd, program_end):
    peek = os.open(program_end, os.O_RDONLY | os.O_NOCTTY | os.O_NONBLOCK)
    seq = 0
    while True:
        time.sleep(1)
        unread = struct.unpack("i", fcntl.ioctl(peek, termios.FIONREAD, b"\0\0\0\0"))[0]
        if unread >= 54:
            continue
        t = time.time()
        frame = bytes([0xAA, 0xAA, 0x30]) + b"".join(
            struct.pack(">H", round(600 + 300 * math.sin(t / 30 + i / 3))) for i in range(24))
        crc = crc16(frame)
        seq = (seq + 1) & 0xFF
        os.write(fd, frame + bytes([crc >> 8, crc & 0xFF, seq]))


if __name__ == "__main__":
    com1 = os.open(sys.argv[1], os.O_RDWR | os.O_NOCTTY)
    com2 = os.open(sys.argv[2], os.O_RDWR | os.O_NOCTTY)
    threading.Thread(target=serve_com2, args=(com2, sys.argv[3]), daemon=True).start()
    print("ready", flush=True)           # start.sh 等到这一行再返回
    serve_com1(com1)
