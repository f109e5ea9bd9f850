#!/usr/bin/env bash
# Part of the C/O portal stand-in: makes a local CA (once) and a server certificate for localhost,
# trusts the CA for Mono (cert-sync --user) and hands the certificate to HttpListener for each
# HTTPS port given, as $HOME/.config/.mono/httplistener/<port>.cer and <port>.pvk. No key is kept
# in the repository.
#   stubs/CoPortal/make-cert.sh 18443 [more ports...]
set -euo pipefail
dir="$HOME/.config/.mono/coportal-ca"
mkdir -p "$dir" "$HOME/.config/.mono/httplistener"
cd "$dir"
# openssl's progress goes to a log, shown only when a step fails.
quiet() { "$@" 2>> openssl.log || { cat openssl.log >&2; exit 1; }; }
if [ ! -f server.pvk ]; then
  quiet openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -keyout ca.key -out ca.crt \
    -subj "/CN=CO portal stand-in CA" -addext basicConstraints=critical,CA:TRUE
  quiet openssl req -newkey rsa:2048 -nodes -keyout server.key -out server.csr -subj "/CN=localhost"
  printf 'subjectAltName=DNS:localhost\nbasicConstraints=CA:FALSE\n' > server.ext
  quiet openssl x509 -req -in server.csr -CA ca.crt -CAkey ca.key -CAcreateserial -days 3650 \
    -extfile server.ext -out server.crt
  quiet openssl rsa -in server.key -outform PVK -pvk-none -out server.pvk
fi
cert-sync --user ca.crt > /dev/null
for port in "$@"; do
  cp server.crt "$HOME/.config/.mono/httplistener/$port.cer"
  cp server.pvk "$HOME/.config/.mono/httplistener/$port.pvk"
done
