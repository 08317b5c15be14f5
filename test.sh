#!/usr/bin/env bash
# The program's one job: the sample sheet's column B, in Windows-1251 with "\n" line ends.
set -e
dotnet build -v q
cd stubs && rm -f '!!_rus_replace.csv'
dotnet run --no-build --project ..
if printf 'Начать игру\nВыход\n' | iconv -t CP1251 | cmp - '!!_rus_replace.csv'; then
    echo "1 passed, 0 failed"
else
    echo "0 passed, 1 failed"; exit 1
fi
