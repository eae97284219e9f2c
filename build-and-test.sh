#!/usr/bin/env bash
# Builds the solution and runs tests/ with xunit's console runner under mono (inside Xvfb, since
# some tests open windows; one test at a time, since libgdiplus is not thread-safe). Ends with "N passed, N failed"; exits non-zero when the build or a test fails.
set -u
cd "$(dirname "$0")"
export MONO_IOMAP=all
if ! dotnet build Monitoring.sln -nologo -v q -clp:NoSummary; then
  echo "build failed"; echo "0 passed, 1 failed"; exit 1
fi
runner="${NUGET_PACKAGES:-$HOME/.nuget/packages}/xunit.runner.console/2.9.3/tools/net472/xunit.console.exe"
mkdir -p test-results && rm -f test-results/results.xml
# The program's user settings that earlier test runs saved (the login form saves them) are not this run's.
rm -rf "$HOME/.local/share/.NET Foundation"/xunit.console.exe_* "$HOME/.local/share/xunit.console.exe"
xvfb-run -a -s "-screen 0 1280x1024x24" mono "$runner" tests/bin/Debug/net48/Monitoring.Tests.dll \
  -noappdomain -parallel none -xml test-results/results.xml
rc=$?
line=$(grep -o '<assembly [^>]*' test-results/results.xml 2>/dev/null | head -1)
passed=$(sed -n 's/.* passed="\([0-9]*\)".*/\1/p' <<<"$line"); failed=$(sed -n 's/.* failed="\([0-9]*\)".*/\1/p' <<<"$line")
errors=$(sed -n 's/.* errors="\([0-9]*\)".*/\1/p' <<<"$line")
echo "${passed:-0} passed, $(( ${failed:-0} + ${errors:-0} )) failed"
[ $rc -eq 0 ] && [ -n "$line" ] && [ "${failed:-1}" = 0 ]
