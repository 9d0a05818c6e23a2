#!/usr/bin/env bash
# Starts the service in the foreground under mono-service, with what it needs from stubs/: the
# database (kept with its data) and the application-server stand-in. Event-log entries are
# written as files under .run/eventlog/SolteRa/.
set -eu
ROOT="$(cd "$(dirname "$0")/.." && pwd)"
RUN="$ROOT/.run"
mkdir -p "$RUN/eventlog"
bash "$ROOT/scripts/db.sh" velvatro
bash "$ROOT/scripts/server.sh" start "$RUN" velvatro
trap 'bash "$ROOT/scripts/server.sh" stop "$RUN"' EXIT
flock /tmp/velvatro-build.lock dotnet build "$ROOT/src/VelvaTro.csproj" -nologo -v q
OUT="$ROOT/src/bin/Debug/net48"
export MONO_IOMAP=all MONO_EVENTLOG_TYPE="local:$RUN/eventlog" VELVATRO_RUN="$RUN"
# mono-service's host program is run from a copy beside the exe, so that Application.StartupPath (the
# folder of the entry assembly) is the exe's folder, where WrenchConfig.xml and TEMP are looked up.
cp /usr/lib/mono/4.5/mono-service.exe "$OUT/"
xvfb-run -a mono "$OUT/mono-service.exe" -d:"$OUT" -l:"$RUN/service.lock" "$OUT/VelvaTro.exe"
