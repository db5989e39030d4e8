#!/usr/bin/env bash
# Builds and runs every test: a fresh schema in the private PostgreSQL cluster (scripts/db.sh),
# then dotnet test (net48 tests run through Mono). Exits non-zero on any failure.
set -euo pipefail

ROOT=$(cd "$(dirname "$0")/.." && pwd)
cd "$ROOT"
export MONO_IOMAP=all DOTNET_NOLOGO=1 DOTNET_CLI_TELEMETRY_OPTOUT=1

bash scripts/db.sh

RESULTS="$ROOT/.run/test-results"
rm -rf "$RESULTS"
rc=0
dotnet test tests/Perda.Tests.csproj --logger "trx;LogFileName=perda.trx" --results-directory "$RESULTS" || rc=$?

# One plain closing line with the counts.
TRX="$RESULTS/perda.trx"
if [ -f "$TRX" ]; then
  counters=$(grep -o '<Counters [^>]*>' "$TRX" | head -n 1)
  count() { printf '%s' "$counters" | sed -n "s/.* $1=\"\([0-9]*\)\".*/\1/p"; }
  passed=$(count passed); failed=$(count failed); total=$(count total)
  echo "Tests: ${passed:-0} passed, ${failed:-0} failed, $(( ${total:-0} - ${passed:-0} - ${failed:-0} )) skipped"
fi
exit "$rc"
