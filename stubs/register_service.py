#!/usr/bin/env python3
"""Stand-in for the PelteLix registration web service (a licence server that cannot be had here).

It listens on the port of the endpoint in src/app.config (8733 unless given as the first
argument), parses each SOAP 1.1 request and answers by its operation:
HelloWorld gives "Hello World"; registerSoft always answers false, so no key is ever accepted.
"""
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

SOAP = "http://schemas.xmlsoap.org/soap/envelope/"
TEMPURI = "http://tempuri.org/"
ANSWERS = {"HelloWorld": "Hello World", "registerSoft": "false"}


class Handler(BaseHTTPRequestHandler):
    # HTTP/1.1, so that "Expect: 100-continue" gets its interim answer and kept-alive connections work.
    protocol_version = "HTTP/1.1"

    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        try:
            operation = ET.fromstring(body).find("{%s}Body" % SOAP)[0].tag.split("}")[-1]
            answer = ANSWERS[operation]
        except (ET.ParseError, TypeError, IndexError, KeyError):
            self.send_error(400, "unknown SOAP request")
            return
        reply = ('<?xml version="1.0" encoding="utf-8"?>'
                 '<soap:Envelope xmlns:soap="%s"><soap:Body>'
                 '<%sResponse xmlns="%s"><%sResult>%s</%sResult></%sResponse>'
                 '</soap:Body></soap:Envelope>'
                 % (SOAP, operation, TEMPURI, operation, answer, operation, operation)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(reply)))
        self.end_headers()
        self.wfile.write(reply)


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8733
    ThreadingHTTPServer(("127.0.0.1", port), Handler).serve_forever()
