#!/usr/bin/env bash
# Adds a PEM certificate to Mono's trusted roots of the user ($XDG_CONFIG_HOME/.mono), keeping
# those already there (cert-sync replaces the whole list with the one it is given).
#   stubs/trust.sh CERT.pem
set -e
trusted=${XDG_CONFIG_HOME:-$HOME/.config}/.mono/new-certs/Trust
cat $(ls "$trusted"/*.0 2>/dev/null) "$1" > "$1.all"
cert-sync --quiet --user "$1.all" >/dev/null
