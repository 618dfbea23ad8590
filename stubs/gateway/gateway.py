#!/usr/bin/env python3
"""Stand-in for the SMS web gateway: an HTTP listener on 127.0.0.1 that writes each request it
gets (path and query, URL-decoded) to LOG as one line and answers "OK".

Usage: gateway.py PORT LOG
"""
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, HTTPServer


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        with open(sys.argv[2], "a", encoding="utf-8") as f:
            f.write(urllib.parse.unquote(self.path) + "\n")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain")
        self.end_headers()
        self.wfile.write(b"OK")

    def log_message(self, *args):
        pass


HTTPServer(("127.0.0.1", int(sys.argv[1])), Handler).serve_forever()
