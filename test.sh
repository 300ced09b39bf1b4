#!/bin/bash
# Eksikleri kurar, veritabanını baştan kurar, derler ve testleri Xvfb altında Mono ile çalıştırır.
set -e
cd "$(dirname "$0")"
bash hazirla.sh --sifirla
dotnet build tests -v q -nologo
cd tests/bin/Debug/net48
set +e
xvfb-run -a -s "-screen 0 1280x1024x24" mono xunit.console.exe uyeTakip.Tests.dll -parallel none -noappdomain -nologo | tee ../../../../gunlukler/testler.log
sonuc=${PIPESTATUS[0]}
[[ $(grep "Total:" ../../../../gunlukler/testler.log) =~ Total:\ ([0-9]+),\ Errors:\ ([0-9]+),\ Failed:\ ([0-9]+),\ Skipped:\ ([0-9]+) ]] &&
    echo "uyeTakip.Tests: $((BASH_REMATCH[1] - BASH_REMATCH[2] - BASH_REMATCH[3] - BASH_REMATCH[4])) passed, $((BASH_REMATCH[2] + BASH_REMATCH[3])) failed, ${BASH_REMATCH[4]} skipped"
exit $sonuc
