#!/bin/bash
# Yerine geçen sunucuları (stubs/) başlatır ya da durdurur: Netgsm ağ geçidi, SMTP ve web vekili.
#   hizmetler.sh start KLASOR [SMSAPP_KLASORU]   KLASOR: giden kutusu, Maildir ve pid'ler
#   hizmetler.sh stop KLASOR
# Ağ geçidi http://127.0.0.1:18080/, web vekili http://127.0.0.1:18081, SMTP localhost:587.
set -e
STUBS="$(cd "$(dirname "$0")" && pwd)"
KLASOR="$(mkdir -p "$2" && cd "$2" && pwd)"
PY=/usr/bin/python3

if [ "$1" = stop ]; then
    for p in "$KLASOR"/*.pid; do [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null; rm -f "$p"; done
    exit 0
fi

for port in 18080 18081 587; do
    if (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null; then echo "port $port kullanımda" >&2; exit 1; fi
done
mkdir -p "$KLASOR/Maildir/cur" "$KLASOR/Maildir/new" "$KLASOR/Maildir/tmp"
touch "$KLASOR/giden.jsonl"
# Mono'nun güven deposu sertifikaları konu adına göre tutar ve aynı adlı ikincisini almaz: bu yüzden
# localhost sertifikası bütün çalışma klasörleri için bir tanedir.
SERT="${XDG_CONFIG_HOME:-$HOME/.config}/zalritix-stubs"
if [ ! -f "$SERT/cert.pem" ]; then
    mkdir -p "$SERT"
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj /CN=localhost \
        -keyout "$SERT/key.pem" -out "$SERT/cert.pem" 2>/dev/null
fi
cert-sync --user "$SERT/cert.pem" >/dev/null
$PY "$STUBS/netgsm/netgsm_stub.py" 18080 "$STUBS/netgsm/hesaplar.json" "$KLASOR/giden.jsonl" &
echo $! > "$KLASOR/netgsm.pid"
$PY "$STUBS/web/web_stub.py" 18081 "${3:-$STUBS/smsapp}" &
echo $! > "$KLASOR/web.pid"
$PY "$STUBS/mail/smtp_stub.py" "$SERT/cert.pem" "$SERT/key.pem" "$KLASOR/Maildir" &
echo $! > "$KLASOR/smtp.pid"
for port in 18080 18081 587; do
    for i in $(seq 50); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.1; done
done
