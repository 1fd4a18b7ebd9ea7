#!/bin/bash
# Starts the GARDENIA device stand-in at ADDRESS (default 127.0.0.1) port 11111, with the device's
# FTP service (stubs/ftp/ftpd.py) on 127.0.0.1 port 21 in the folder FTP_ROOT (default
# /tmp/devmanage-ftp). Build first (see README.md). Ctrl-C ends both.
cd "$(dirname "$0")/.."
root=${FTP_ROOT:-/tmp/devmanage-ftp}
/usr/bin/python3 stubs/ftp/ftpd.py "$root" &
ftp=$!
trap 'kill $ftp' EXIT
mono stubs/DeviceStandIn/bin/Debug/net48/DeviceStandIn.exe "$@"
