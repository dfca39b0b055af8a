#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono on an X display (xvfb-run).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/BriefScan.Tests -nologo -v q
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
cd tests/BriefScan.Tests/bin/Debug/net48
xvfb-run -a mono "$runner" BriefScan.Tests.dll -parallel none
