#!/usr/bin/env python3
# Stand-in for the cache server that uclAfhendingar.vistaBreytingar tells, after each saved delivery,
# to drop its cached delivery lists (POST <cacheSlod>, e.g. /cache/eyda/afhendingarskrar_allt): it
# keeps no cache, so it takes each POST on 127.0.0.1, answers 200 and writes out what it was told.
#   python3 flytiminni.py [port (8080)]
import http.server
import sys


class Beiðni(http.server.BaseHTTPRequestHandler):
    def do_POST(self):
        self.rfile.read(int(self.headers.get("Content-Length") or 0))
        self.send_response(200)
        self.send_header("Content-Length", "0")
        self.end_headers()
        print("flýtiminni: eyða", self.path, flush=True)

    def log_message(self, format, *args):
        pass


if __name__ == "__main__":
    port = int(sys.argv[1]) if len(sys.argv) > 1 else 8080
    print("flýtiminni: http://127.0.0.1:%d/" % port, flush=True)
    http.server.ThreadingHTTPServer(("127.0.0.1", port), Beiðni).serve_forever()
