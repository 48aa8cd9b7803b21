# Stand-in for the SMS / WhatsApp messaging provider's HTTP gateway, which can't be had here.
# BaseForm.SendSMS posts to <url>sms and SendWhatsApp to <url>whatsapp a form with "to" (10-digit
# mobile numbers joined by commas), "text", and for a WhatsApp file "attachment" (its name) with
# "attachment_data" (its bytes, base64). Each accepted message is appended to the log file as one
# JSON line; a malformed request is refused with 400 and nothing is logged.
import argparse, base64, binascii, json, threading, time
from http.server import HTTPServer, BaseHTTPRequestHandler
from urllib.parse import parse_qs

lock = threading.Lock()
count = 0


def check(channel, form):
    to = form.get("to", [""])[0]
    text = form.get("text", [""])[0]
    numbers = to.split(",")
    if not to or any(len(n) != 10 or not n.isdigit() for n in numbers):
        return None, "'to' must be 10-digit mobile numbers joined by commas"
    if not text.strip():
        return None, "'text' is empty"
    msg = {"channel": channel, "to": numbers, "text": text}
    if "attachment" in form or "attachment_data" in form:
        if channel != "whatsapp":
            return None, "only WhatsApp takes an attachment"
        try:
            data = base64.b64decode(form.get("attachment_data", [""])[0], validate=True)
        except binascii.Error:
            return None, "'attachment_data' is not base64"
        msg["attachment"] = form.get("attachment", [""])[0]
        msg["attachment_bytes"] = len(data)
    return msg, None


class Handler(BaseHTTPRequestHandler):
    def answer(self, code, body):
        data = json.dumps(body).encode()
        self.send_response(code)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)

    def do_POST(self):
        global count
        channel = self.path.strip("/")
        if channel not in ("sms", "whatsapp"):
            return self.answer(404, {"status": "ERROR", "error": "unknown path " + self.path})
        length = int(self.headers.get("Content-Length") or 0)
        form = parse_qs(self.rfile.read(length).decode("utf-8"), keep_blank_values=True)
        msg, error = check(channel, form)
        if error:
            return self.answer(400, {"status": "ERROR", "error": error})
        with lock:
            count += 1
            msg = {"id": count, "time": time.strftime("%Y-%m-%dT%H:%M:%S"), **msg}
            with open(self.server.log, "a", encoding="utf-8") as f:
                f.write(json.dumps(msg, ensure_ascii=False) + "\n")
        self.answer(200, {"status": "OK", "id": msg["id"]})

    def log_message(self, *args):
        pass


if __name__ == "__main__":
    p = argparse.ArgumentParser(description="SMS/WhatsApp gateway stand-in")
    p.add_argument("--port", type=int, default=8025, help="0 picks a free port")
    p.add_argument("--log", default="/tmp/brivavik-gateway.log", help="JSON-lines file of accepted messages")
    a = p.parse_args()
    server = HTTPServer(("127.0.0.1", a.port), Handler)
    server.log = a.log
    try:
        with open(a.log, encoding="utf-8") as f:
            count = sum(1 for _ in f)
    except FileNotFoundError:
        pass
    print("gateway on http://127.0.0.1:%d/ logging to %s" % (server.server_port, a.log), flush=True)
    server.serve_forever()
