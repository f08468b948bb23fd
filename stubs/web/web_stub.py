#!/usr/bin/python3
"""Dış web siteleri yerine geçen küçük HTTP vekil sunucusu (stubs/), programın http_proxy'si olur.

icanhazip.com ve icanhazip.com.ipaddress.com: isteyenin adresini döndürür.
www.smsapp.example: dosyaları verilen klasörden sunar (surum.txt, ipbanlist.txt).
Başka her adres 404 alır.
Kullanım: web_stub.py PORT SMSAPP_KLASORU
"""
import os
import sys
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import urlsplit

port, klasor = int(sys.argv[1]), sys.argv[2]


class Isleyici(BaseHTTPRequestHandler):
    def log_message(self, *args):
        pass

    def do_GET(self):
        adres = urlsplit(self.path)
        ana_makine = (adres.hostname or self.headers.get("Host", "").split(":")[0]).lower()
        if ana_makine in ("icanhazip.com", "icanhazip.com.ipaddress.com"):
            self.gonder(200, (self.client_address[0] + "\n").encode())
            return
        dosya = os.path.join(klasor, os.path.basename(adres.path))
        if ana_makine == "www.smsapp.example" and os.path.isfile(dosya):
            with open(dosya, "rb") as f:
                self.gonder(200, f.read())
            return
        self.gonder(404, b"Not Found")

    def gonder(self, kod, veri):
        self.send_response(kod)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(veri)))
        self.end_headers()
        self.wfile.write(veri)


ThreadingHTTPServer(("127.0.0.1", port), Isleyici).serve_forever()
