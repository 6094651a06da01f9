#!/usr/bin/python3
"""Stand-in for the mail server that Scale Expert Server's EmailSender sends through: Debian's python3-aiosmtpd
on loopback. It takes any login (AUTH without TLS), stores each mail it gets in the Maildir <folder> and prints it.
Usage: /usr/bin/python3 stubs/smtp/smtp.py [host:port] [folder]   (defaults: 127.0.0.1:2525 /tmp/smtp-mail)"""
import signal
import sys
from aiosmtpd.controller import Controller
from aiosmtpd.handlers import Mailbox
from aiosmtpd.smtp import AuthResult


class Handler(Mailbox):
    def handle_message(self, message):
        super().handle_message(message)
        print(message.as_string(), flush=True)


signals = {signal.SIGINT, signal.SIGTERM}
signal.pthread_sigmask(signal.SIG_BLOCK, signals)
host, port = (sys.argv[1] if len(sys.argv) > 1 else '127.0.0.1:2525').rsplit(':', 1)
controller = Controller(Handler(sys.argv[2] if len(sys.argv) > 2 else '/tmp/smtp-mail'), hostname=host, port=int(port),
                        auth_require_tls=False, authenticator=lambda *args: AuthResult(success=True))
controller.start()
print('SMTP stand-in on %s:%s' % (host, port), flush=True)
signal.sigwait(signals)
controller.stop()
