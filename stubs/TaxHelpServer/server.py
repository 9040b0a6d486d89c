# Stand-in for the question service that the main window's top bar talks to (BLL.Tool, MainForm):
# POST /index.php/Service/Teltelor/servernow hands out the DES key ([{"messageResult":KEY}], a bare array as
# Tooljson.JsonToDataTable reads it); /index.php/Service/Qsuser/mytiwen (我要提问, posted by Tool.PostJiMi, or
# .../mytiwen/user_id/<id> from 智能校正) receives the user's encrypted id and answers the user's question page,
# where a question can be posted back to /index.php/Service/Qsuser/tiwen. Every request received is printed.
# Serves 127.0.0.1 only. Start: python3 stubs/TaxHelpServer/server.py [port]   (default 8090; the program's
# App.config appSettings "TaxHelpUrl" points at it).
import html
import json
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

KEY = "Th8Key01"  # the DES key that servernow hands out (8 ASCII characters)
QUESTIONS = []    # questions received: (user_id, text)


class Handler(BaseHTTPRequestHandler):
    def send(self, body, ctype):
        body = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_GET(self):
        self.do_POST()

    def do_POST(self):
        url = urllib.parse.urlparse(self.path)
        n = int(self.headers.get("Content-Length") or 0)
        form = dict(urllib.parse.parse_qsl(url.query))
        form.update(urllib.parse.parse_qsl(self.rfile.read(n).decode("utf-8")))
        parts = url.path.strip("/").split("/")
        print("%s %s %s" % (self.command, url.path, json.dumps(form, ensure_ascii=False)), flush=True)
        if url.path.endswith("/Teltelor/servernow"):
            return self.send(json.dumps([{"messageResult": KEY}], separators=(",", ":")), "application/json; charset=utf-8")
        if "Qsuser" in parts:
            user = form.get("user_id") or (parts[parts.index("user_id") + 1] if "user_id" in parts[:-1] else "")
            if parts[-1] == "tiwen" and form.get("question"):
                QUESTIONS.append((user, form["question"]))
            mine = "".join("<li>%s</li>" % html.escape(q) for u, q in QUESTIONS if u == user)
            return self.send("<html><head><meta charset='utf-8'><title>我的提问</title></head><body><h1>我的提问</h1>"
                             "<p>用户：%s</p><ul>%s</ul><form method='post' action='/index.php/Service/Qsuser/tiwen'>"
                             "<input type='hidden' name='user_id' value='%s'/><textarea name='question'></textarea>"
                             "<button type='submit'>提问</button></form></body></html>"
                             % (html.escape(user), mine, html.escape(user, True)), "text/html; charset=utf-8")
        self.send_error(404)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8090), Handler)
    print("serving on %s:%d" % server.server_address, flush=True)
    server.serve_forever()
