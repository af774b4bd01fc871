#!/usr/bin/env bash
# Stand-in for a printer, which these machines lack: installs Debian's CUPS and its PDF printer,
# starts cupsd and makes the PDF printer the default, so that the demo's Print button leaves each
# printed page as a PDF file in $HOME/PDF. Run it as root before printing.
set -euo pipefail
apt-get update
DEBIAN_FRONTEND=noninteractive apt-get install -y cups printer-driver-cups-pdf
pgrep -x cupsd >/dev/null || /usr/sbin/cupsd
lpadmin -p PDF -v cups-pdf:/ -P /usr/share/ppd/cups-pdf/CUPS-PDF_opt.ppd -E
lpadmin -d PDF
