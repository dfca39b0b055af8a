#!/usr/bin/env bash
# Builds BriefScan and starts it from its own folder, on $DISPLAY or under xvfb-run where none is
# set, against the SQL Server stand-in with the sample data and the companion's sample login
# (user ID rep1, password brief1).
set -euo pipefail
cd "$(dirname "$0")"
dotnet build src/BriefScan.csproj -nologo -v q
standin=$(bash stubs/SqlServer/start.sh 1433 briefscan stubs/SqlServer/sample.sql)
trap 'kill $standin' EXIT
bash stubs/briefcase-registry.sh
[ -e /dev/snd ] || export ALSA_CONFIG_PATH="$PWD/stubs/asound.conf"
cd bin
if [ -n "${DISPLAY:-}" ]; then mono BriefScan.exe; else xvfb-run -a mono BriefScan.exe; fi
