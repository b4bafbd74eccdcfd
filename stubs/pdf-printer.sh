#!/usr/bin/env bash
# Stand-in for a printer: starts CUPS and makes a cups-pdf queue, PDF, the default printer.
# A page printed from the program's print preview lands as a PDF file in ~/PDF (cups-pdf's
# "Out" setting in /etc/cups/cups-pdf.conf). Needs Debian's cups and printer-driver-cups-pdf.
set -e
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 50); do
    lpstat -r >/dev/null 2>&1 && break
    sleep 0.2
done
lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
