#!/usr/bin/env bash
# Starts the program with what it needs: the database (db.sh), the PDF printer (printer.sh), the
# aiosmtpd mail server on 127.0.0.1:25 (messages in run/mail/new), then the program under Mono from
# the working folder run/, where its files appear.
set -euo pipefail
cd "$(dirname "$0")"
./db.sh
./printer.sh
mkdir -p run
if ! (echo >/dev/tcp/127.0.0.1/25) 2>/dev/null; then
  nohup /usr/bin/python3 -m aiosmtpd -n -l 127.0.0.1:25 -c aiosmtpd.handlers.Mailbox "$PWD/run/mail" >run/mail.log 2>&1 &
fi
dotnet build src/SelvoNor.csproj -nologo -v q
cd run
if [ -n "${DISPLAY:-}" ]; then
  mono ../src/bin/Debug/net48/SelvoNor.exe
else
  xvfb-run -a -s "-screen 0 1280x1024x24" mono ../src/bin/Debug/net48/SelvoNor.exe
fi
