# Stand-in for the SMS gateway, for trying and testing the page: an HTTP service on 127.0.0.1 that
# takes GET /send?mobile=...&message=...&unicode=..., records each message as one JSON line in the
# record file and answers the new message's id.
import json
import sys
import threading
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import urlparse, parse_qs

port, record = int(sys.argv[1]), sys.argv[2]
lock = threading.Lock()


class Gateway(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlparse(self.path)
        query = {k: v[0] for k, v in parse_qs(url.query).items()}
        if url.path != '/send' or not query.get('mobile') or not query.get('message'):
            self.send_error(400, 'mobile and message are required')
            return
        with lock:
            with open(record, 'a+', encoding='utf-8') as f:
                f.seek(0)
                query['id'] = 'MSG%d' % (sum(1 for _ in f) + 1)
                f.write(json.dumps(query) + '\n')
        body = query['id'].encode()
        self.send_response(200)
        self.send_header('Content-Type', 'text/plain')
        self.send_header('Content-Length', str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def log_message(self, *args):
        pass


HTTPServer(('127.0.0.1', port), Gateway).serve_forever()
