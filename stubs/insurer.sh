#!/usr/bin/env bash
# Stand-in for the insurers' upload service (stubs/Insurer) on http://127.0.0.1:PORT/.
#   stubs/insurer.sh start DIR PORT   builds and starts it
#   stubs/insurer.sh stop DIR         stops it by its pid (DIR/insurer.pid)
# Point 003 at it with the ServiceUrl appSetting in app.config (in the caller's current folder).
set -e
here=$(cd "$(dirname "$0")" && pwd)
cmd=$1; dir=$(mkdir -p "$2" && cd "$2" && pwd)
case "$cmd" in
start)
  dotnet build -v q -nologo "$here/Insurer/InsurerStandIn.csproj" -o "$dir/bin" >/dev/null
  mono "$dir/bin/InsurerStandIn.exe" "http://127.0.0.1:$3/" > "$dir/insurer.log" 2>&1 &
  echo $! > "$dir/insurer.pid"
  for i in $(seq 100); do grep -q listening "$dir/insurer.log" && exit 0; sleep 0.1; done
  cat "$dir/insurer.log"; exit 1
  ;;
stop)
  pid=$(cat "$dir/insurer.pid" 2>/dev/null) && kill "$pid" && while kill -0 "$pid" 2>/dev/null; do sleep 0.1; done || true
  ;;
esac
