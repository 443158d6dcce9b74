#!/usr/bin/env python3
"""Stand-in for the Twitter API server (api.twitter.com and upload.twitter.com), for EVNODOR's posting.

It serves, on 127.0.0.1 only, the two calls EVNODOR makes:
  POST /1.1/media/upload.json  multipart/form-data with the image in the field "media"
  POST /2/tweets               JSON {"text": ..., "media": {"media_ids": [...]}}
Every request must carry an OAuth 1.0a Authorization header (HMAC-SHA1, user context) whose consumer key
and token match the ones given here and whose signature it recomputes; otherwise it answers 401.
Uploaded files are stored in the folder given, and each post is appended as one JSON line to
tweets.jsonl there. Python standard library only.

  python3 twitter_stub.py --port 8790 --dir /tmp/tw --consumer-key K --consumer-secret KS \
      --token T --token-secret TS
Prints "listening on PORT" once ready (--port 0 takes a free port).
"""
import argparse
import base64
import email.parser
import email.policy
import hashlib
import hmac
import itertools
import json
import os
import re
import sys
import urllib.parse
from http.server import BaseHTTPRequestHandler, ThreadingHTTPServer

ids = itertools.count(1000000000000000001)


def quote(s):
    return urllib.parse.quote(s, safe="-._~")


def signature(method, url, params, consumer_secret, token_secret):
    pairs = sorted((quote(k), quote(v)) for k, v in params)
    base = "&".join([method.upper(), quote(url), quote("&".join(k + "=" + v for k, v in pairs))])
    key = (quote(consumer_secret) + "&" + quote(token_secret)).encode()
    return base64.b64encode(hmac.new(key, base.encode(), hashlib.sha1).digest()).decode()


class Handler(BaseHTTPRequestHandler):
    protocol_version = "HTTP/1.1"

    def answer(self, status, data):
        body = json.dumps(data).encode()
        self.send_response(status)
        self.send_header("Content-Type", "application/json")
        self.send_header("Content-Length", str(len(body)))
        self.end_headers()
        self.wfile.write(body)

    def refuse(self, detail):
        self.answer(401, {"title": "Unauthorized", "status": 401, "detail": detail})

    def authorized(self, path, query, body):
        header = self.headers.get("Authorization", "")
        if not header.startswith("OAuth "):
            return "missing OAuth Authorization header"
        oauth = {k: urllib.parse.unquote(v) for k, v in re.findall(r'([\w]+)="([^"]*)"', header)}
        given = oauth.pop("oauth_signature", "")
        if oauth.get("oauth_consumer_key") != args.consumer_key or oauth.get("oauth_token") != args.token:
            return "unknown consumer key or token"
        if oauth.get("oauth_signature_method") != "HMAC-SHA1":
            return "signature method must be HMAC-SHA1"
        params = list(oauth.items()) + urllib.parse.parse_qsl(query, keep_blank_values=True)
        if self.headers.get("Content-Type", "").startswith("application/x-www-form-urlencoded"):
            params += urllib.parse.parse_qsl(body.decode(), keep_blank_values=True)
        url = "http://" + self.headers.get("Host", "") + path
        expected = signature(self.command, url, params, args.consumer_secret, args.token_secret)
        if not hmac.compare_digest(given, expected):
            return "OAuth signature does not match"
        return None

    def do_POST(self):
        path, _, query = self.path.partition("?")
        body = self.rfile.read(int(self.headers.get("Content-Length", "0")))
        error = self.authorized(path, query, body)
        if error:
            return self.refuse(error)
        if path == "/1.1/media/upload.json":
            return self.upload(body)
        if path == "/2/tweets":
            return self.tweet(body)
        self.answer(404, {"title": "Not Found", "status": 404, "detail": path})

    def upload(self, body):
        head = b"Content-Type: " + self.headers.get("Content-Type", "").encode() + b"\r\n\r\n"
        message = email.parser.BytesParser(policy=email.policy.default).parsebytes(head + body)
        for part in message.iter_parts() if message.is_multipart() else []:
            if part.get_param("name", header="content-disposition") == "media":
                media_id = str(next(ids))
                name = "media_" + media_id + os.path.splitext(part.get_filename() or "")[1]
                with open(os.path.join(args.dir, name), "wb") as f:
                    f.write(part.get_payload(decode=True))
                return self.answer(200, {"media_id": int(media_id), "media_id_string": media_id})
        self.answer(400, {"title": "Bad Request", "status": 400, "detail": "no media field"})

    def tweet(self, body):
        try:
            data = json.loads(body.decode("utf-8"))
            text = data["text"]
        except (ValueError, KeyError, TypeError):
            return self.answer(400, {"title": "Bad Request", "status": 400, "detail": "invalid JSON"})
        media_ids = data.get("media", {}).get("media_ids", [])
        tweet_id = str(next(ids))
        with open(os.path.join(args.dir, "tweets.jsonl"), "a", encoding="utf-8") as f:
            f.write(json.dumps({"id": tweet_id, "text": text, "media_ids": media_ids}, ensure_ascii=False) + "\n")
        self.answer(201, {"data": {"id": tweet_id, "text": text}})

    def log_message(self, format, *a):
        pass


if __name__ == "__main__":
    parser = argparse.ArgumentParser(description="Stand-in for the Twitter API server")
    parser.add_argument("--port", type=int, required=True)
    parser.add_argument("--dir", required=True)
    parser.add_argument("--consumer-key", required=True)
    parser.add_argument("--consumer-secret", required=True)
    parser.add_argument("--token", required=True)
    parser.add_argument("--token-secret", required=True)
    args = parser.parse_args()
    os.makedirs(args.dir, exist_ok=True)
    server = ThreadingHTTPServer(("127.0.0.1", args.port), Handler)
    print("listening on", server.server_address[1], flush=True)
    server.serve_forever()
