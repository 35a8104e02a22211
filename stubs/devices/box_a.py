#!/usr/bin/env python3
"""Stand-in for the main junction box "A" (Modbus RTU bytes, slave 4; ../../shared/DEVICES.md).

Connects to the program's box-A port, echoes each write-coil request (function 05) byte for byte,
and answers the read of 9 holding registers (04 03 0000 0009) with 04 03 12, 18 data bytes and
the Modbus CRC-16. The registers, one 16-bit value each in hundredths: front voltage, front
current, back 1 voltage, back 1 current, back 2 voltage, back 2 current, temperature, then two
zero registers. Coils 0, 1 and 2 switch the front, back 1 and back 2 channels: one switched off
reads 0 V and 0 A until it is switched on again. Since the program counts a link silent for a
minute as lost, the stand-in also sends that reply unprompted every --interval seconds.
Commands on stdin: 'set fvol 380' (any of fvol fcur bvol1 bcur1 bvol2 bcur2 temp), 'quit'.
Example: python3 stubs/devices/box_a.py --fvol 375 --fcur 2.5 --temp 21.3
"""
import argparse, os, socket, struct, sys, threading, time

NAMES = ['fvol', 'fcur', 'bvol1', 'bcur1', 'bvol2', 'bcur2', 'temp']
p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8003)
p.add_argument('--interval', type=float, default=30)
for n, v in zip(NAMES, [375.0, 2.5, 48.0, 1.2, 24.0, 0.8, 21.5]):
    p.add_argument('--' + n, type=float, default=v)
a = p.parse_args()
values = {n: getattr(a, n) for n in NAMES}
on = [True] * 3


def crc16(data):
    crc = 0xFFFF
    for b in data:
        crc ^= b
        for _ in range(8):
            crc = (crc >> 1) ^ 0xA001 if crc & 1 else crc >> 1
    return struct.pack('<H', crc)


def read_reply():
    regs = [int(round(values[n] * 100)) & 0xFFFF if i == 6 or on[i // 2] else 0 for i, n in enumerate(NAMES)] + [0, 0]
    body = bytes([4, 3, 18]) + b''.join(struct.pack('>H', r) for r in regs)
    return body + crc16(body)


sock = socket.create_connection((a.host, a.port))


def listen():
    while True:
        req = sock.recv(256)
        if not req:
            print('program closed the link', flush=True)
            os._exit(0)
        print('received', req.hex().upper(), flush=True)
        if len(req) == 8 and req[0] == 4 and crc16(req[:6]) == req[6:]:
            if req[1] == 5 and req[3] < 3:
                on[req[3]] = req[4] == 0xFF
            answer = read_reply() if req[1] == 3 else req if req[1] == 5 else None
            if answer:
                sock.sendall(answer)
                print('sent', answer.hex().upper(), flush=True)


def keepalive():
    while True:
        time.sleep(a.interval)
        sock.sendall(read_reply())


threading.Thread(target=listen, daemon=True).start()
threading.Thread(target=keepalive, daemon=True).start()
for line in sys.stdin:
    w = line.split()
    if w and w[0] == 'quit':
        sock.close()
        sys.exit(0)
    if len(w) == 3 and w[0] == 'set' and w[1] in values:
        values[w[1]] = float(w[2])
threading.Event().wait()  # stdin closed: go on until killed or the link drops
