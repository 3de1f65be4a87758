#!/usr/bin/env bash
# Installs what is missing (Mono, Xvfb, libgdiplus, CUPS with a PDF printer, tesseract, pdftotext,
# a CJK font, gcc),
# builds the whole solution and runs all tests under Xvfb.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DEBIAN_FRONTEND=noninteractive
missing=""
for p in mono-complete libgdiplus xvfb xauth cups printer-driver-cups-pdf tesseract-ocr poppler-utils fonts-droid-fallback gcc; do
  dpkg -s "$p" >/dev/null 2>&1 || missing="$missing $p"
done
if [ -n "$missing" ]; then
  apt-get update
  apt-get install -y $missing
fi
pgrep -x cupsd >/dev/null || cupsd
for i in $(seq 1 20); do lpstat -r 2>/dev/null | grep -q "is running" && break; sleep 0.5; done
lpstat -p PDF >/dev/null 2>&1 || lpadmin -p PDF -v cups-pdf:/ -E -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd
lpadmin -d PDF
dotnet build PayConfig.sln
xvfb-run -a dotnet test PayConfig.sln --no-build
