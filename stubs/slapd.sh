#!/usr/bin/env bash
# Stand-in for the Active Directory server: OpenLDAP slapd on ldap://127.0.0.1:389 and
# ldaps://127.0.0.1:636 with a self-signed certificate, holding one seeded user.
#   stubs/slapd.sh start DIR   writes config, certificate (DIR/cert.pem) and fresh data into DIR, starts slapd
#   stubs/slapd.sh stop DIR    stops it by its pid (DIR/slapd.pid)
# The seeded user: DN "cn=janez,dc=example,dc=si", password "Geslo123".
# libldap trusts the server through the environment: export LDAPTLS_CACERT=DIR/cert.pem
set -e
cmd=$1; dir=$(mkdir -p "$2" && cd "$2" && pwd)
case "$cmd" in
start)
  rm -rf "$dir/data" && mkdir -p "$dir/data"
  host=$(hostname -f 2>/dev/null || hostname)
  openssl req -x509 -newkey rsa:2048 -nodes -days 365 -subj "/CN=localhost" \
    -addext "subjectAltName=DNS:localhost,IP:127.0.0.1,DNS:$host" \
    -keyout "$dir/key.pem" -out "$dir/cert.pem" 2>/dev/null
  cat > "$dir/slapd.conf" <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $dir/slapd.pid
TLSCertificateFile $dir/cert.pem
TLSCertificateKeyFile $dir/key.pem
database mdb
suffix "dc=example,dc=si"
rootdn "cn=admin,dc=example,dc=si"
directory $dir/data
access to * by * read
CONF
  slapadd -f "$dir/slapd.conf" <<LDIF
dn: dc=example,dc=si
objectClass: dcObject
objectClass: organization
o: Example
dc: example

dn: cn=janez,dc=example,dc=si
objectClass: inetOrgPerson
cn: janez
sn: Novak
userPassword: Geslo123
LDIF
  slapd -f "$dir/slapd.conf" -h "ldap://127.0.0.1:389/ ldaps://127.0.0.1:636/"
  for i in $(seq 50); do (: < /dev/tcp/127.0.0.1/636) 2>/dev/null && break; sleep 0.1; done
  ;;
stop)
  pid=$(cat "$dir/slapd.pid" 2>/dev/null) && kill "$pid" && while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done || true
  ;;
esac
