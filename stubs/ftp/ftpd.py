#!/usr/bin/python3
# The GARDENIA device's FTP service, served by Debian's python3-pyftpdlib as part of the device
# stand-in: data/data uploads into ROOT/data (the subtitle dot files), mp4/mp4 reads ROOT/mp4
# (the recordings that Fetch MP4 opens), and anonymous reads ROOT/update (firmware for update).
# Usage: ftpd.py ROOT [ADDRESS] [PORT]   (defaults 127.0.0.1 and 21)
import os
import sys

from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

root = os.path.abspath(sys.argv[1])
address = sys.argv[2] if len(sys.argv) > 2 else "127.0.0.1"
port = int(sys.argv[3]) if len(sys.argv) > 3 else 21
for name in ("data", "mp4", "update"):
    os.makedirs(os.path.join(root, name), exist_ok=True)

authorizer = DummyAuthorizer()
authorizer.add_user("data", "data", os.path.join(root, "data"), perm="elradfmw")
authorizer.add_user("mp4", "mp4", os.path.join(root, "mp4"), perm="elr")
authorizer.add_anonymous(os.path.join(root, "update"), perm="elr")
handler = FTPHandler
handler.authorizer = authorizer
handler.passive_ports = range(30000, 30100)
print("device FTP service on %s:%d, root %s" % (address, port, root), flush=True)
FTPServer((address, port), handler).serve_forever()
