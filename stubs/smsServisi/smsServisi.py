"""SMS provider stand-in (stubs/): the provider's SOAP web service can't be had here.

A small HTTP server on 127.0.0.1 (address and port from smsServisi.ini) that answers SOAP
rpc/encoded as the program's LorrarioSmsWebService proxies send it, for the three operations the
screens call: TekSmsiBirdenCokNumarayaGonder records the message for each number under a new id,
GunlukRaporSorgula answers that day's recorded messages ';'-separated, RaporSorgula answers the
state of one id and number. Nothing is delivered; messages are kept in memory while it runs.
"""
import configparser
import itertools
import os
import re
import threading
import xml.etree.ElementTree as ET
from datetime import datetime
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from xml.sax.saxutils import escape

kayitlar = []
kilit = threading.Lock()
yeniId = itertools.count(1001)


def hesapAnahtari(a):
    return (a.get("kullanicino", ""), a.get("kullaniciadi", ""), a.get("sifre", ""))


def tekSmsiBirdenCokNumarayaGonder(a):
    zaman = a.get("zaman", "").strip()
    smsId = str(next(yeniId))
    with kilit:
        for numara in filter(None, (n.strip() for n in a.get("numaralar", "").split(","))):
            kayitlar.append({"id": smsId, "numara": numara, "hesap": hesapAnahtari(a), "mesaj": a.get("mesaj", ""),
                             "zaman": datetime.strptime(zaman, "%Y-%m-%d %H:%M:%S") if zaman else datetime.now(),
                             "durum": "BEKLIYOR" if zaman else "GONDERILDI"})
    return smsId


def gunlukRaporSorgula(a):
    gun, ay, yil = (int(p) for p in re.findall(r"\d+", a.get("tarih", ""))[:3])
    with kilit:
        return ";".join("%s %s %s %s %s" % (k["id"], k["numara"], k["zaman"].strftime("%Y-%m-%d %H:%M:%S"), k["durum"], k["mesaj"])
                        for k in kayitlar if k["hesap"] == hesapAnahtari(a) and k["zaman"].date() == datetime(yil, ay, gun).date())


def raporSorgula(a):
    with kilit:
        for k in kayitlar:
            if k["hesap"] == hesapAnahtari(a) and k["id"] == a.get("ozelid") and k["numara"] == a.get("numara"):
                return "%s %s %s" % (k["numara"], k["durum"], k["zaman"].strftime("%Y-%m-%d %H:%M:%S"))
    return "HATA: kayit bulunamadi"


islemler = {"TekSmsiBirdenCokNumarayaGonder": tekSmsiBirdenCokNumarayaGonder,
            "GunlukRaporSorgula": gunlukRaporSorgula, "RaporSorgula": raporSorgula}


class soapIsleyici(BaseHTTPRequestHandler):
    def do_POST(self):
        govde = ET.fromstring(self.rfile.read(int(self.headers.get("Content-Length", 0))))
        istek = next(iter(govde.find("{http://schemas.xmlsoap.org/soap/envelope/}Body")))
        islem = istek.tag.split("}")[-1]
        argumanlar = {e.tag.split("}")[-1]: (e.text or "") for e in istek}
        if islem not in islemler:
            self.send_error(404, "bilinmeyen islem")
            return
        if not all(hesapAnahtari(argumanlar)):
            sonuc = "HATA: kullanici bilgileri eksik"
        else:
            sonuc = islemler[islem](argumanlar)
        cevap = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/" '
                 'xmlns:xsd="http://www.w3.org/2001/XMLSchema" xmlns:xsi="http://www.w3.org/2001/XMLSchema-instance">'
                 '<soap:Body><ns:%sResponse xmlns:ns="urn:%s"><return xsi:type="xsd:string">%s</return></ns:%sResponse>'
                 '</soap:Body></soap:Envelope>' % (islem, islem, escape(sonuc), islem)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(cevap)))
        self.end_headers()
        self.wfile.write(cevap)


if __name__ == "__main__":
    ayarlar = configparser.ConfigParser()
    ayarlar.read(os.path.join(os.path.dirname(os.path.abspath(__file__)), "smsServisi.ini"))
    ThreadingHTTPServer((ayarlar["sunucu"]["adres"], int(ayarlar["sunucu"]["port"])), soapIsleyici).serve_forever()
