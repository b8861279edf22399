#!/usr/bin/env python3
"""Stands in for the SMTP server that the program sends its e-mail to (fmWysylaniePowiadomienia,
fmFunkcjeSpec's test mail), which is not available here. Listens on 127.0.0.1 only, accepts any
sender, recipient and login (AUTH PLAIN or LOGIN), offers no TLS, and keeps each message it
receives as one file, the message as sent (headers and body), named <time>-<n>.eml, in a folder.

    mailsink.py [--port 2525] [--dir /tmp/mailsink]
"""
import argparse
import itertools
import os
import socketserver
import time

numer = itertools.count(1)


class Sesja(socketserver.StreamRequestHandler):
    def odpowiedz(self, tekst):
        self.wfile.write((tekst + "\r\n").encode("ascii"))

    def handle(self):
        self.odpowiedz("220 127.0.0.1 mailsink")
        while True:
            wiersz = self.rfile.readline()
            if not wiersz:
                return
            polecenie = wiersz.decode("utf-8", "replace").strip()
            slowo = polecenie.split(" ")[0].upper()
            if slowo == "EHLO":
                self.odpowiedz("250-127.0.0.1")
                self.odpowiedz("250-8BITMIME")
                self.odpowiedz("250 AUTH PLAIN LOGIN")
            elif slowo == "AUTH":
                czesci = polecenie.split()
                if czesci[1].upper() == "LOGIN":
                    if len(czesci) < 3:
                        self.odpowiedz("334 VXNlcm5hbWU6")
                        self.rfile.readline()
                    self.odpowiedz("334 UGFzc3dvcmQ6")
                    self.rfile.readline()
                elif len(czesci) < 3:
                    self.odpowiedz("334 ")
                    self.rfile.readline()
                self.odpowiedz("235 2.7.0 Authentication successful")
            elif slowo == "DATA":
                self.odpowiedz("354 End data with <CR><LF>.<CR><LF>")
                tresc = bytearray()
                while True:
                    linia = self.rfile.readline()
                    if not linia or linia in (b".\r\n", b".\n"):
                        break
                    tresc += linia[1:] if linia.startswith(b".") else linia
                plik = os.path.join(self.server.katalog, "%s-%d.eml" % (time.strftime("%Y%m%d-%H%M%S"), next(numer)))
                with open(plik, "wb") as f:
                    f.write(tresc)
                self.odpowiedz("250 2.0.0 Ok: kept as " + os.path.basename(plik))
            elif slowo == "QUIT":
                self.odpowiedz("221 2.0.0 Bye")
                return
            elif slowo in ("HELO", "MAIL", "RCPT", "RSET", "NOOP"):
                self.odpowiedz("250 2.0.0 Ok")
            else:
                self.odpowiedz("502 5.5.2 Command not recognized")


class Serwer(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    a = argparse.ArgumentParser()
    a.add_argument("--port", type=int, default=2525)
    a.add_argument("--dir", default="/tmp/mailsink")
    arg = a.parse_args()
    os.makedirs(arg.dir, exist_ok=True)
    with Serwer(("127.0.0.1", arg.port), Sesja) as s:
        s.katalog = arg.dir
        print("mailsink on 127.0.0.1:%d, messages in %s" % (arg.port, arg.dir), flush=True)
        s.serve_forever()
