#!/usr/bin/env bash
# Builds the service, the stand-ins and the tests, brings up a fresh test database and the server
# stand-in, then runs every test with the xunit console runner on Mono.
set -eu
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run/test"
rm -rf "$RUN"; mkdir -p "$RUN/eventlog"
bash "$ROOT/scripts/db.sh" velvatro_test --fresh
bash "$ROOT/scripts/server.sh" start "$RUN" velvatro_test
trap 'bash "$ROOT/scripts/server.sh" stop "$RUN"' EXIT
flock /tmp/velvatro-build.lock dotnet build "$ROOT/tests/VelvaTro.Tests/VelvaTro.Tests.csproj" -nologo -v q
OUT="$ROOT/tests/VelvaTro.Tests/bin/Debug/net48"
cd "$OUT"
export MONO_IOMAP=all MONO_EVENTLOG_TYPE="local:$RUN/eventlog" VELVATRO_RUN="$RUN"
set +e
xvfb-run -a mono xunit.console.exe VelvaTro.Tests.dll -parallel none -noshadow -noappdomain "$@" | tee "$RUN/xunit.log"
iRc=${PIPESTATUS[0]}
set -e
# The runner's summary as the plain closing line 'N passed, N failed, N skipped'.
sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' "$RUN/xunit.log" |
  awk '{ print $1 - $2 - $3 - $4 " passed, " $2 + $3 " failed, " $4 " skipped" }'
exit $iRc
