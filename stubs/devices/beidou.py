#!/usr/bin/env python3
"""Stand-in for the Beidou receiver on a serial port (../../shared/DEVICES.md).

Makes a pseudo serial port with socat, linked as /dev/ttyUSB0 (which Mono's
SerialPort.GetPortNames lists; start the program after it, preloading stubs/devices/ptyserial.so
so Mono can open a pty), and writes Beidou $TXXX communication messages built from the positions
it is given: '$TXXX', total length (2 bytes), user address (3), category (1), sender address (3),
time (2: hour, minute), telegram length in bits (2), the telegram 'longitude,latitude' in ASCII,
CRC flag (1) and an XOR checksum (1).
Commands (arguments, or lines on stdin): 'pos 120.354211 36.067234', 'short' (a message too short
to hold a position), 'wait 2', 'quit'.
Example: python3 stubs/devices/beidou.py "pos 120.354211 36.067234"
"""
import argparse, datetime, os, subprocess, sys, time

p = argparse.ArgumentParser()
p.add_argument('--link', default='/dev/ttyUSB0')
p.add_argument('--delay', type=float, default=0, help='seconds to wait before the first command')
p.add_argument('commands', nargs='*')
a = p.parse_args()
tx = '/tmp/beidou_tx'
socat = subprocess.Popen(['socat', 'pty,raw,echo=0,link=' + a.link, 'pty,raw,echo=0,link=' + tx])
while not (os.path.exists(a.link) and os.path.exists(tx)):
    time.sleep(0.1)
print('serial port', a.link, flush=True)
port = open(tx, 'wb', buffering=0)


def txxx(content):
    now = datetime.datetime.now()
    body = b'\x01\x02\x03' + b'\x40' + b'\x04\x05\x06' + bytes([now.hour, now.minute]) \
        + (len(content) * 8).to_bytes(2, 'big') + content + b'\x00'
    msg = b'$TXXX' + (5 + 2 + len(body) + 1).to_bytes(2, 'big') + body
    check = 0
    for b in msg:
        check ^= b
    return msg + bytes([check])


def run(line):
    w = line.split()
    if not w:
        return True
    if w[0] == 'pos':
        m = txxx(('%s,%s' % (w[1], w[2])).encode('ascii'))
    elif w[0] == 'short':
        m = b'$TXXX\x00\x09\x01\x02'
    elif w[0] == 'wait':
        time.sleep(float(w[1]))
        return True
    else:
        return w[0] != 'quit'
    port.write(m)
    print('sent', m.hex().upper(), flush=True)
    time.sleep(1)
    return True


time.sleep(a.delay)
for c in a.commands:
    run(c)
for line in sys.stdin:
    if not run(line):
        break
socat.terminate()
