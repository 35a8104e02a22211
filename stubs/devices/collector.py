#!/usr/bin/env python3
"""Stand-in for the data collector (binary 55AA frames; ../../shared/DEVICES.md).

Connects to the program's collector port and sends the frames it is told to, built from the given
values: 55 AA, srcId, deviceId, the time as yyyy:MM:dd:HH:mm:ss:fff, package number, frame length,
the CRC-32 of the bytes [55, AA, byte 50, byte 51], the payload at byte 52 and 23 at the end.
Commands (arguments, or lines on stdin):
  do 8.15                    dissolved oxygen (device 0001, 'DATA:08.15\\r\\n')
  ph 20500                   PH sensor raw count (device 0002)
  chl 1.25 3.40 15.60        chlorophyll, turbidity, temperature (device 0003, '&A102@...\\r')
  ctd 42.10 15.20 10.00      conductivity, temperature, pressure (device 0004)
  cabin 1 0.512 12.034       channel 1 current and voltage (device 2010 .. 2050)
  temp 23.5                  cabin temperature (device 2060)
  fault 4031 AB1234          fault of device 40xy with 6 characters of data
  off 3                      '$ch3 power off#'
  badcrc / badtime           the next frame gets a wrong CRC / a malformed time
  wait 2                     pause
  quit
It then stays connected (until quit or --once), sending the last cabin or sensor command again
(a new frame: next package number, current time) every --keepalive seconds, so the link stays up.
Example: python3 stubs/devices/collector.py "cabin 1 0.512 12.034" "do 8.15"
"""
import argparse, datetime, queue, socket, struct, sys, threading, time, zlib

p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8002)
p.add_argument('--src', type=int, default=1)
p.add_argument('--keepalive', type=float, default=30)
p.add_argument('--once', action='store_true', help='send the commands and close the link')
p.add_argument('commands', nargs='*')
a = p.parse_args()
sock = socket.create_connection((a.host, a.port))
flags = {'badcrc': False, 'badtime': False}
state = {'pkg': 0, 'cmd': None, 'last': None, 'sent': time.time()}


def frame(device, payload):
    n = 52 + len(payload) + 1
    b = bytearray(n)
    b[0:2] = b'\x55\xaa'
    b[2:4] = struct.pack('>H', a.src)
    b[4:6] = struct.pack('>H', device)
    t = datetime.datetime.now().strftime('%Y:%m:%d:%H:%M:%S:%f')[:23]
    if flags['badtime']:
        t = t.replace(':', '-', 1)
    b[6:29] = t.encode('ascii')
    state['pkg'] += 1
    b[29:33] = struct.pack('>I', state['pkg'])
    b[33:37] = struct.pack('>I', n)
    crc = zlib.crc32(bytes([0x55, 0xAA, b[50], b[51]])) ^ (1 if flags['badcrc'] else 0)
    b[37:41] = struct.pack('>I', crc)
    b[52:52 + len(payload)] = payload
    b[-1] = 0x23
    flags['badcrc'] = flags['badtime'] = False
    return bytes(b)


def send(data, keep=True):
    sock.sendall(data)
    print('sent', data.hex().upper() if data[:2] == b'\x55\xaa' else data.decode(), flush=True)
    if keep:
        state['last'] = state['cmd']
    state['sent'] = time.time()
    time.sleep(0.5)


def run(line):
    w = line.split()
    if not w:
        return True
    c = w[0]
    state['cmd'] = line
    if c == 'do':
        send(frame(0x0001, ('DATA:%05.2f\r\n' % float(w[1])).encode()))
    elif c == 'ph':
        send(frame(0x0002, ('%05d\r\n' % int(w[1])).encode()))
    elif c == 'chl':
        send(frame(0x0003, ('&A102@%s,%s,%s\r' % tuple(w[1:4])).encode()))
    elif c == 'ctd':
        cond, temp, pres = (float(x) for x in w[1:4])
        line = '$T=%05.2f A B C P=%05.2f, E F C=%05.2f,\r\n' % (temp, pres, cond)
        if '20' in line.encode().hex()[2:]:
            print('warning: these values put the byte pair 2,0 inside a field', flush=True)
        send(frame(0x0004, line.encode()))
    elif c == 'cabin':
        send(frame(0x2000 + 0x10 * int(w[1]), ('C%06.3fV%06.3f' % (float(w[2]), float(w[3]))).encode()))
    elif c == 'temp':
        send(frame(0x2060, ('%07.3f' % float(w[1])).encode()))
    elif c == 'fault':
        send(frame(int(w[1], 16), w[2][:6].ljust(6).encode()), keep=False)
    elif c == 'off':
        send(('$ch%s power off#' % w[1]).encode(), keep=False)
    elif c in flags:
        flags[c] = True
    elif c == 'wait':
        time.sleep(float(w[1]))
    elif c == 'quit':
        return False
    return True


for cmd in a.commands:
    run(cmd)
lines = queue.Queue()
threading.Thread(target=lambda: [lines.put(line) for line in sys.stdin], daemon=True).start()
while not a.once:
    try:
        if not run(lines.get(timeout=1)):
            break
    except queue.Empty:
        if state['last'] and time.time() - state['sent'] > a.keepalive:
            run(state['last'])
sock.close()
