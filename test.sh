#!/usr/bin/env bash
# Builds everything and runs the xunit tests under mono; ends with a "N passed, N failed" line.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build syritia.slnx -v q -nologo
out=$(mktemp)
trap 'rm -f "$out"' EXIT
set +e
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/syritia.Tests.dll -parallel none -noshadow "$@" | tee "$out"
rc=${PIPESTATUS[0]}
awk '/Total:/ { gsub(",", ""); print $3 - $5 - $7 - $9 " passed, " $5 + $7 " failed, " $9 " skipped" }' "$out"
exit $rc
