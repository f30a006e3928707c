#!/bin/bash
# Stand-in for the shop's printer: a CUPS queue "PDF" (Debian's cups + printer-driver-cups-pdf) that prints
# to PDF files, made the default so that Mono's System.Drawing.Printing sees an installed printer.
# Installs nothing; starts cupsd if it is not running and adds the queue if it is missing. Idempotent.
# Clients reach cupsd over /run/cups/cups.sock, so it also serves processes in other network namespaces.
set -e
if ! lpstat -r 2>/dev/null | grep -q 'scheduler is running'; then
  mkdir -p /run/cups
  cupsd
  for i in $(seq 50); do lpstat -r | grep -q 'scheduler is running' && break; sleep 0.2; done
fi
if ! lpstat -p PDF >/dev/null 2>&1; then
  lpadmin -p PDF -E -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd
fi
lpstat -d 2>/dev/null | grep -q ': PDF$' || lpadmin -d PDF
