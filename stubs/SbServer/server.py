# Stand-in for the tax bureau's declaration gateway that AppUI.TaxItem.PublicMethod.GetSbData posts filing messages to
# (一键申报 / 关联申报 in AppUI.DEMO.SjscControl: POST <SbDataUrl>?jkdm=<service id>, body = the taxML message), and for
# the status service AppUI.WebReference.Service.InsertXtdwxx (SOAP, POST /Service.asmx) that 申报方式 calls after a
# 介质申报 export. A message must parse as XML and carry a taxML element; it is kept under <temp>/SbServer-received/
# and answered with rtn_code 0 / Code 000, otherwise with rtn_code 1 and the reason. On 127.0.0.1 only.
# Start: python3 stubs/SbServer/server.py [port]   (default 8767; the program's .config appSettings "SbDataUrl" and
# "XtdwxxUrl" point the program at http://127.0.0.1:<port>/sb and /Service.asmx).
import os
import sys
import tempfile
import urllib.parse
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

PORT = int(sys.argv[1]) if len(sys.argv) > 1 else 8767
RECEIVED = os.path.join(tempfile.gettempdir(), "SbServer-received")


def keep(name, text):
    os.makedirs(RECEIVED, exist_ok=True)
    with open(os.path.join(RECEIVED, "%d_%s" % (len(os.listdir(RECEIVED)), name)), "w", encoding="utf-8") as f:
        f.write(text)


def answer_sb(jkdm, body):
    """The reply to one filing message."""
    try:
        root = ET.fromstring(body.lstrip("\ufeff"))
        if root.tag.split("}")[-1] != "taxML" and not any(e.tag.split("}")[-1] == "taxML" for e in root.iter()):
            raise ValueError("报文中没有 taxML")
    except (ET.ParseError, ValueError) as e:
        return "1", "999", "报文格式错误", str(e)
    keep(jkdm.replace("/", "_") + ".xml", body)
    return "0", "000", "申报成功", ""


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        url = urllib.parse.urlparse(self.path)
        body = self.rfile.read(int(self.headers.get("Content-Length", "0"))).decode("utf-8")
        if url.path.lower().endswith("/service.asmx"):
            nsrsbh = ET.fromstring(body).find(".//{http://tempuri.org/}nsrsbh")
            keep("InsertXtdwxx.txt", nsrsbh.text if nsrsbh is not None and nsrsbh.text else "")
            reply = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                     '<soap:Body><InsertXtdwxxResponse xmlns="http://tempuri.org/" /></soap:Body></soap:Envelope>')
            ctype = "text/xml; charset=utf-8"
        else:
            jkdm = urllib.parse.parse_qs(url.query).get("jkdm", [""])[0]
            rtn_code, code, message, reason = answer_sb(jkdm, body)
            reply = ('<?xml version="1.0" encoding="utf-8"?><taxML><rtn_code>%s</rtn_code><Code>%s</Code>'
                     '<Message>%s</Message><Reason>%s</Reason></taxML>') % (rtn_code, code, message, reason.replace("&", "&amp;").replace("<", "&lt;"))
            ctype = "text/xml; charset=utf-8"
        data = reply.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
