#!/usr/bin/env bash
# Builds the library and the tests, starts the comquery.service stand-in on a free local port,
# runs the tests under mono in a virtual display, and stops the stand-in. Fails when a test fails.
set -euo pipefail
cd "$(dirname "$0")/.."

dotnet build tests/AuthoringSel.Tests.csproj -nologo -v q
out=tests/bin/Debug/net48
port=$(python3 -c 'import socket; s = socket.socket(); s.bind(("127.0.0.1", 0)); print(s.getsockname()[1])')
sed -i "s#http://127.0.0.1:[0-9]*/#http://127.0.0.1:$port/#" "$out/AuthoringSel.Tests.dll.config"

node stubs/comquery-service/server.js "$port" &
stub=$!
trap 'kill $stub' EXIT
for _ in $(seq 50); do
  (echo > "/dev/tcp/127.0.0.1/$port") 2>/dev/null && break
  sleep 0.1
done

packages=$(dotnet nuget locals global-packages --list | sed 's/^global-packages: //')
status=0
timeout 1200 xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
  "$out/AuthoringSel.Tests.dll" -xml "$out/results.xml" "$@" || status=$?
python3 - "$out/results.xml" <<'PY'
import sys, xml.etree.ElementTree as ET
a = ET.parse(sys.argv[1]).getroot().find("assembly")
print("tests: %s passed, %s failed" % (a.get("passed"), int(a.get("failed")) + int(a.get("errors"))))
PY
exit $status
