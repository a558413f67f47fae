#!/usr/bin/env bash
# Sets up the label printer queue "PDF" (CUPS with the cups-pdf driver), the name App.config gives.
set -eu
pgrep -x cupsd > /dev/null || cupsd
for i in $(seq 1 50); do lpstat -r > /dev/null 2>&1 && break; sleep 0.2; done
lpadmin -p PDF -v cups-pdf:/ -m lsb/usr/cups-pdf/CUPS-PDF_opt.ppd -E
lpstat -p PDF
