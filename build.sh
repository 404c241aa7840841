#!/usr/bin/env bash
# Builds the whole solution; "./build.sh test" also runs every test under mono (with Xvfb when there is no display).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all DOTNET_CLI_TELEMETRY_OPTOUT=1 DOTNET_NOLOGO=1
dotnet build Ixdenex.sln -c Debug -nologo -v q
[ "${1:-}" = test ] || exit 0
runner=$(ls ~/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe)
tests=tests/Ixdenex.Tests/bin/Debug/net48/Ixdenex.Tests.dll
# Mono's file dialog keeps its state (last folder, names typed) in $HOME/.mono; with what other runs left there a
# test could hang in a dialog, so the tests run with a home of their own.
home=$(mktemp -d) xvfb=
trap 'rm -rf "$home"; [ -z "$xvfb" ] || kill $xvfb 2>/dev/null || true' EXIT
export XAUTHORITY="${XAUTHORITY:-$HOME/.Xauthority}"
if [ -z "${DISPLAY:-}" ]; then
  n=97; while [ -e /tmp/.X$n-lock ]; do n=$((n+1)); done
  Xvfb :$n -screen 0 1280x1024x24 >/dev/null 2>&1 & xvfb=$!
  export DISPLAY=:$n
  for _ in $(seq 100); do [ -e /tmp/.X11-unix/X$n ] && break; sleep 0.1; done
fi
HOME=$home mono "$runner" "$tests" -parallel none -noshadow
