#!/usr/bin/python3
# Stand-in for the problem report's mail server, on loopback only: an SMTP server with STARTTLS
# (the certificate given) that accepts any login and writes each message it receives to the
# given folder as a .eml file, printing a line for it.
# Usage: smtp_server.py PORT CERT KEY FOLDER
import asyncio, logging, os, ssl, sys, time, warnings

from aiosmtpd.controller import Controller
from aiosmtpd.smtp import AuthResult

port, cert, key, folder = int(sys.argv[1]), sys.argv[2], sys.argv[3], sys.argv[4]


class Writer:
    async def handle_DATA(self, server, session, envelope):
        name = os.path.join(folder, "%d.eml" % time.time_ns())
        with open(name, "wb") as eml:
            eml.write(envelope.original_content)
        print("smtp stand-in: mail from %s to %s written to %s" % (envelope.mail_from, ", ".join(envelope.rcpt_tos), name), flush=True)
        return "250 OK"


# aiosmtpd warns of its own deprecated session field at each login, and Python of the old TLS.
logging.getLogger("mail.log").setLevel(logging.ERROR)
warnings.simplefilter("ignore", DeprecationWarning)
context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)
# Mono's SmtpClient only speaks old TLS versions and ciphers.
context.set_ciphers("DEFAULT:@SECLEVEL=0")
context.minimum_version = ssl.TLSVersion.TLSv1
context.load_cert_chain(cert, key)

controller = Controller(Writer(), hostname="127.0.0.1", port=port, tls_context=context,
                        authenticator=lambda server, session, envelope, mechanism, auth_data: AuthResult(success=True))
controller.start()
print("smtp stand-in: listening on 127.0.0.1:%d" % port, flush=True)
try:
    asyncio.get_event_loop().run_until_complete(asyncio.Event().wait())
except KeyboardInterrupt:
    pass
finally:
    controller.stop()
