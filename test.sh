#!/usr/bin/env bash
# Builds every part in the solution and runs all tests under Mono (inside Xvfb, since some tests make controls).
set -euo pipefail
cd "$(dirname "$0")"
export MONO_IOMAP=all
export TEMP="${TEMP:-/tmp}"
dotnet build DTMFF_JALTELIN_ME_001.sln -c Release -nologo -v q -clp:ErrorsOnly
runner="$HOME/.nuget/packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
mapfile -t dlls < <(ls tests/*/bin/Release/net48/*.Tests.dll)
xvfb-run -a mono "$runner" "${dlls[@]}" -parallel none -noshadow
