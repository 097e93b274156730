#!/usr/bin/python3
# Stand-in for the Internet, on loopback only: an HTTP proxy that answers every GET with
# 200 and a short page, so that the problem report's connection check passes.
# Usage: internet.py PORT
import sys
from http.server import BaseHTTPRequestHandler, HTTPServer


class Answer(BaseHTTPRequestHandler):
    def do_GET(self):
        body = b"<html><body>stand-in</body></html>"
        self.send_response(200)
        self.send_header("Content-Type", "text/html")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


HTTPServer(("127.0.0.1", int(sys.argv[1])), Answer).serve_forever()
