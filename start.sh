#!/usr/bin/env bash
# Builds BriefScan and starts it from its own folder, on $DISPLAY or under xvfb-run where none is set.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/BriefScan.csproj -nologo -v q
cd bin
if [ -n "${DISPLAY:-}" ]; then exec mono BriefScan.exe; else exec xvfb-run -a mono BriefScan.exe; fi
