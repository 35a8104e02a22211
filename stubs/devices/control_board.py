#!/usr/bin/env python3
"""Stand-in for the underwater control board (ASCII; ../../shared/DEVICES.md).

Listens on IPandPortConfig.xml's srvIP:srvPort (default 127.0.0.1:8010), takes the long-lived
links of the timers and one link per command, prints every command it receives (and appends it
to --log), and answers the channel commands and the collector limit command with the reply the
program's clients expect. The timers' commands ($SETData#, #A0102, #A0105) get no answer, as the
program reads none.
Example: python3 stubs/devices/control_board.py --log /tmp/board.txt   (--mute: never answer)
"""
import argparse, socket, threading

p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8010)
p.add_argument('--log')
p.add_argument('--mute', action='store_true')
a = p.parse_args()


def reply(cmd):
    if cmd.startswith('$SET+01+SIIM') and cmd.endswith('+Power12V#'):
        return '$SIIM%s Power 12V OK!#' % cmd[12]
    if cmd.startswith('$SET+01+SIIM') and cmd.endswith('+Close#'):
        return '$SIIM%s Power Close!#' % cmd[12]
    if cmd[:11] == '$SET+01+Cur' and cmd[11:12] in 'ABCDE' and cmd[12:13] == 'H':
        return '$Set SIIM%d Current and Voltage Alarm Data Interval OK!#' % ('ABCDE'.index(cmd[11]) + 1)
    return None


def serve(conn, peer):
    with conn:
        while True:
            data = conn.recv(4096)
            if not data:
                return
            cmd = data.decode('ascii', 'replace').strip()
            print(peer, 'received', cmd, flush=True)
            if a.log:
                with open(a.log, 'a') as f:
                    f.write(cmd + '\n')
            r = None if a.mute else reply(cmd)
            if r:
                conn.sendall(r.encode('ascii'))
                print(peer, 'sent', r, flush=True)


srv = socket.socket()
srv.setsockopt(socket.SOL_SOCKET, socket.SO_REUSEADDR, 1)
srv.bind((a.host, a.port))
srv.listen(16)
while True:
    conn, peer = srv.accept()
    threading.Thread(target=serve, args=(conn, peer[1]), daemon=True).start()
