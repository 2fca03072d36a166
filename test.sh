#!/usr/bin/env bash
# Builds everything and runs every test: starts the SQL Server stand-in (stubs/SqlServerStandIn)
# on a fresh data folder before the tests and stops it after. With arguments, builds and tests
# only the projects named (folders or .csproj files).
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
port=14330
targets=("$@")
[ ${#targets[@]} -gt 0 ] || targets=(Backend.sln)

for t in "${targets[@]}"; do
  dotnet build "$t" -nologo -v q || exit 1
done
dotnet build stubs/SqlServerStandIn -nologo -v q || exit 1

data=$(mktemp -d)
dotnet stubs/SqlServerStandIn/bin/Debug/net10.0/SqlServerStandIn.dll --port $port --data "$data" &
standin=$!
trap 'kill $standin 2>/dev/null; wait $standin 2>/dev/null; rm -rf "$data"' EXIT
for i in $(seq 1 100); do
  (exec 3<>/dev/tcp/127.0.0.1/$port) 2>/dev/null && break
  sleep 0.2
done

status=0
for t in "${targets[@]}"; do
  # -noreset: the test hosts share one X server, which must not reset when one of them disconnects.
  xvfb-run -a -s "-screen 0 1280x1024x24 -noreset" dotnet test "$t" --no-build -nologo || status=1
done
exit $status
