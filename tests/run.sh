#!/usr/bin/env bash
# Builds all parts and runs all tests, with the stand-in servers from stubs/ started for them.
set -e
cd "$(dirname "$0")/.."
work=$(mktemp -d)
trap 'stubs/slapd.sh stop "$work/ldap"' EXIT
stubs/slapd.sh start "$work/ldap"
export LDAPTLS_CACERT=$work/ldap/cert.pem
xvfb-run -a dotnet test tests/Tests.csproj
