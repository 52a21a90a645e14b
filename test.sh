#!/usr/bin/env bash
# Builds the module, its stand-ins and the tests, then runs the tests under Mono.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/AirLook.Tests.csproj -v q -nologo
runner=$(find "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" -name xunit.console.exe | head -n 1)
cd tests/bin/Debug/net48
mono "$runner" AirLook.Tests.dll -noshadow -parallel none
