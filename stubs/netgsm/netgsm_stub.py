#!/usr/bin/python3
"""Netgsm XML ağ geçidi yerine geçen küçük sunucu (stubs/): ZalriTix'in gönderdiği XML'i okur.

/xmlpaketkampanya.asp: <stip>2</stip> ile kalan kredi sorgusu.
/xmlbulkhttppost.asp: toplu SMS; her <mp> bir kredi düşer, her mesaj giden kutusuna yazılır.
Cevaplar: 30 hatalı kullanıcı/şifre, 40 başlık hesabın değil, 60 kredi yetersiz,
70 hatalı XML, tarih ya da mesajsız gövde; kabulde "00 " ve yeni bir toplu gönderim numarası.
Kullanım: netgsm_stub.py PORT HESAPLAR.json GIDEN_KUTUSU.jsonl
"""
import json
import sys
import threading
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

port, hesap_dosyasi, giden_kutusu = int(sys.argv[1]), sys.argv[2], sys.argv[3]
with open(hesap_dosyasi, encoding="utf-8") as f:
    hesaplar = {h["kullanici"]: h for h in json.load(f)}
kilit = threading.Lock()
sonraki_id = [int(datetime.now().strftime("%H%M%S")) * 1000]


def deger(kok, yol):
    return (kok.findtext(yol) or "").strip()


def tarih_gecerli(metin):
    if metin == "":
        return True
    try:
        datetime.strptime(metin, "%d%m%Y%H%M")
        return True
    except ValueError:
        return False


def cevapla(yol, govde):
    try:
        kok = ET.fromstring(govde)
    except ET.ParseError:
        return "70"
    hesap = hesaplar.get(deger(kok, "header/usercode"))
    if hesap is None or hesap["sifre"] != deger(kok, "header/password"):
        return "30"
    if yol == "/xmlpaketkampanya.asp":
        if deger(kok, "header/stip") != "2":
            return "70"
        return "00 %d" % hesap["kredi"]
    baslangic, bitis = deger(kok, "header/startdate"), deger(kok, "header/stopdate")
    if not (tarih_gecerli(baslangic) and tarih_gecerli(bitis)):
        return "70"
    baslik = deger(kok, "header/msgheader")
    if baslik not in hesap["basliklar"]:
        return "40"
    mesajlar = [(deger(mp, "no"), (mp.findtext("msg") or "").strip()) for mp in kok.findall("body/mp")]
    if not mesajlar or any(no == "" or msg == "" for no, msg in mesajlar):
        return "70"
    with kilit:
        if hesap["kredi"] < len(mesajlar):
            return "60"
        hesap["kredi"] -= len(mesajlar)
        sonraki_id[0] += 1
        toplu_id = str(sonraki_id[0])
        with open(giden_kutusu, "a", encoding="utf-8") as f:
            for no, msg in mesajlar:
                f.write(json.dumps({"bulkid": toplu_id, "title": baslik, "no": no, "msg": msg,
                                    "startdate": baslangic, "stopdate": bitis}, ensure_ascii=False) + "\n")
    return "00 " + toplu_id


class Isleyici(BaseHTTPRequestHandler):
    def log_message(self, *args):
        pass

    def do_POST(self):
        govde = self.rfile.read(int(self.headers.get("Content-Length", 0)))
        yol = self.path.split("?")[0]
        if yol not in ("/xmlpaketkampanya.asp", "/xmlbulkhttppost.asp"):
            self.send_error(404)
            return
        cevap = cevapla(yol, govde).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(cevap)))
        self.end_headers()
        self.wfile.write(cevap)


ThreadingHTTPServer(("127.0.0.1", port), Isleyici).serve_forever()
