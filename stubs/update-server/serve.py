#!/usr/bin/env python3
# Stand-in for the program's update server (http://updates.example/upload/update/ in
# src/FrmUpdate.cs), which cannot be reached from here. It serves UpdateList.xml and the
# updater program "RV1000升级程序.exe" (here the build of Updater.cs, from Updater.csproj) for
# any host in the request line, so the program reaches it as an HTTP proxy:
#   python3 stubs/update-server/serve.py --version 9.9 [--port 8765]
#   http_proxy=http://127.0.0.1:8765/ mono RV2000.exe
# --version sets the Ver of rv1000.exe in the served list: above the program's own
# version (Properties.Settings txb_system_version) gives an update, equal gives none.
import argparse
import os
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import unquote, urlsplit
from xml.sax.saxutils import quoteattr

HERE = os.path.dirname(os.path.abspath(__file__))
UPDATER_NAME = "RV1000升级程序.exe"


def update_list(version):
    # Same layout as the local UpdateList.xml that FrmUpdate writes
    return ('<?xml version="1.0" encoding="utf-8"?>\n'
            '<AutoUpdater>\n'
            '  <Description>产品测试调试软件 autoUpdate</Description>\n'
            '  <Updater>\n'
            '    <Url>http://updates.example/upload/update/</Url>\n'
            '  </Updater>\n'
            '  <Application applicationId="调试软件">\n'
            '    <EntryPoint>rv1000.exe</EntryPoint>\n'
            '    <Location>.</Location>\n'
            '  </Application>\n'
            '  <Files>\n'
            '    <File Ver=%s Name="rv1000.exe" />\n'
            '  </Files>\n'
            '</AutoUpdater>\n' % quoteattr(version)).encode("utf-8")


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        # A proxy request carries the absolute URI; only the last path segment is used
        name = unquote(urlsplit(self.path).path).rsplit("/", 1)[-1]
        if name == "UpdateList.xml":
            body, ctype = update_list(self.server.version), "text/xml; charset=utf-8"
        elif name == UPDATER_NAME:
            with open(os.path.join(HERE, "bin/Debug/net48/Updater.exe"), "rb") as f:
                body, ctype = f.read(), "application/octet-stream"
        else:
            self.send_error(404)
            return
        self.send_response(200)
        self.send_header("Content-Type", ctype)
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)


def main():
    ap = argparse.ArgumentParser()
    ap.add_argument("--version", required=True, help="Ver of rv1000.exe in the served UpdateList.xml")
    ap.add_argument("--port", type=int, default=8765)
    args = ap.parse_args()
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    server.version = args.version
    print("update server stand-in on 127.0.0.1:%d, version %s" % (args.port, args.version), flush=True)
    server.serve_forever()


if __name__ == "__main__":
    main()
