#!/usr/bin/env bash
# Builds the library, the stand-ins, the example and the tests, then runs the tests under mono
# from the test output folder, where the library finds tools\adb.exe and apktool\aapt.exe.
set -euo pipefail
cd "$(dirname "$0")"
dotnet build example/example.csproj -c Release -nologo -v q
dotnet build tests/AdbTools.Tests.csproj -c Release -nologo -v q
cd tests/bin/Release/net48
export MONO_IOMAP=all PATH="$PWD:$PATH"
set +e
mono xunit.console.exe AdbTools.Tests.dll -noappdomain | tee xunit.log
status=${PIPESTATUS[0]}
set -e
read -r total errors failed skipped < <(sed -n 's/.*Total: \([0-9]*\), Errors: \([0-9]*\), Failed: \([0-9]*\), Skipped: \([0-9]*\).*/\1 \2 \3 \4/p' xunit.log)
echo "$((total - failed - skipped)) passed, $((failed + errors)) failed, $skipped skipped"
exit "$status"
