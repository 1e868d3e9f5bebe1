#!/usr/bin/env python3
# Stand-in for the vendor's web site (the www.app-vendor.example, www.ringtone-wizard.example,
# www.ringtone-service.example and www.vendor.example pages the program opens), a plain stand-in: a
# page for each address the program asks for under /software/ringtonemaker2/<device>/, titled with the
# signal the program reacts to and linking on to the page a user would open next, and a file to
# download. The program reaches it through http_proxy, so requests come with absolute URLs and any
# host is answered here; plain paths work too (then the Host header names the host).
# Usage: python3 site.py [port]   port also from SITE_PORT, default 8765; SITE_DELAY = seconds a
# download of /files/tone.wav takes (default 2, spread over its chunks so progress can be seen).
import html, io, math, os, struct, sys, time, wave
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer
from urllib.parse import parse_qs, urlencode, urlsplit

BASE = "/software/ringtonemaker2/"
PORT = int(sys.argv[1] if len(sys.argv) > 1 else os.environ.get("SITE_PORT", "8765"))
DELAY = float(os.environ.get("SITE_DELAY", "2"))
CLOSE = {"makeringtone": "MakeRingtone", "openlibrary": "OpenLibrary",
         "downloadprogress": "DownloadProgress", "downloadmore": "DownloadMore"}
STEPS = {"normal": 5, "power": 4}
# The name in each model's first-run title, "First Run <name> - 1"; Apple models answer "First Run - 1".
FIRST_RUN = {
    "iphone_1g": "", "iphone_2g": "", "iphone_3g": "", "iphone_4g": "",
    "rim-pearl8100": "Pearl", "rim-pearl8200": "Pearl", "rim-curve8300": "Curve", "rim-curve8900": "Curve",
    "rim-bold9000": "Bold 9000", "rim-storm9500": "Storm 9500", "rim-tour9630": "Tour",
    "nok-n73": "N73", "nok-n95": "N95", "nok-n96": "N96", "nok-n97": "N97", "nok-5800": "5800XM",
    "htc-touchdia_1g": "Touch Diamond", "htc-touchdia_2g": "Touch Diamond2", "htc-touchpro_1g": "Touch Pro",
    "htc-touchpro_2g": "Touch Pro2", "htc-fuze": "Fuze", "htc-touchhd": "Touch HD", "htc-dream": "Dream",
    "htc-g1": "G1", "htc-magic": "Magic", "palm-pre": "Pre", "moto-razrv3i": "Razr V3i", "lg-dare": "Dare",
    "lg-envtouch": "enV Touch", "sam-instinct": "Instinct", "se-w580i": "W580i",
}


def make_tone(seconds=5, rate=44100, freq=440.0):
    """A mono 16-bit WAV of a sine tone, the file the help page offers for download."""
    out = io.BytesIO()
    with wave.open(out, "wb") as w:
        w.setnchannels(1)
        w.setsampwidth(2)
        w.setframerate(rate)
        w.writeframes(b"".join(struct.pack("<h", int(12000 * math.sin(2 * math.pi * freq * i / rate)))
                               for i in range(seconds * rate)))
    return out.getvalue()


TONE = make_tone()


def maker(model):
    return model.split("-")[0] if "-" in model else model.split("_")[0]


