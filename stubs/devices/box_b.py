#!/usr/bin/env python3
"""Stand-in for the secondary junction box "B" (ASCII protocol, ../../shared/DEVICES.md).

Connects to the program's box-B port, sends a status frame every few seconds built from the
values it holds, and answers each channel and limit command with the box's acknowledgement.
A channel switched off reports 0 A and 0 V until it is switched on again.
Commands on stdin, one a line:
  temp 13.25            cabin temperature
  cur 2 1.5 / vol 2 11.8  channel 2 current / voltage
  fault VolA+VH 13.500  sends one fault frame ($Error+01+VolA+VH+13.500#)
  mute / unmute         stop / resume acknowledging commands
  quit
Example: python3 stubs/devices/box_b.py --temp 12.5 --cur 1.0 --vol 12.0
"""
import argparse, os, socket, sys, threading, time

p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8001)
p.add_argument('--temp', type=float, default=12.5)
p.add_argument('--cur', type=float, default=1.0, help='current of every channel (A)')
p.add_argument('--vol', type=float, default=12.0, help='voltage of every channel (V)')
p.add_argument('--interval', type=float, default=5)
a = p.parse_args()

state = {'temp': a.temp, 'cur': [a.cur] * 5, 'vol': [a.vol] * 5, 'on': [True] * 5, 'ack': True}
lock = threading.Lock()
sock = socket.create_connection((a.host, a.port))


def send(text):
    with lock:
        sock.sendall(text.encode('ascii'))
    print('sent', text, flush=True)
    time.sleep(0.3)


def status():
    t = state['temp']
    s = '$Data+01+Temp:%s%06.3f+LeakA:000.00+LeakB:000.00' % ('+' if t >= 0 else '-', abs(t))
    for i, L in enumerate('ABCDE'):
        on = state['on'][i]
        s += '+Cur%s:%06.3f+Vol%s:%06.3f' % (L, state['cur'][i] if on else 0, L, state['vol'][i] if on else 0)
    return s + '#'


def reply(cmd):
    if cmd.startswith('$SET+01+SIIM') and cmd.endswith('+Power12V'):
        state['on'][int(cmd[12]) - 1] = True
        return '$SIIM%s Power 12V OK!#' % cmd[12]
    if cmd.startswith('$SET+01+SIIM') and cmd.endswith('+Close'):
        state['on'][int(cmd[12]) - 1] = False
        return '$SIIM%s Power Close!#' % cmd[12]
    if cmd.startswith('$SET+01+Cur') and len(cmd) == 55:
        return '$Set SIIM%d Current and Voltage Alarm Data Interval OK!#' % ('ABCDE'.index(cmd[11]) + 1)
    return None


def listen():
    buf = ''
    while True:
        data = sock.recv(4096)
        if not data:
            print('program closed the link', flush=True)
            os._exit(0)
        buf += data.decode('ascii', 'replace')
        while '#' in buf:
            cmd, buf = buf.split('#', 1)
            cmd = cmd.strip()
            print('received', cmd + '#', flush=True)
            r = reply(cmd)
            if r and state['ack']:
                send(r)


def ticker():
    while True:
        send(status())
        time.sleep(a.interval)


threading.Thread(target=listen, daemon=True).start()
threading.Thread(target=ticker, daemon=True).start()
for line in sys.stdin:
    w = line.split()
    if not w:
        continue
    if w[0] == 'quit':
        sock.close()
        sys.exit(0)
    elif w[0] == 'temp':
        state['temp'] = float(w[1])
    elif w[0] in ('cur', 'vol'):
        state[w[0]][int(w[1]) - 1] = float(w[2])
    elif w[0] == 'fault':
        send('$Error+01+%s+%s#' % (w[1], w[2]))
    elif w[0] in ('mute', 'unmute'):
        state['ack'] = w[0] == 'unmute'
threading.Event().wait()  # stdin closed: go on until killed or the link drops
