#!/usr/bin/env bash
# Starts the SQL Server stand-in in the background and prints its pid: PostgreSQL first (Debian's
# cluster, with the stand-in's role), then the stand-in on 127.0.0.1,PORT with the database
# DATABASE made afresh from db/schema.sql and DATA_FILE.
# Usage: stubs/SqlServer/start.sh PORT DATABASE DATA_FILE
set -euo pipefail
port=$1 database=$2 data=$3
root=$(cd "$(dirname "$0")/../.." && pwd)
cluster=$(pg_lsclusters -h | awk 'NR == 1 {print $1 " " $2 " " $4}')
[ "${cluster##* }" = online ] || pg_ctlcluster ${cluster% *} start
su postgres -c "psql -qtAc \"select 1 from pg_roles where rolname = 'briefscan'\"" | grep -q 1 ||
  su postgres -c "psql -qc \"create role briefscan login createdb password 'briefscan'\""
dotnet build "$root/stubs/SqlServer" -nologo -v q >&2
dotnet "$root/stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll" --port "$port" --database "$database" \
  --schema "$root/db/schema.sql" --data "$data" >&2 &
pid=$!
until (exec 3<>"/dev/tcp/127.0.0.1/$port") 2>/dev/null; do kill -0 $pid; sleep 0.5; done
echo $pid
