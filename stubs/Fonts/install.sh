#!/bin/bash
# Chinese text: installs a CJK font from Debian (fonts-arphic-uming) and makes the Windows font names the screens
# ask for (宋体, 微软雅黑, ...) resolve to it (65-cjk-font-names.conf into /etc/fonts/conf.d/). The build copies
# the installed font file to temp/simsun.ttc in the output folder for the PDF reports. Run as root.
set -euo pipefail
cd "$(dirname "$0")"
if ! dpkg -s fonts-arphic-uming >/dev/null 2>&1; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq fonts-arphic-uming fontconfig >/dev/null
fi
cp 65-cjk-font-names.conf /etc/fonts/conf.d/65-cjk-font-names.conf
fc-cache -f >/dev/null 2>&1 || true
