#!/usr/bin/env bash
# Builds all parts and runs all tests, with the stand-in servers from stubs/ started for them and
# a signing certificate in a Mono certificate store of their own.
set -e
cd "$(dirname "$0")/.."
work=$(mktemp -d)
export XDG_CONFIG_HOME=$work/config
trap 'stubs/slapd.sh stop "$work/ldap"; stubs/ujpnet.sh stop "$work/ujpnet"; stubs/insurer.sh stop "$work/insurer"' EXIT
stubs/slapd.sh start "$work/ldap"
export LDAPTLS_CACERT=$work/ldap/cert.pem
export SIGNER_THUMBPRINT=$(stubs/signer.sh "$work/certs")
# A second certificate of the same CA, outside the store, for the import through the dialogs.
export IMPORT_THUMBPRINT=$(XDG_CONFIG_HOME=$work/other stubs/signer.sh "$work/certs" uvoz) IMPORT_PFX=$work/certs/uvoz.pfx
export UJP_PASSWORD=geslo123 UJP_URL=https://localhost:18443/b2b/service.svc
stubs/ujpnet.sh start "$work/ujpnet" 18443 "$UJP_PASSWORD"
export INSURER_URL=http://127.0.0.1:18090/
stubs/insurer.sh start "$work/insurer" 18090
xvfb-run -a dotnet test tests/Tests.csproj "$@"
