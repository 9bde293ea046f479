#!/usr/bin/env bash
# Starts CUPS with the cups-pdf printer "PDF" as the default printer; what is printed lands as PDF
# files in ~/PDF.
set -euo pipefail
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 40); do lpstat -r >/dev/null 2>&1 && break; sleep 0.25; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpoptions -d PDF >/dev/null
