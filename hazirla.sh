#!/bin/bash
# Kurulum: eksik Debian paketlerini kurar, PostgreSQL'i başlatır, veritabanını ve şemayı yükler,
# SQL Server ve SMS servisi yerine geçenleri (stubs/) ile yerel posta sunucusunu başlatır.
# "--sifirla" verilirse veritabanı baştan kurulur ve bu kopyanın başlattığı sunucular (gunlukler/*.pid) yeniden başlatılır (testler için).
set -e
cd "$(dirname "$0")"
eksik=""
for paket in mono-complete xvfb xauth postgresql python3-aiosmtpd gcc; do
    dpkg -s "$paket" >/dev/null 2>&1 || eksik="$eksik $paket"
done
if [ -n "$eksik" ]; then
    apt-get update -qq
    DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $eksik >/dev/null
fi

pg_ctlcluster 15 main start 2>/dev/null || true
psqlPostgres() { su postgres -c "psql -qtAc \"$1\""; }
psqlPostgres "SELECT 1 FROM pg_roles WHERE rolname='uyetakip'" | grep -q 1 || psqlPostgres "CREATE ROLE uyetakip LOGIN PASSWORD 'uyetakip'"
durdur() { # gunlukler/*.pid: baslat'ın kaydettiği süreç kimliği ve komutu; yalnız hâlâ o komutu çalıştıran süreç sonlanır
    local dosya kimlik komut
    for dosya in gunlukler/*.pid; do
        [ -e "$dosya" ] || continue
        { read -r kimlik; read -r komut; } <"$dosya"
        if [ "$(tr '\0' ' ' <"/proc/$kimlik/cmdline" 2>/dev/null)" = "$komut " ]; then
            kill "$kimlik"
            for _ in $(seq 1 100); do kill -0 "$kimlik" 2>/dev/null || break; sleep 0.1; done
        fi
        rm -f "$dosya"
    done
}
if [ "$1" = "--sifirla" ]; then
    durdur
    psqlPostgres "DROP DATABASE IF EXISTS uyetakip"
fi
psqlPostgres "SELECT 1 FROM pg_database WHERE datname='uyetakip'" | grep -q 1 || psqlPostgres "CREATE DATABASE uyetakip OWNER uyetakip"
PGOPTIONS='-c client_min_messages=warning' PGPASSWORD=uyetakip psql -h 127.0.0.1 -U uyetakip -d uyetakip -q -v ON_ERROR_STOP=1 -f 002_uyeTakip/veritabani/sema.sql >/dev/null

dinliyor() { (exec 3<>"/dev/tcp/127.0.0.1/$1") 2>/dev/null; }
baslat() { # port, günlük, komut...
    local port=$1 gunluk=$2; shift 2
    dinliyor "$port" && return 0
    nohup "$@" >"$gunluk" 2>&1 &
    printf '%s\n%s\n' "$!" "$*" >"${gunluk%.log}.pid"
    for _ in $(seq 1 100); do dinliyor "$port" && return 0; sleep 0.2; done
    echo "başlamadı: $*" >&2; cat "$gunluk" >&2; return 1
}
dotnet build stubs/sqlSunucusu -c Release -o stubs/sqlSunucusu/bin/cikti -v q -nologo >/dev/null
mkdir -p gunlukler
baslat 1433 gunlukler/sqlSunucusu.log dotnet stubs/sqlSunucusu/bin/cikti/sqlSunucusu.dll "Host=127.0.0.1;Username=uyetakip;Password=uyetakip;Database=uyetakip"
baslat 8085 gunlukler/smsServisi.log /usr/bin/python3 stubs/smsServisi/smsServisi.py
baslat 2525 gunlukler/posta.log /usr/bin/python3 -u -m aiosmtpd -n -l 127.0.0.1:2525
