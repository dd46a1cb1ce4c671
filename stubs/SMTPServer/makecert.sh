#!/usr/bin/env bash
# Part of the stand-in for the SMTP server (smtpserver.py): makes, with openssl, a local CA and a
# certificate for the server name the SMTPServer setting gives (default localhost), and adds the
# CA to Mono's trust store of the user ($HOME) with cert-sync, so the program's own certificate
# check passes. Usage: makecert.sh DIR [NAME]   -> DIR/server.pem, DIR/server.key
set -eu
dir=$1; name=${2:-localhost}
mkdir -p "$dir"; cd "$dir"
openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=BROdeLuxe local CA" \
  -keyout ca.key -out ca.pem 2>/dev/null
openssl req -newkey rsa:2048 -nodes -subj "/CN=$name" -keyout server.key -out server.csr 2>/dev/null
printf 'subjectAltName=DNS:%s\nextendedKeyUsage=serverAuth\n' "$name" > server.ext
openssl x509 -req -in server.csr -CA ca.pem -CAkey ca.key -CAcreateserial -days 3650 \
  -extfile server.ext -out server.pem 2>/dev/null
cert-sync --quiet --user ca.pem
