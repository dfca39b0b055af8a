#!/usr/bin/env bash
# Stand-in for GALVODOR Briefcase, which is absent here: writes the user ID and password that it
# keeps in the registry (HKCU\Software\RenmeRen Software\Briefcase\Application) into Mono's
# registry for this user. Default: the sample rep, rep1, with password brief1.
set -euo pipefail
dir="$HOME/.mono/registry/CurrentUser/software/renmeren software/briefcase/application"
mkdir -p "$dir"
cat > "$dir/values.xml" <<XML
<values><value name="USERID" type="string">${1:-rep1}</value><value name="PASSWORD" type="string">${2:-brief1}</value></values>
XML
