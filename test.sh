#!/usr/bin/env bash
# Builds every part in the solution and runs all tests under Mono (inside Xvfb, since some tests make controls).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export TEMP="${TEMP:-/tmp}"
dotnet build DTMFF_JALTELIN_ME_001.sln -c Release -nologo -v q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mapfile -t dlls < <(grep -o 'tests\\[^\\]*\\[^"]*\.csproj' DTMFF_JALTELIN_ME_001.sln | tr '\\' / | sed -E 's#(tests/[^/]*)/(.*)\.csproj#\1/bin/Release/net48/\2.dll#')
set +e
xvfb-run -a mono "$runner" "${dlls[@]}" -parallel none -noshadow | tee /tmp/xunit-summary.$$
rc=${PIPESTATUS[0]}
awk '/Total: +[0-9]+, Errors/ { gsub(",", ""); t += $3; e += $5; f += $7; s += $9 }
     END { printf "tests: %d passed, %d failed, %d skipped\n", t - e - f - s, e + f, s }' /tmp/xunit-summary.$$
rm -f /tmp/xunit-summary.$$
exit $rc
