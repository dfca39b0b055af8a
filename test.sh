#!/usr/bin/env bash
# Builds everything and runs all the tests under Mono on an X display (xvfb-run), against the SQL
# Server stand-in started on port 14330 with the tests' own data.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build tests/BriefScan.Tests -nologo -v q
standin=$(bash stubs/SqlServer/start.sh 14330 briefscan_tests tests/data.sql)
trap 'kill $standin' EXIT
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe"
export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"
cd tests/BriefScan.Tests/bin/Debug/net48
xvfb-run -a mono "$runner" BriefScan.Tests.dll -parallel none
