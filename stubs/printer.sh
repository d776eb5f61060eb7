#!/usr/bin/env bash
# Stand-in for the printer: Debian's CUPS with cups-pdf as the default printer "PDF"; each print
# job becomes a PDF file (for root, in /root/PDF or cups-pdf's anonymous folder).
set -eu
pgrep -x cupsd >/dev/null || cupsd
until lpstat -r 2>/dev/null | grep -q "is running"; do sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
