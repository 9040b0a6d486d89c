# Stand-in for the history data web service (AppUI.WebServer.Main, a SOAP web reference): WriteFileMC(jsession)
# (历史数据, MainForm) and WriteFile(jsession) (TaxReportChecker) answer a company's past returns as a DataSet.
# jsession is "0x" + the MD5 of the company's tax number (or 登记序号). The data are files in a folder:
# <folder>/<jsession in lower case>.xml, each a DataSet written with its schema (DataSet.WriteXml(..,
# XmlWriteMode.WriteSchema)): one table per form (A000000, A100000, ...), one row per period (skqsrq, skzzrq),
# columns LnnCmm (line nn, column mm). A company without a file gets an empty DataSet. Every request is printed.
# data/ holds the years 2015-2017 of a sample company whose tax number (企业信息 v402) is 91110108MA00HIST01.
# Serves 127.0.0.1 only. Start: python3 stubs/HisDataServer/server.py [port] [folder]   (default 8092 and
# the folder data/ beside this file; the program's App.config appSettings "HisDataUrl" points at it).
import os
import re
import sys
import xml.etree.ElementTree as ET
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

FOLDER = sys.argv[2] if len(sys.argv) > 2 else os.path.join(os.path.dirname(os.path.abspath(__file__)), "data")
XS = "http://www.w3.org/2001/XMLSchema"
EMPTY = ('<xs:schema id="NewDataSet" xmlns="" xmlns:xs="%s" xmlns:msdata="urn:schemas-microsoft-com:xml-msdata">'
         '<xs:element name="NewDataSet" msdata:IsDataSet="true"><xs:complexType><xs:choice minOccurs="0" '
         'maxOccurs="unbounded" /></xs:complexType></xs:element></xs:schema>' % XS)


def dataset(jsession):
    """The DataSet of a company as a SOAP result: its schema followed by its rows as a diffgram."""
    name = os.path.join(FOLDER, re.sub(r"[^0-9A-Za-z]", "", jsession).lower() + ".xml")
    if not os.path.isfile(name):
        return EMPTY + '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" ' \
                       'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1" />'
    root = ET.parse(name).getroot()
    schema = root.find("{%s}schema" % XS)
    root.remove(schema)
    ET.register_namespace("xs", XS)
    ET.register_namespace("msdata", "urn:schemas-microsoft-com:xml-msdata")
    # both keep out of the SOAP body's default namespace, as the DataSet writes them
    unqualified = lambda e: re.sub(r"^<([^ >/]+)", r'<\1 xmlns=""', ET.tostring(e, encoding="unicode"), 1)
    return (unqualified(schema)
            + '<diffgr:diffgram xmlns:msdata="urn:schemas-microsoft-com:xml-msdata" '
              'xmlns:diffgr="urn:schemas-microsoft-com:xml-diffgram-v1">'
            + unqualified(root) + "</diffgr:diffgram>")


class Handler(BaseHTTPRequestHandler):
    def do_POST(self):
        body = self.rfile.read(int(self.headers.get("Content-Length", "0"))).decode("utf-8")
        m = re.search(r"<(WriteFileMC|WriteFile)\b[^>]*>\s*<jsession>([^<]*)</jsession>", body)
        if not m:
            return self.send_error(400)
        method, jsession = m.group(1), m.group(2)
        print(method, jsession, flush=True)
        answer = ('<?xml version="1.0" encoding="utf-8"?><soap:Envelope xmlns:soap="http://schemas.xmlsoap.org/soap/envelope/">'
                  '<soap:Body><%sResponse xmlns="http://tempuri.org/"><%sResult>%s</%sResult></%sResponse></soap:Body>'
                  '</soap:Envelope>' % (method, method, dataset(jsession), method, method)).encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", "text/xml; charset=utf-8")
        self.send_header("Content-Length", str(len(answer)))
        self.end_headers()
        self.wfile.write(answer)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8092), Handler)
    print("serving on %s:%d from %s" % (server.server_address + (FOLDER,)), flush=True)
    server.serve_forever()
