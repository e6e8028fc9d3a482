#!/usr/bin/env bash
# Builds every part, the stand-ins and the tests, then runs the tests under a virtual X display.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build VpxClient.sln -c Release -nologo -v q
cd tests/bin/Release/net48
xvfb-run -a mono VpxClient.Tests.exe "$@" | tee /tmp/vpxclient-tests.log
tail -n 1 /tmp/vpxclient-tests.log | grep -q ' 0 failed$'
