#!/usr/bin/env python3
# Stand-in for the image server that ftpSenda (frmSkraSkjal.cs, frmForskoða.Viðmót.cs) uploads scanned
# images to by FTP: a small FTP server on 127.0.0.1 that takes the login the program sends, makes
# the folders it asks for (MKD, with any missing above them) and stores the files it sends (STOR, passive mode) under one folder.
#   python3 myndaserver.py [port (21)] [folder (/tmp/geymsluskra-myndir)]
import os
import posixpath
import socket
import socketserver
import sys


class FtpTenging(socketserver.StreamRequestHandler):
    def svara(self, strSvar):
        self.wfile.write((strSvar + "\r\n").encode("utf-8"))

    def slóð(self, strSlóð):
        """The path on the server (from its root) and the file it is under the stand-in's folder."""
        strFtp = posixpath.normpath(posixpath.join(self.m_strMappa, strSlóð or "."))
        if not strFtp.startswith("/"):
            strFtp = "/" + strFtp
        return strFtp, os.path.join(self.server.rot, strFtp.lstrip("/"))

    def handle(self):
        self.m_strMappa = "/"
        self.m_gagnatenging = None
        self.svara("220 Myndaþjónn tilbúinn")
        for línan in self.rfile:
            lína = línan.decode("utf-8", "replace").rstrip("\r\n")
            skipun, _, rök = lína.partition(" ")
            skipun = skipun.upper()
            print("ftp:", skipun, rök if skipun != "PASS" else "***", flush=True)
            if skipun == "USER":
                self.svara("331 Lykilorð, takk")
            elif skipun == "PASS":
                self.svara("230 Innskráður")
            elif skipun in ("TYPE", "MODE", "STRU", "OPTS", "NOOP"):
                self.svara("200 Í lagi")
            elif skipun == "SYST":
                self.svara("215 UNIX Type: L8")
            elif skipun == "PWD":
                self.svara('257 "%s"' % self.m_strMappa)
            elif skipun in ("CWD", "CDUP"):
                strFtp, strMappa = self.slóð(rök if skipun == "CWD" else "..")
                if os.path.isdir(strMappa):
                    self.m_strMappa = strFtp
                    self.svara("250 Mappa: " + strFtp)
                else:
                    self.svara("550 Mappan er ekki til")
            elif skipun == "MKD":
                strFtp, strMappa = self.slóð(rök)
                try:
                    # With the folders above it, as the image server has the program's base folder.
                    os.makedirs(strMappa)
                    self.svara('257 "%s" búin til' % strFtp)
                except OSError:
                    self.svara("550 Mappan var ekki búin til")
            elif skipun in ("PASV", "EPSV"):
                if self.m_gagnatenging:
                    self.m_gagnatenging.close()
                self.m_gagnatenging = socket.socket()
                self.m_gagnatenging.bind(("127.0.0.1", 0))
                self.m_gagnatenging.listen(1)
                port = self.m_gagnatenging.getsockname()[1]
                if skipun == "PASV":
                    self.svara("227 Entering Passive Mode (127,0,0,1,%d,%d)" % (port // 256, port % 256))
                else:
                    self.svara("229 Entering Extended Passive Mode (|||%d|)" % port)
            elif skipun == "STOR":
                strFtp, strSkrá = self.slóð(rök)
                if not self.m_gagnatenging or not os.path.isdir(os.path.dirname(strSkrá)):
                    self.svara("550 Get ekki vistað " + strFtp)
                    continue
                self.svara("150 Tek við " + strFtp)
                gögn, _ = self.m_gagnatenging.accept()
                with gögn, open(strSkrá, "wb") as skrá:
                    while True:
                        bútur = gögn.recv(65536)
                        if not bútur:
                            break
                        skrá.write(bútur)
                self.m_gagnatenging.close()
                self.m_gagnatenging = None
                print("ftp: vistað", strSkrá, flush=True)
                self.svara("226 Vistað")
            elif skipun == "QUIT":
                self.svara("221 Bless")
                break
            else:
                self.svara("502 Ekki stutt")
        if self.m_gagnatenging:
            self.m_gagnatenging.close()


class Myndaþjónn(socketserver.ThreadingTCPServer):
    allow_reuse_address = True
    daemon_threads = True


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 21
    rot = sys.argv[2] if len(sys.argv) > 2 else "/tmp/geymsluskra-myndir"
    os.makedirs(rot, exist_ok=True)
    þjónn = Myndaþjónn(("127.0.0.1", port), FtpTenging)
    þjónn.rot = rot
    print("myndaþjónn: ftp://127.0.0.1:%d/ -> %s" % (port, rot), flush=True)
    þjónn.serve_forever()
