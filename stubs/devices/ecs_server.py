#!/usr/bin/env python3
"""Stand-in for the upstream (ECS) server (../../shared/DEVICES.md).

Listens on IPandPortConfig.xml's ECSSrvIP:ECSSrvPort (default 127.0.0.1:8020), waits for the
program's link (it reconnects every 30 s), then sends it each command it is given, one per
write with a pause between; the program never answers. Commands come as arguments, then as
lines on stdin: 'B' + a box-B command, or 'A' + a control-board command, e.g.
  B$SET+01+SIIM3+Power12V#
  B$SET+01+CurBH02.500+CurBL00.100+VolBH13.500+VolBL10.500#
  A$SET+01+SIIM2+Close#
Example: python3 stubs/devices/ecs_server.py 'B$SET+01+SIIM3+Power12V#'
"""
import argparse, socket, sys, time

p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8020)
p.add_argument('--pause', type=float, default=8, help='seconds between commands')
p.add_argument('commands', nargs='*')
a = p.parse_args()
srv = socket.socket()
srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
srv.bind((a.host, a.port))
srv.listen(1)
conn, peer = srv.accept()
print('program connected from', peer, flush=True)


def send(cmd):
    conn.sendall(cmd.encode('ascii'))
    print('sent', cmd, flush=True)
    time.sleep(a.pause)


for c in a.commands:
    send(c)
for line in sys.stdin:
    if line.strip() == 'quit':
        conn.close()
        sys.exit(0)
    if line.strip():
        send(line.strip())
while conn.recv(4096):  # stdin closed: keep the link until the program drops it
    pass
