#!/usr/bin/env bash
# Starts the device stand-in and the program against it on 127.0.0.1 (see README, "Start the program").
#   ./run.sh [stand-in options]     e.g. ./run.sh --model dante1616
# The stand-in's admin password is $DSP_PASSWORD, "admin" when unset. Builds first when a binary is missing.
# Uses $DISPLAY, or a private Xvfb when there is none. The stand-in stops when the program exits.
set -euo pipefail
cd "$(dirname "$0")"
app=Ixdenex.app/bin/Debug/net48/Ixdenex.app.exe
dev=stubs/DspDevice/bin/Debug/net48/DspDevice.exe
[ -f "$app" ] && [ -f "$dev" ] || ./build.sh
# The program's administrator check passes only for root under Mono; as another user it restarts itself without end.
[ "$(id -u)" = 0 ] || { echo "run.sh: run as root (the program's administrator check)" >&2; exit 1; }

pids=() log=$(mktemp)
stop() { for p in "${pids[@]}"; do kill "$p" 2>/dev/null || true; done; rm -f "$log"; }
trap stop EXIT

# The program's settings (Config/SysConfig.xml beside it): its own address and the search address.
conf=$(dirname "$app")/Config/SysConfig.xml
mkdir -p "$(dirname "$conf")"
[ -f "$conf" ] || printf '<?xml version="1.0"?>\n<SystemConfig>\n</SystemConfig>\n' > "$conf"
for key in LocalIp SearchIp; do
  if grep -q "<$key>" "$conf"; then
    sed -i "s#<$key>[^<]*</$key>#<$key>127.0.0.1</$key>#" "$conf"
  else
    sed -i "s#</SystemConfig>#  <$key>127.0.0.1</$key>\n</SystemConfig>#" "$conf"
  fi
done

mono "$dev" --password "${DSP_PASSWORD:-admin}" "$@" > "$log" 2>&1 & pids+=($!)
for _ in $(seq 50); do grep -q listening "$log" && break; kill -0 "${pids[0]}" 2>/dev/null || break; sleep 0.1; done
grep -q listening "$log" || { cat "$log" >&2; exit 1; }
head -1 "$log"

if [ -z "${DISPLAY:-}" ]; then
  n=97; while [ -e /tmp/.X$n-lock ]; do n=$((n+1)); done
  Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 & pids+=($!)
  export DISPLAY=:$n
  for _ in $(seq 100); do [ -e /tmp/.X11-unix/X$n ] && break; sleep 0.1; done
  echo "No display: the program runs on Xvfb $DISPLAY"
fi
MONO_IOMAP=all mono "$app"
