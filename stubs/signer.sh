#!/usr/bin/env bash
# Makes a signing certificate for the runs and puts it into Mono's store (My, CurrentUser):
# a small CA (trusted with cert-sync --user, so Find(FindByTimeValid, now, true) lists the
# signer) issues the signer, imported with its private key by certmgr.
#   stubs/signer.sh DIR [NAME]   writes DIR/ca.pem, DIR/NAME.pfx (password "geslo"), prints the thumbprint
# The store lives under $XDG_CONFIG_HOME/.mono (default ~/.config/.mono).
set -e
here=$(cd "$(dirname "$0")" && pwd)
dir=$(mkdir -p "$1" && cd "$1" && pwd); name=${2:-signer}
cd "$dir"
if [ ! -f ca.pem ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Testni CA" -keyout ca.key -out ca.pem 2>/dev/null
  "$here/trust.sh" ca.pem
fi
openssl req -newkey rsa:2048 -nodes -subj "/CN=$name/O=Podjetje d.o.o./C=SI" -keyout "$name.key" -out "$name.csr" 2>/dev/null
printf "keyUsage=digitalSignature,nonRepudiation,keyEncipherment\nextendedKeyUsage=clientAuth,emailProtection\n" > "$name.ext"
openssl x509 -req -in "$name.csr" -CA ca.pem -CAkey ca.key -CAcreateserial -days 365 -extfile "$name.ext" -out "$name.pem" 2>/dev/null
openssl pkcs12 -export -in "$name.pem" -inkey "$name.key" -passout pass:geslo -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -out "$name.pfx"
certmgr -add -c -p geslo My "$name.pfx" >/dev/null
openssl x509 -in "$name.pem" -noout -fingerprint -sha1 | sed 's/.*=//; s/://g'
