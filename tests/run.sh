#!/usr/bin/env bash
# Builds the program, the stand-ins and the tests; starts the SQL Server stand-in and Xvfb;
# runs the tests under Mono; stops both. Usage: bash tests/run.sh [xunit.console options, e.g. -method NAME]
set -u
cd "$(dirname "$0")/.."
port=${RENLATO_SQL_PORT:-14330}
dotnet build stubs/SqlServer/SqlServer.csproj -c Release -nologo -v q || exit 1
dotnet build tests/RenlaTo.Tests/RenlaTo.Tests.csproj -c Release -nologo -v q || exit 1

# Another port than App.config's: point the tests' copy of the settings at it.
sed -i -E "s/127\.0\.0\.1,[0-9]+/127.0.0.1,$port/" tests/RenlaTo.Tests/bin/Release/net48/RenlaTo.Tests.dll.config

work=$(mktemp -d)
dotnet stubs/SqlServer/bin/Release/net10.0/SqlServer.dll "$port" "$work/renlato.db" sql/schema.sql > "$work/sqlserver.log" 2>&1 &
sqlpid=$!
Xvfb :${RENLATO_DISPLAY:-97} -screen 0 1280x1024x24 -nolisten tcp > /dev/null 2>&1 &
xpid=$!
trap 'kill $sqlpid $xpid 2>/dev/null; rm -rf "$work"' EXIT
export DISPLAY=:${RENLATO_DISPLAY:-97}
for i in $(seq 1 100); do (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null && break; sleep 0.2; done

# The tests run in the runner's own domain, which reads the runner's config: give it the program's settings.
cp -r "${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net48" "$work/runner"
cp tests/RenlaTo.Tests/bin/Release/net48/RenlaTo.Tests.dll.config "$work/runner/xunit.console.exe.config"
mono "$work/runner/xunit.console.exe" tests/RenlaTo.Tests/bin/Release/net48/RenlaTo.Tests.dll -noappdomain -xml "$work/results.xml" "$@"
rc=$?
if [ -f "$work/results.xml" ]; then
  passed=$(grep -o 'passed="[0-9]*"' "$work/results.xml" | head -n 1 | grep -o '[0-9]*')
  failed=$(grep -o 'failed="[0-9]*"' "$work/results.xml" | head -n 1 | grep -o '[0-9]*')
  skipped=$(grep -o 'skipped="[0-9]*"' "$work/results.xml" | head -n 1 | grep -o '[0-9]*')
  echo "${passed:-0} passed, ${failed:-0} failed, ${skipped:-0} skipped"
fi
[ "$rc" -eq 0 ] || { echo "--- SQL Server stand-in log (tail) ---"; tail -n 30 "$work/sqlserver.log"; }
exit $rc
