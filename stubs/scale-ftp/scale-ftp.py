#!/usr/bin/python3
"""Stand-in for the FTP side of the SM120/RM5800/AW scales (a device): Debian's python3-pyftpdlib serves the folder
<root>/<ip>/ on <ip>:21 for each scale address given (127.0.0.N), active or passive mode, binary, STOR/RETR/DELE,
with the logins of the drivers' DefPropertyEx (lg/pw admin/admin; RM5800 pictures lgi/pwi administrator/admin)
and any more given as user:password (e.g. an AW scale's un/pw). Each folder gets preset/ and image_mg/ and, unless
there, the scale's identity file scd0uall.csv: one ScaleDataFile record (serial number N, MAC 0200000000<N hex>).
Usage: /usr/bin/python3 stubs/scale-ftp/scale-ftp.py <root> 127.0.0.N [127.0.0.M ...] [user:password ...]"""
import os
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer

root, args = sys.argv[1], sys.argv[2:]
logins = [('admin', 'admin'), ('administrator', 'admin')] + [tuple(a.split(':', 1)) for a in args if ':' in a]
for ip in [a for a in args if ':' not in a]:
    home = os.path.join(root, ip)
    for sub in ('preset', 'image_mg'):
        os.makedirs(os.path.join(home, sub), exist_ok=True)
    scd = os.path.join(home, 'scd0uall.csv')
    if not os.path.exists(scd):
        n = int(ip.split('.')[-1])
        # ScaleSerialNo, FlagForDelete, 5 versions, MachineCode, EthernetHardwareAddress, IPAddress, 22 fields more
        with open(scd, 'w', newline='') as f:
            f.write('%d,0,,,,,,,eth0@0200000000%02X,%s%s\r\n' % (n, n, ip, ',' * 22))
    authorizer = DummyAuthorizer()
    for user, password in logins:
        authorizer.add_user(user, password, home, perm='elradfmwMT')
    handler = type('Handler', (FTPHandler,), {'authorizer': authorizer})
    server = FTPServer((ip, 21), handler)
server.serve_forever()
