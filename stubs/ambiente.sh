#!/usr/bin/env bash
# Prepares this machine for the two programs and their tests, then runs the given command:
# installs what is missing (Mono, Xvfb, the FTP stand-in server, xdotool), maps the telecontrol
# host to this machine, serves stubs/ftp/ over FTP on 127.0.0.1:21 (stand-in for the company
# server, user and password of the programs' App.config) and, when DISPLAY is unset or doesn't
# answer, starts Xvfb on :99 and waits until it answers.
# Usage: bash stubs/ambiente.sh COMMAND [ARGS...]
set -e
cd "$(dirname "$0")/.."

pacchetti="mono-devel libmono-system-windows-forms4.0-cil xvfb python3-pyftpdlib xdotool"
mancanti=$(for p in $pacchetti; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$mancanti" ]; then
  apt-get update -qq
  DEBIAN_FRONTEND=noninteractive apt-get install -y -qq $mancanti >/dev/null
fi

grep -q "www.telecontrollo.example" /etc/hosts || echo "127.0.0.1 www.telecontrollo.example" >> /etc/hosts

in_ascolto() { python3 -c "import socket; socket.create_connection(('127.0.0.1', 21), 1)" 2>/dev/null; }
if ! in_ascolto; then
  utente=$(sed -n 's/.*key="userFTP" value="\([^"]*\)".*/\1/p' 001_LogViewer/App.config)
  password=$(sed -n 's/.*key="passwordFTP" value="\([^"]*\)".*/\1/p' 001_LogViewer/App.config)
  nohup /usr/bin/python3 -m pyftpdlib -i 127.0.0.1 -p 21 -d stubs/ftp -u "$utente" -P "$password" \
    > /tmp/ftp-telecontrollo.log 2>&1 &
  for i in $(seq 50); do in_ascolto && break; sleep 0.2; done
fi

x_pronto() { xdotool getdisplaygeometry >/dev/null 2>&1; }
if ! x_pronto; then
  export DISPLAY=:99
  if ! pgrep -f "Xvfb :99" >/dev/null; then
    rm -f /tmp/.X99-lock
    nohup Xvfb :99 -screen 0 1280x800x24 > /tmp/xvfb-telecontrollo.log 2>&1 &
  fi
  for i in $(seq 100); do x_pronto && break; sleep 0.2; done
  x_pronto || { echo "Xvfb :99 does not answer:" >&2; cat /tmp/xvfb-telecontrollo.log >&2; exit 1; }
fi

exec "$@"
