# Stand-in for the LINE Notify service (POST /api/notify), for tries and tests of frmLINE's LINE sending.
# It is not the service: it runs on 127.0.0.1 only, accepts only the tokens it was started with, and appends
# every message it accepts to a file as one JSON line {"time", "token", "message"}.
# Usage: /usr/bin/python3 line_notify.py PORT RECEIVED_FILE TOKEN [TOKEN ...]
import json, sys, time
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs

port, received, tokens = int(sys.argv[1]), sys.argv[2], set(sys.argv[3:])


class Notify(BaseHTTPRequestHandler):
    def answer(self, status, message):
        body = json.dumps({"status": status, "message": message}).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json;charset=UTF-8")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def do_POST(self):
        length = int(self.headers.get("Content-Length") or 0)
        form = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
        if self.path.split("?")[0] != "/api/notify":
            return self.answer(404, "Not Found")
        auth = self.headers.get("Authorization") or ""
        token = auth[len("Bearer "):] if auth.startswith("Bearer ") else ""
        if token not in tokens:
            return self.answer(401, "Invalid access token")
        message = (form.get("message") or [""])[0]
        if not message:
            return self.answer(400, "message: must not be empty")
        with open(received, "a", encoding="utf-8") as f:
            f.write(json.dumps({"time": time.strftime("%Y-%m-%dT%H:%M:%S"), "token": token, "message": message},
                               ensure_ascii=False) + "\n")
        self.answer(200, "ok")


ThreadingHTTPServer(("127.0.0.1", port), Notify).serve_forever()