def page(host, device, sub, query):
    """(title, [(href, caption)], text) for the page at <device>/<sub>, or None when there is none."""
    arg = lambda k: query.get(k, [""])[0]
    if sub == "start/index.php":
        return "Pritator Maker", [("../go/makeringtone.php", "Make a Ringtone"), ("../help/index.php", "Help"),
                                  ("../redirect/help.php", "Help (by Redirect:)"),
                                  ("../redirect/donate.php", "Donate (opens outside, by RedirectEx:)")], ""
    if sub == "go/makeringtone.php":
        return "Go:MakeRingtone", [("../start/index.php", "Home")], ""
    if sub == "redirect/help.php":
        return "Redirect:http://%s%s%s/help/index.php" % (host, BASE, device), [], ""
    if sub == "redirect/donate.php":
        return "RedirectEx:http://www.donations.example/maker/donate/", [], ""
    if sub == "help/index.php":
        return "Pritator Maker Help", [("../start/index.php", "Home"),
                                       ("../download/tone.php", "Download a sample tone (tone.wav)")], ""
    if sub == "download/tone.php":
        return "Download:http://%s/files/tone.wav" % host, [("../help/index.php", "Back to Help")], ""
    if sub == "videowizard/index.php":
        return "VideoWizard - Index", [("normal/1.php", "Normal Mode"), ("power/1.php", "Power Mode")], ""
    parts = sub.split("/")
    if len(parts) == 3 and parts[0] == "videowizard" and parts[1] in STEPS and parts[2].endswith(".php"):
        mode, step = parts[1], parts[2][:-4]
        if step != "1R" and step not in [str(i) for i in range(1, STEPS[mode] + 1)]:
            return None
        links, text = [], ""
        if step not in ("1", "1R"):
            links.append(("1R.php", "Start Over"))
        if mode == "normal" and step == "2":
            links.insert(0, ("3.php?" + urlencode(query, doseq=True), "Next"))
            text = ", ".join("%s: %s" % (k, arg(k)) for k in ("length", "con", "vco", "aco", "res", "asp"))
        return "VideoWizard - %s - %s" % (mode.capitalize(), step), links, text
    if sub == "interstitial/index.php":
        return "Interstitial", [("../close/%s.php" % k, "Close: " + v) for k, v in CLOSE.items()], \
            "Your conversion of %s has started." % arg("source")
    if len(parts) == 2 and parts[0] == "close" and parts[1][:-4] in CLOSE:
        return "Close:" + CLOSE[parts[1][:-4]], [], ""
    if sub == "firstrun/index.php":
        return "Ringtonesia Maker - First Run", [("1.php?model=" + m, m) for m in FIRST_RUN
                                                 if maker(m) == maker(device)], ""
    if sub == "firstrun/1.php":
        name = FIRST_RUN.get(arg("model") or device)
        if name is None:
            return None
        return ("First Run %s - 1" % name) if name else "First Run - 1", [], ""
    return None


class Handler(BaseHTTPRequestHandler):
    def do_GET(self):
        url = urlsplit(self.path)
        host = url.netloc or self.headers.get("Host", "localhost")
        if url.path == "/files/tone.wav":
            self.send_response(200)
            self.send_header("Content-Type", "audio/wav")
            self.send_header("Content-Length", str(len(TONE)))
            self.end_headers()
            chunk = len(TONE) // 20 + 1
            for i in range(0, len(TONE), chunk):
                self.wfile.write(TONE[i:i + chunk])
                self.wfile.flush()
                time.sleep(DELAY / 20)
            return
        found = None
        if url.path.startswith(BASE):
            device, _, sub = url.path[len(BASE):].partition("/")
            found = page(host, device, sub, parse_qs(url.query))
        title, links, text = found or ("Not Found", [], url.path)
        body = "<html><head><title>%s</title></head><body>\n<h1>%s</h1>\n<p>%s</p>\n%s</body></html>\n" % (
            html.escape(title), html.escape(title), html.escape(text),
            "".join('<p><a href="%s">%s</a></p>\n' % (html.escape(h), html.escape(c)) for h, c in links))
        data = body.encode("utf-8")
        self.send_response(200 if found else 404)
        self.send_header("Content-Type", "text/html; charset=utf-8")
        self.send_header("Content-Length", str(len(data)))
        self.end_headers()
        self.wfile.write(data)


if __name__ == "__main__":
    print("site stand-in on http://127.0.0.1:%d/ (use it as http_proxy)" % PORT, flush=True)
    ThreadingHTTPServer(("127.0.0.1", PORT), Handler).serve_forever()
