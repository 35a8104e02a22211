#!/usr/bin/env python3
"""Stand-in for the SMS gateway (HTTP) that SendMessageClass posts to (SmsConfig.xml's smsUrl,
default http://127.0.0.1:8030/sms). Records each message it receives, one line
'<time>\t<mobile>\t<content>' appended to --record, and answers 'OK:<n>'.
Example: python3 stubs/devices/sms_gateway.py --record /tmp/sms.txt
"""
import argparse, datetime, urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer

p = argparse.ArgumentParser()
p.add_argument('--host', default='127.0.0.1')
p.add_argument('--port', type=int, default=8030)
p.add_argument('--record', default='sms_received.txt')
a = p.parse_args()
count = [0]


class Gateway(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get('Content-Length', 0))).decode('utf-8')
        q = urllib.parse.parse_qs(body)
        count[0] += 1
        with open(a.record, 'a', encoding='utf-8') as f:
            f.write('%s\t%s\t%s\n' % (datetime.datetime.now().isoformat(' ', 'seconds'),
                                      q.get('mobile', [''])[0], q.get('content', [''])[0]))
        answer = ('OK:%d' % count[0]).encode()
        self.send_response(200)
        self.send_header('Content-Length', str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


HTTPServer((a.host, a.port), Gateway).serve_forever()
