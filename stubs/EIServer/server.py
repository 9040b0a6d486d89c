# Stand-in for the tax bureau's online filing (EI) service that DALROTIA.OfflineClient.EIWebServiceHelper.Sender
# uploads to (UpLoader / UploaderUsingCA, reached from frmLoginToEI). It takes the form POST that Sender makes
# (userName+password or cert+randomString+signature+caType, version, count, zldm{i}, zlmc{i}, data{i} = a DataSet
# as XML with schema), checks it, keeps each report under <temp>/EIServer-received/ and answers "OK", or the reason it refuses.
# Accounts: user:password pairs on the command line (default test:123456). On 127.0.0.1 only.
# Start: python3 stubs/EIServer/server.py [port] [user:password ...]   (default 8766; the program's .config
# appSettings "EIUrl" points the program at http://127.0.0.1:<port>/ei).
import os
import sys
import tempfile
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8766
ACCOUNTS = dict(a.split(":", 1) for a in (sys.argv[2:] or ["test:123456"]))
RECEIVED = os.path.join(tempfile.gettempdir(), "EIServer-received")


def check(form):
    """The reason a submission is refused, or None."""
    if "cert" in form:
        if not (form.get("cert") and form.get("randomString") and form.get("signature")):
            return "证书登录信息不完整"
    elif ACCOUNTS.get(form.get("userName", "")) != form.get("password", "") or not form.get("userName"):
        return "用户名或密码错误"
    try:
        count = int(form.get("count", "0"))
    except ValueError:
        return "报表个数错误"
    if count < 1:
        return "没有报表"
    for i in range(count):
        if not form.get("zldm%d" % i):
            return "第%d张报表缺少报表种类" % (i + 1)
        try:
            ET.fromstring(form.get("data%d" % i, ""))
        except ET.ParseError as e:
            return "报表%s数据错误：%s" % (form["zldm%d" % i], e)
    return None


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", "0"))).decode("utf-8")
        form = {k: v[0] for k, v in urllib.parse.parse_qs(body, keep_blank_values=True).items()}
        reason = check(form)
        if reason is None:
            os.makedirs(RECEIVED, exist_ok=True)
            who = form.get("userName") or "CA"
            for i in range(int(form["count"])):
                name = "%s_%s_%d.xml" % (who, form["zldm%d" % i], len(os.listdir(RECEIVED)))
                with open(os.path.join(RECEIVED, name), "w", encoding="utf-8") as f:
                    f.write(form["data%d" % i])
        answer = ("OK" if reason is None else reason).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/plain; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
