#!/bin/bash
# ZalriTix'i yerine geçen sunucularla (stubs/) başlatır ve program kapanınca onları durdurur.
# Derlenmiş ZalriTix.exe.config'te netgsmadres ağ geçidine, smtpadres localhost'a yönelir.
KOK="$(cd "$(dirname "$0")/.." && pwd)"
CIKTI="$KOK/src/bin/Debug/net48"
CALISMA="$KOK/stubs/calisma"
[ -f "$CIKTI/ZalriTix.exe" ] || dotnet build "$KOK/ZalriTix.sln" || exit 1
"$KOK/stubs/hizmetler.sh" start "$CALISMA" || exit 1
trap '"$KOK/stubs/hizmetler.sh" stop "$CALISMA"' EXIT
sed -i -e 's#<value>https://api.netgsm.com.tr/</value>#<value>http://127.0.0.1:18080/</value>#' \
       -e 's#<value>smtp.gmail.com</value>#<value>localhost</value>#' "$CIKTI/ZalriTix.exe.config"
cd "$CIKTI" && LANG=tr_TR.UTF-8 MONO_IOMAP=all http_proxy=http://127.0.0.1:18081 mono ZalriTix.exe
