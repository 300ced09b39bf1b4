#!/bin/bash
# Programı yerine geçenleriyle (stubs/) başlatır: kurulum, derleme, sonra uyeTakip.exe Mono ile.
set -e
cd "$(dirname "$0")"
bash hazirla.sh
dotnet build 002_uyeTakip -v q -nologo
cd 002_uyeTakip/bin/Debug/net48
exec mono uyeTakip.exe
