#!/bin/bash
# Builds both programs with their tests, then runs every test under Xvfb.
set -e
cd "$(dirname "$0")/.."
export MONO_IOMAP=all
dotnet build tests/Fenlerix.Tests
dotnet build tests/UpdateManager.Tests
packages=$(dotnet nuget locals global-packages -l | sed 's/^global-packages: //')
log=$(mktemp)
status=0
xvfb-run -a mono "$packages/xunit.runner.console/2.9.3/tools/net48/xunit.console.exe" \
    tests/Fenlerix.Tests/bin/Debug/net48/Fenlerix.Tests.dll \
    tests/UpdateManager.Tests/bin/Debug/net48/UpdateManager.Tests.dll \
    -parallel none -noshadow > "$log" 2>&1 || status=$?
cat "$log"
awk '/Total:/ { gsub(/,/, ""); total += $3; failed += $5 + $7; skipped += $9 }
     END { printf "%d passed, %d failed, %d skipped\n", total - failed - skipped, failed, skipped }' "$log"
exit $status
