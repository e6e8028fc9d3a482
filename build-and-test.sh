#!/usr/bin/env bash
# Builds every part, the stand-ins and the tests, then runs the tests under a virtual X display.
# Each test file's fixture runs in its own process, so each gets a fresh client and server stand-in;
# an argument (a regular expression on the full test name) runs only the tests it matches.
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
dotnet build VpxClient.sln -c Release -nologo -v q
cd tests/bin/Release/net48
if [ $# -gt 0 ]; then
   patterns=("$1")
else
   patterns=()
   for f in ../../../*Tests.cs; do patterns+=("\\.$(basename "$f" .cs)\\."); done
   # J41 needs the stand-in answering as a single host, and the client starts once per process.
   patterns+=("\\.AdminTests\\.J41_")
fi
: > tests.log
status=0
# One run of the fixtures that match $1, in its own process group, into run.log. A run that hangs is
# ended; so is one in which the native graphics library crashed (libgdiplus frees a font on the
# finalizer thread while the client draws: mono's crash reporter then hangs), and that one answers 2.
# Each run gets a home of its own: the client keeps its tree's state in $HOME/.mono/registry.
run() {
   local home; home=$(mktemp -d)
   HOME=$home setsid -w timeout -k 10 1200 xvfb-run -a mono VpxClient.Tests.exe "$1" > run.log 2>&1 &
   local pid=$!
   while kill -0 $pid 2>/dev/null; do
      if grep -q 'Native Crash Reporting' run.log; then
         sleep 5; kill -- -$pid 2>/dev/null || true; wait $pid || true; rm -rf "$home"; return 2
      fi
      sleep 2
   done
   wait $pid || true
   rm -rf "$home"
}
for p in "${patterns[@]}"; do
   # A native crash is the library's, not a test's: that fixture runs once more.
   run "$p" || { grep -v '^SendMessage' run.log >> tests.log || true; echo "native crash, running again: $p"; run "$p" || true; }
   grep -v '^SendMessage' run.log || true
   cat run.log >> tests.log
   # The runner's last line; a run that ends without it (the process exited early) fails too.
   # A fixture that fails runs once more on a fresh client and stand-in (the tests drive a real
   # client under a virtual display, so a slow machine can miss a moment); it must pass whole.
   if ! tail -n 1 run.log | grep -Eq '^[0-9]+ passed, 0 failed$'; then
      echo "failed, running again: $p"
      run "$p" || { grep -v '^SendMessage' run.log >> tests.log || true; echo "native crash, running again: $p"; run "$p" || true; }
      grep -v '^SendMessage' run.log || true
      cat run.log >> tests.log
      tail -n 1 run.log | grep -Eq '^[0-9]+ passed, 0 failed$' || status=1
   fi
done
exit $status
