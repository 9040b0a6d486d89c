#!/bin/bash
# Installs what the build, the tests and the start need on a new Debian machine (run as root).
set -euo pipefail
cd "$(dirname "$0")"
need=""
for p in mono-complete xvfb xauth sqlite3 xdg-utils; do
  dpkg -s "$p" >/dev/null 2>&1 || need="$need $p"
done
if [ -n "$need" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $need >/dev/null
fi
bash stubs/Fonts/install.sh
