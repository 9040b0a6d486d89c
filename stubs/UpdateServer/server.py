# Stand-in for the update server that AutoUpdate.FrmUpdate and ETaxStarClient.Updater.AutoUpdater ask:
# GET /update.xml answers the update list (AvailableVersion, AppFileURL) that UpdateConfig reads, and
# GET /update.zip the update package that AutoUpdater unpacks over the program's folder: a zip made at each request
# from the files of the folder given (paths relative to it, as in the program's folder).
# Serves 127.0.0.1 only. Start: python3 stubs/UpdateServer/server.py [port] [available version] [package folder]
# (default 8091 and 0.0.0.0, i.e. no newer version; the program's App.config appSettings "UpdateUrl" points at it).
import io
import os
import sys
import zipfile
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8091
VERSION = sys.argv[2] if len(sys.argv) > 2 else "0.0.0.0"
FOLDER = sys.argv[3] if len(sys.argv) > 3 else None


class Handler(BaseHTTPRequestHandler):
    def send(self, body, ctype):
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        print("GET %s" % self.path, flush=True)
        if self.path == "/update.xml":
            xml = ("<?xml version=\"1.0\" encoding=\"utf-8\"?><UpdateConfig><AvailableVersion>%s</AvailableVersion>"
                   "<AppFileURL>http://127.0.0.1:%d/update.zip</AppFileURL></UpdateConfig>" % (VERSION, PORT))
            return self.send(xml.encode("utf-8"), "text/xml; charset=utf-8")
        if self.path == "/update.zip" and FOLDER:
            buf = io.BytesIO()
            with zipfile.ZipFile(buf, "w", zipfile.ZIP_DEFLATED) as z:
                for top, _, files in os.walk(FOLDER):
                    for name in files:
                        path = os.path.join(top, name)
                        z.write(path, os.path.relpath(path, FOLDER))
            return self.send(buf.getvalue(), "application/zip")
        self.send_error(404)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", PORT), Handler)
    print("serving on %s:%d, offering version %s from %s" % (server.server_address[0], PORT, VERSION, FOLDER), flush=True)
    server.serve_forever()
