#!/usr/bin/env bash
# Stand-in for the UJPnet B2B service (stubs/UjpNet): HTTPS on localhost with its own certificate.
#   stubs/ujpnet.sh start DIR PORT PASSWORD   builds and starts it on https://localhost:PORT/b2b/service.svc
#   stubs/ujpnet.sh stop DIR                  stops it by its pid (DIR/ujpnet.pid)
# Mono's HttpListener takes the certificate from $XDG_CONFIG_HOME/.mono/httplistener/PORT.cer/.pvk;
# the client trusts it through cert-sync --user. The URL must say localhost.
set -e
here=$(cd "$(dirname "$0")" && pwd)
cmd=$1; dir=$(mkdir -p "$2" && cd "$2" && pwd)
case "$cmd" in
start)
  port=$3
  certs=${XDG_CONFIG_HOME:-$HOME/.config}/.mono/httplistener
  mkdir -p "$certs"
  [ -f "$certs/$port.cer" ] || makecert -r -n "CN=localhost" -sv "$certs/$port.pvk" "$certs/$port.cer" >/dev/null
  openssl x509 -inform der -in "$certs/$port.cer" -out "$dir/server.pem"
  "$here/trust.sh" "$dir/server.pem"
  dotnet build -v q -nologo "$here/UjpNet/UjpNetStandIn.csproj" -o "$dir/bin" >/dev/null
  mono "$dir/bin/UjpNetStandIn.exe" "https://localhost:$port/b2b/service.svc" "$4" > "$dir/ujpnet.log" 2>&1 &
  echo $! > "$dir/ujpnet.pid"
  for i in $(seq 100); do grep -q listening "$dir/ujpnet.log" && exit 0; sleep 0.1; done
  cat "$dir/ujpnet.log"; exit 1
  ;;
stop)
  pid=$(cat "$dir/ujpnet.pid" 2>/dev/null) && kill "$pid" && while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done || true
  ;;
esac
