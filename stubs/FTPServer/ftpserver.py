#!/usr/bin/python3
# Stand-in for the FTP servers BROdeLuxe names (the update server, the public recipe library and
# the BROdeLuxe Online recipes): a pyftpdlib server (Debian python3-pyftpdlib) that serves a local
# folder to the account the program logs in with.
# Usage: ftpserver.py ROOT [PORT] [USER] [PASSWORD]   (default port 2121, the program's own account)
import sys
from pyftpdlib.authorizers import DummyAuthorizer
from pyftpdlib.handlers import FTPHandler
from pyftpdlib.servers import FTPServer


class Handler(FTPHandler):
    # Mono's FtpWebRequest asks SIZE before it sends TYPE I; pyftpdlib refuses SIZE in ASCII mode.
    def ftp_SIZE(self, path):
        self._current_type = 'i'
        return FTPHandler.ftp_SIZE(self, path)


root = sys.argv[1]
port = int(sys.argv[2]) if len(sys.argv) > 2 else 2121
user = sys.argv[3] if len(sys.argv) > 3 else '<FTP_USER>'
password = sys.argv[4] if len(sys.argv) > 4 else '<FTP_PASSWORD>'

authorizer = DummyAuthorizer()
authorizer.add_user(user, password, root, perm='elradfmw')
Handler.authorizer = authorizer
FTPServer(('127.0.0.1', port), Handler).serve_forever()
