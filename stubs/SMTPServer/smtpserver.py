#!/usr/bin/python3
# Stand-in for the SMTP server BROdeLuxe sends its mail through (smtp.gmail.com): an aiosmtpd
# server (Debian python3-aiosmtpd) with STARTTLS and login, that keeps each mail it receives as a
# file <n>.eml in a folder, the envelope sender and recipients (Bcc too) in its first lines.
# Usage: smtpserver.py MAILDIR CERT KEY [PORT] [USER:PASSWORD ...]
#   (default port 2525; default accounts: those the program logs in with)
import os, ssl, sys, time
from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

maildir, cert, key = sys.argv[1:4]
port = int(sys.argv[4]) if len(sys.argv) > 4 else 2525
accounts = sys.argv[5:] or ['sender@mail.example:<smtp-password>',
                            'brewcosts@mailer.example:<smtp-password>',
                            'app.notifications@mail.example:<MAIL_PASSWORD>']
accounts = [tuple(a.split(':', 1)) for a in accounts]


def authenticator(server, session, envelope, mechanism, auth_data):
    ok = (auth_data.login.decode(), auth_data.password.decode()) in accounts
    return AuthResult(success=ok, handled=False)  # handled=False: the server answers 535 on failure


class Handler:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(maildir, '%d.eml' % (len(os.listdir(maildir)) + 1))
        with open(name + '.part', 'wb') as f:
            f.write(('X-Envelope-From: %s\r\nX-Envelope-To: %s\r\n'
                     % (envelope.mail_from, ', '.join(envelope.rcpt_tos))).encode())
            f.write(envelope.original_content)
        os.rename(name + '.part', name)
        return '250 OK'


context = ssl.create_default_context(ssl.Purpose.CLIENT_AUTH)
context.load_cert_chain(cert, key)
context.set_ciphers('DEFAULT:@SECLEVEL=0')  # Mono's TLS needs the older signature algorithms
os.makedirs(maildir, exist_ok=True)
Controller(Handler(), hostname='127.0.0.1', port=port, tls_context=context, require_starttls=True,
           authenticator=authenticator, auth_require_tls=True).start()
while True:
    time.sleep(3600)
