# Stand-in for the message server that TaxZhuShou (src/TaxZhuShou) reads: the JSON endpoints under
# /index.php/Taxapp/Teltelor/ that the code posts to (key, message lists, login that opens a message),
# the message pages and the pictures it downloads. Serves messages made below, on 127.0.0.1 only.
# Start: python3 stubs/ZhuShouServer/server.py [port]   (default 8765; TaxZhuShou.exe.config's
# appSettings "ZhuShouServer" points the program at it).
import datetime
import json
import struct
import sys
import urllib.parse
import zlib
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

KEY = "Zs8Key01"  # the DES key that servernow hands out (8 ASCII characters)

# Made-up messages: 12 of each kind the screens ask for, enough for more than one page.
TOPICS = {
    "Fagui": ("法规", ["关于企业所得税若干问题的公告", "关于小型微利企业所得税优惠政策的公告", "关于固定资产加速折旧政策的通知"]),
    "Jiedu": ("解读", ["研发费用加计扣除政策解读", "企业所得税汇算清缴问答", "预缴申报表填报说明"]),
    "Anli": ("案例", ["某制造企业研发费用归集案例", "跨年度费用扣除案例", "资产损失税前扣除案例"]),
    "QsShuihuitong": ("优惠", ["高新技术企业减按15%税率", "小型微利企业减免", "技术转让所得减免"]),
}
MESSAGES = []
for t, (fenlei, titles) in TOPICS.items():
    for i in range(12):
        n = len(MESSAGES) + 1001
        day = datetime.datetime(2026, 12, 1, 9, 0) - datetime.timedelta(days=i)
        MESSAGES.append({
            "id": str(n), "m_type": t, "m_fenlei": fenlei, "m_title": "%s（第%d期）" % (titles[i % 3], 12 - i),
            "m_content": "%s 正文，第%d条。" % (titles[i % 3], i + 1),
            "m_info": ("/pic/anli%d.png" % n) if t == "Anli" else "国家税务总局 %s" % fenlei,
            "m_pic": "", "m_fanwei": "全国", "isRead": False, "addtime": day.strftime("%Y-%m-%d %H:%M:%S"),
            "m_level": ["重要", "一般"][i % 2], "m_endtime": (day + datetime.timedelta(days=30)).strftime("%Y-%m-%d %H:%M:%S"),
            "m_url": "/xiaoxi/%d" % n, "m_fields": ""})

# FenYeBLL's list endpoints: which messages each one lists.
FENYE = {"qsNewJieduList": "Jiedu", "qsExpJieduList": "Jiedu", "qsAnliList": "Anli", "qsFaguiList": "Fagui",
         "qsTzFreeList": "QsShuihuitong", "qsJieduType": "Jiedu"}


def png(w, h, rgb):
    raw = b"".join(b"\x00" + bytes(rgb) * w for _ in range(h))
    def chunk(tag, data):
        return struct.pack(">I", len(data)) + tag + data + struct.pack(">I", zlib.crc32(tag + data) & 0xffffffff)
    return (b"\x89PNG\r\n\x1a\n" + chunk(b"IHDR", struct.pack(">IIBBBBB", w, h, 8, 2, 0, 0, 0))
            + chunk(b"IDAT", zlib.compress(raw)) + chunk(b"IEND", b""))


class Handler(BaseHTTPRequestHandler):
    def base(self):
        return "http://" + self.headers.get("Host", "127.0.0.1")

    def send(self, body, ctype="application/json; charset=utf-8"):
        if isinstance(body, str):
            body = body.encode("utf-8")
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def answer(self, result, ok=True):
        self.send(json.dumps({"errorMessage": "SUCCESS" if ok else "FAIL", "result": result,
                              "messageResult": KEY}, ensure_ascii=False))

    def full(self, m):
        m = dict(m)
        m["m_url"] = self.base() + m["m_url"]
        if m["m_type"] == "Anli":
            m["m_info"] = self.base() + m["m_info"]
        return m

    def do_GET(self):
        self.do_POST()

    def do_POST(self):
        url = urllib.parse.urlparse(self.path)
        n = int(self.headers.get("Content-Length") or 0)
        form = dict(urllib.parse.parse_qsl(url.query))
        form.update(urllib.parse.parse_qsl(self.rfile.read(n).decode("utf-8")))
        name = url.path.rstrip("/").split("/")[-1]
        if url.path.startswith("/pic/"):
            return self.send(png(100, 60, (0x9c, 0xc4, 0xe8)), "image/png")
        if url.path.startswith("/xiaoxi/"):
            m = [x for x in MESSAGES if x["id"] == name]
            if not m:
                return self.send_error(404)
            return self.send("<html><head><meta charset='utf-8'><title>%s</title></head><body><h1>%s</h1><p>%s</p></body></html>"
                             % (m[0]["m_title"], m[0]["m_title"], m[0]["m_content"]), "text/html; charset=utf-8")
        if name == "servernow":
            return self.answer(KEY)
        if not form.get("uidkey"):
            return self.answer("no uidkey", False)
        if name == "qsXiaoXiList":
            # One page of one kind: page (1-based) and listnum; more_url is empty on the last page.
            page, num = int(form.get("page", "1")), int(form.get("listnum", "5"))
            of_type = [self.full(m) for m in MESSAGES if m["m_type"] == form.get("type")]
            more = self.base() + url.path if page * num < len(of_type) else ""
            return self.answer({"list": of_type[(page - 1) * num: page * num], "more_url": more})
        if name == "qsUserLogin":
            # Logs the user in and answers the address of the page to open.
            return self.answer(form.get("url", ""))
        if name in FENYE:
            num = int(form.get("listnum", "5"))
            rows = [{"id": m["id"], "title": m["m_title"], "url": self.base() + m["m_url"],
                     "jdlitpic": self.base() + "/pic/%s.png" % m["id"], "icon_url": self.base() + "/pic/%s.png" % m["id"]}
                    for m in MESSAGES if m["m_type"] == FENYE[name]][:num]
            if name == "qsJieduType":
                return self.answer(rows)
            if name == "qsTzFreeList":
                rows = [{"guanjianci": r["title"], "subItem": [r]} for r in rows]
            return self.answer({"list": rows, "more_url": self.base() + "/more/" + name})
        self.send_error(404)


if __name__ == "__main__":
    server = ThreadingHTTPServer(("127.0.0.1", int(sys.argv[1]) if len(sys.argv) > 1 else 8765), Handler)
    print("serving on %s:%d" % server.server_address, flush=True)
    server.serve_forever()
