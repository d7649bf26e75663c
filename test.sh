#!/usr/bin/env bash
# Builds everything and runs the xunit tests under mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build syritia.slnx -v q -nologo
mono "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe" tests/bin/Debug/net48/syritia.Tests.dll -parallel none -noshadow "$@"
