#!/usr/bin/python3
"""SMTP sunucusu yerine geçer (stubs/): Debian'ın aiosmtpd'si ile 127.0.0.1:587'de STARTTLS ister,
her girişi kabul eder (oturum açma hizmeti yeniden yazılmaz) ve her postayı bir Maildir'e koyar.
Kullanım: smtp_stub.py CERT.pem KEY.pem MAILDIR
"""
import signal
import ssl
import sys

from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult

sertifika, anahtar, maildir = sys.argv[1:4]
baglam = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
baglam.set_ciphers("DEFAULT:@SECLEVEL=0")
baglam.load_cert_chain(sertifika, anahtar)

sunucu = Controller(Mailbox(maildir), hostname="127.0.0.1", port=587, tls_context=baglam,
                    require_starttls=True, authenticator=lambda *args: AuthResult(success=True))
sunucu.start()
signal.sigwait([signal.SIGTERM, signal.SIGINT])
sunucu.stop()
